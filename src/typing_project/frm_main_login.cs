/*
 * A bare window titled "Login", opened at startup for activation status 3.
 */
using System.Windows.Forms;

namespace typing_project
{
    public class frm_main_login : Form
    {
        public frm_main_login()
        {
            Text = "Login";
        }
    }
}
