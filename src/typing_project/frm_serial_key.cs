/*
 * A bare window titled "Serial key", opened at startup for activation status 2.
 */
using System.Windows.Forms;

namespace typing_project
{
    public class frm_serial_key : Form
    {
        public frm_serial_key()
        {
            Text = "Serial key";
        }
    }
}
