/*
 * Shows three file dialogs in turn and prints what was picked. The open dialog allows several
 * files and mixes a bare extension with a star pattern in its filter. The save dialog starts from
 * a default name and reports the item passed to Save. The plain picker prints its files only when
 * GetFiles returns true.
 */
using System;

namespace Common.IOHelper.Example
{
    /// <summary>
    /// Shows the open, save and plain WinForms dialogs one after another and prints what was picked.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows file dialogs must run on a single-threaded apartment thread, and ShowDialog
        /// throws without this attribute.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            OpenFileHelper open_helper = new OpenFileHelper { MultiSelect = true };
            open_helper.AddFilter("Pliki tekstowe", "txt", "*.csv");
            open_helper.SaveFileOkEvent += e => Console.WriteLine("Otwórz: " + string.Join(", ", e.FilesName));
            open_helper.Open();

            SaveFileHelper save_helper = new SaveFileHelper("dokument.txt");
            save_helper.AddFilter("Plik tekstowy", "txt");
            save_helper.SaveFileOkEvent += e => Console.WriteLine("Zapisz: " + e.FileName + " (" + e.Item + ")");
            save_helper.Save("raport");

            FileHelper file_helper = new FileHelper(true);
            if (file_helper.GetFiles())
            {
                Console.WriteLine("FileHelper: " + string.Join(", ", file_helper.Files));
            }
        }
    }
}
