/*
 * Reads the activation_status stored in the local SQL Server Compact database and starts the
 * message loop on the form matching that status, codes 0 through 4.
 */
using System;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;

namespace typing_project
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            {
                SqlCeConnection con = new SqlCeConnection("Data Source=|DataDirectory|\\Database1.sdf");
                con.Open();

                SqlCeCommand cmd1=con.CreateCommand();
                cmd1.CommandText =" select * from Activation_table";

                SqlCeDataReader dr = cmd1.ExecuteReader();
                // -1 marks that no row was read; with an empty table no branch matches and Main
                // returns without showing any form.
                int activation_status_to_show_form = -1;
               
                // If the table holds several rows, the last row's status wins.
                while(dr.Read())
                {
                    activation_status_to_show_form = Convert.ToInt16(dr["activation_status"]);
                    
                }
                
                // Reader and connection are closed before any form runs, since Application.Run
                // blocks until that form closes.
                dr.Close();
                con.Close();

                if (activation_status_to_show_form == 0)
                {
                    Application.Run(new frm_legal_page());

                }




                // The checks are separate ifs, but only one can match the single status value.
                if (activation_status_to_show_form == 1)
                {
                    Application.Run(new frm_institute_registration()); 

                }

                if (activation_status_to_show_form == 2)
                {
                    Application.Run(new frm_serial_key());

                }

                if (activation_status_to_show_form == 3)
                {
                    Application.Run(new frm_main_login()); 

                }

                if (activation_status_to_show_form == 4)
                {
                    Application.Run(new frm_re_activation());

                }



            }
        }
    }
}
