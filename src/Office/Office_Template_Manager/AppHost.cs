/*
 * Starts the program and writes the cache files. Main creates the one MainForm and keeps it in
 * MainWindow, which other classes use to reach the service client and the sign-in fields, then
 * runs the message loop. WriteCache saves a DataTable as XML named after the table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

static class AppHost
{
    #region Assign shared class

    /// <summary>
    /// Set in Main before Run. The tests set it themselves, because they never run Main.
    /// </summary>
    internal static MainForm MainWindow;

    #endregion

    #region Start

    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        MainWindow = new MainForm();
        Application.Run(MainWindow);
    }

    #endregion

    #region Cache files

    // Writes a table of the template service where the forms read it: %APPDATA%\Fenririo.Net\<table>.xml
    internal static void WriteCache(DataTable table)
    {
        string folder = Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), "Fenririo.Net");
        // Does nothing if the folder exists. It is needed on a first run, before WriteXml can
        // create the file.
        Directory.CreateDirectory(folder);
        table.WriteXml(Path.Combine(folder, table.TableName + ".xml"));
    }

    #endregion
}
