/*
 * Runs the program's entry point against a SQLite file seeded from Database1.sql and changed by
 * one statement, then checks which form it opens for each stored activation_status. Start catches
 * the first open form on Application.Idle, records its type name and closes it so the invoked
 * entry point can return.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    // Makes Database1.sdf in a fresh folder from the shipped Database1.sql, runs sql on it, then runs
    // the program's entry point there; gives the name of the form it opened, or null.
    static string Start(string sql)
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database1.sql");
        // sqlite3 runs its arguments in order, so the .read script creates and fills the tables
        // before sql changes them; the .sdf file is really SQLite because the stub connection
        // hands everything to SQLite.
        Process.Start("sqlite3", "\"" + Path.Combine(folder, "Database1.sdf") + "\" \".read '" + script + "'\" \"" + sql + "\"").WaitForExit();
        // This value is what |DataDirectory| in the program's connection string expands to, so the
        // program opens this folder's Database1.sdf.
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        string opened = null;
        EventHandler idle = (sender, e) =>
        {
            // Idle can fire before any form is shown, so opened stays null until one exists.
            if (Application.OpenForms.Count == 0) return;
            opened = Application.OpenForms[0].GetType().Name;
            Application.OpenForms[0].Close();
        };
        Application.Idle += idle;
        try { typeof(HardwareInfo).Assembly.EntryPoint.Invoke(null, null); }
        finally { Application.Idle -= idle; }
        return opened;
    }

    [Theory]
    [InlineData(0, "frm_legal_page")]
    [InlineData(1, "frm_institute_registration")]
    [InlineData(2, "frm_serial_key")]
    [InlineData(3, "frm_main_login")]
    [InlineData(4, "frm_re_activation")]
    public void Start_opens_the_form_of_the_stored_status(int status, string form)
    {
        Assert.Equal(form, Start("update Activation_table set activation_status = " + status));
    }

    [Fact]
    public void Start_opens_no_form_without_a_row_or_for_an_unknown_status_and_throws_on_null()
    {
        Assert.Null(Start("delete from Activation_table"));
        // Status 7 matches none of the five statuses the theory covers.
        Assert.Null(Start("update Activation_table set activation_status = 7"));
        // Reflection wraps whatever the entry point throws in TargetInvocationException, so the
        // cast failure on the null status is found as its inner exception.
        var error = Assert.Throws<TargetInvocationException>(() => Start("update Activation_table set activation_status = null"));
        Assert.IsType<InvalidCastException>(error.InnerException);
    }
}
