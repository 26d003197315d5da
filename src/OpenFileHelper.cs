/*
 * Shows a DevExpress open-file dialog built from the filters added through the base class. When
 * the user confirms, it raises SaveFileOkEvent with the chosen paths and a null item.
 */
using DevExpress.XtraEditors;

namespace Common.IOHelper
{
    public class OpenFileHelper : FileHelperCore
    {
        private readonly XtraOpenFileDialog open_dlg;
        public bool MultiSelect { get; set; }

        public OpenFileHelper()
        {
            open_dlg = new XtraOpenFileDialog
            {
                Title = "Otwórz plik",
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen
            };
        }

        public void Open()
        {
            // Filters and MultiSelect are read again on each call, so changes made between calls
            // take effect. With no filters added, Filter becomes empty.
            open_dlg.Filter = collection.GetFileDialogRepresentation();
            open_dlg.Multiselect = MultiSelect;

            if (open_dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            OnSaveFileOkEvent(new Events.SaveFileOkEvent(item: null, files_name: open_dlg.FileNames));
        }
    }
}
