/*
 * A bare window titled "Terms", opened at startup for activation status 0.
 */
using System.Windows.Forms;

namespace typing_project
{
    public class frm_legal_page : Form
    {
        public frm_legal_page()
        {
            Text = "Terms";
        }
    }
}
