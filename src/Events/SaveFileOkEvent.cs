/*
 * Carries a file dialog's result to subscribers: an optional payload object and the chosen paths,
 * with the first path also offered on its own.
 */
using System;

namespace Common.IOHelper.Events
{
    public delegate void SaveFileOkHandler(SaveFileOkEvent e);

    public class SaveFileOkEvent : EventArgs 
    {
        public object Item { get; private set; }
        public string FileName { get; private set; }
        public string[] FilesName { get; private set; }

        public SaveFileOkEvent(object item, string[] files_name)
        {
            Item = item;
            // FileName stays null when the array is empty.
            if (files_name.Length > 0)
            {
                FileName = files_name[0];
            }
            FilesName = files_name;
        }
    }
}
