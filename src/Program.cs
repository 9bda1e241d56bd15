/*
 * Exports a database with no main window: it derives a name from the executable's folder, passes a
 * Desktop .vdb path and an .mdb path under common application data to VZip.Zip, and then shows an
 * error or a success dialog.
 */
using System;
using System.Windows.Forms;

namespace DatabaseExporter
{
  static class Program
  {
    [STAThread]
    static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      string exeFolderPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
      // The name comes from the folder holding the executable, not from the exe file:
      // C:\Apps\Foo\app.exe gives "Foo", so the files are foo.vdb and ...\Foo\foo.mdb.
      string exeName = new System.IO.DirectoryInfo(exeFolderPath).Name;
      string name = exeName.ToLower();
      string databaseFileName;
      string databaseFilePath;
      try
      {
        databaseFileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), name + ".vdb");
        databaseFilePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sytavan");
        databaseFilePath = System.IO.Path.Combine(databaseFilePath, exeName);
        databaseFilePath = System.IO.Path.Combine(databaseFilePath, name + ".mdb");
        VFramework.Tools.VZip.Zip(databaseFileName, databaseFilePath);
      }
      catch (Exception exc)
      {
        // Any failure in building paths or zipping ends Main here, so the success message only
        // appears after Zip returns normally.
        VFramework.Dialogs.VErrorDialog.Show(exc);
        return;
      }
      string title, msg;
      // Only the exact culture name "bg-BG" selects the Bulgarian text; every other culture gets
      // English.
      if (System.Globalization.CultureInfo.CurrentCulture.Name == "bg-BG")
      {
        title = "Съобщение";
        msg = "Базата данни беше успешно експортирана на десктопа във файла \"";
      }
      else
      {
        title = "Message";
        msg = "The database was successfully exported to desktop in the file \"";
      }
      msg += name + ".vdb\".";
      VFramework.Dialogs.VMessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
  }
}
