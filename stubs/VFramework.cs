// Stand-in for the maker's VFramework library: the members that src/Program.cs calls.
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace VFramework.Tools
{
  static class VZip
  {
    public static void Zip(string zipFileName, string fileName)
    {
      using (FileStream file = File.OpenRead(fileName))
      using (ZipArchive archive = new ZipArchive(File.Create(zipFileName), ZipArchiveMode.Create))
      using (Stream entry = archive.CreateEntry(Path.GetFileName(fileName)).Open())
      {
        file.CopyTo(entry);
      }
    }
  }
}

namespace VFramework.Dialogs
{
  static class VErrorDialog
  {
    public static void Show(System.Exception exc)
    {
      MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }

  static class VMessageBox
  {
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
      return MessageBox.Show(text, caption, buttons, icon);
    }
  }
}
