/*
 * A bare window titled "Re-activation", opened at startup for activation status 4.
 */
using System.Windows.Forms;

namespace typing_project
{
    public class frm_re_activation : Form
    {
        public frm_re_activation()
        {
            Text = "Re-activation";
        }
    }
}
