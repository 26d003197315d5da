/*
 * Shows a DevExpress save-file dialog prefilled with a default file name. When the user confirms,
 * it raises SaveFileOkEvent carrying the object passed to Save together with the chosen path.
 */
using DevExpress.XtraEditors;

namespace Common.IOHelper
{
    public class SaveFileHelper : FileHelperCore
    {
        private readonly XtraSaveFileDialog save_dlg;
        private object item;

        public SaveFileHelper(string default_file_name)
        {
            save_dlg = new XtraSaveFileDialog
            {
                Title = "Zapisz plik",
                FileName = default_file_name,
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen,
            };
        }

        public void Save(object item)
        {
            this.item = item;
            // Filters added after construction apply, because they are read here on every Save.
            save_dlg.Filter = collection.GetFileDialogRepresentation();

            if (save_dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            OnSaveFileOkEvent(new Events.SaveFileOkEvent(item, save_dlg.FileNames));
        }

        /// <summary>
        /// The event is raised with a null Item.
        /// </summary>
        public void Save()
        {
            Save(null);
        }
    }
}
