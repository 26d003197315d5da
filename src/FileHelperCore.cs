/*
 * Base class for the dialog helpers. It holds the filters that subclasses write into their dialogs
 * and the event they raise after a confirmed dialog.
 */
using Common.IOHelper.Events;
using System;

namespace Common.IOHelper
{
    public class FileHelperCore
    {
        public event SaveFileOkHandler SaveFileOkEvent;

        protected FileDialogFilterCollection collection;

        public FileHelperCore()
        {
            collection = new FileDialogFilterCollection();
        }

        public void AddFilter(string name, params string[] ext)
        {
            for (int i = 0; i < ext.Length; i++)
            {
                // A pattern that does not start with "*." gets that prefix, so "pdf" becomes
                // "*.pdf". The caller's array is changed in place.
                if (ext[i].IndexOf("*.") != 0)
                {
                    ext[i] = ext[i].Insert(0, "*.");
                }
            }

            collection.Add(new FileDialogFilter(name, ext));
        }

        protected void OnSaveFileOkEvent(SaveFileOkEvent e)
        {
            SaveFileOkEvent?.Invoke(e);
        }
    }
}
