/*
 * A bare window titled "Institute registration", opened at startup for activation status 1.
 */
using System.Windows.Forms;

namespace typing_project
{
    public class frm_institute_registration : Form
    {
        public frm_institute_registration()
        {
            Text = "Institute registration";
        }
    }
}
