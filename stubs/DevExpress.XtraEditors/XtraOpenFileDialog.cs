// Stand-in for DevExpress.XtraEditors.XtraOpenFileDialog, which no registry serves here: it
// holds only what src/ calls and hands the work to the WinForms OpenFileDialog.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog
    {
        private readonly OpenFileDialog open_dlg = new OpenFileDialog();

        public string Title { get => open_dlg.Title; set => open_dlg.Title = value; }
        public string Filter { get => open_dlg.Filter; set => open_dlg.Filter = value; }
        public bool Multiselect { get => open_dlg.Multiselect; set => open_dlg.Multiselect = value; }
        public string[] FileNames => open_dlg.FileNames;

        /// <summary>
        /// Only kept: the WinForms dialog has no start position.
        /// </summary>
        public FormStartPosition StartPosition { get; set; }

        public DialogResult ShowDialog()
        {
            return open_dlg.ShowDialog();
        }
    }
}
