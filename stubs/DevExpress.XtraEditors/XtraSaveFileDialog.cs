// Stand-in for DevExpress.XtraEditors.XtraSaveFileDialog, which no registry serves here: it
// holds only what src/ calls and hands the work to the WinForms SaveFileDialog.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraSaveFileDialog
    {
        private readonly SaveFileDialog save_dlg = new SaveFileDialog();

        public string Title { get => save_dlg.Title; set => save_dlg.Title = value; }
        public string FileName { get => save_dlg.FileName; set => save_dlg.FileName = value; }
        public string Filter { get => save_dlg.Filter; set => save_dlg.Filter = value; }
        public string[] FileNames => save_dlg.FileNames;

        /// <summary>
        /// Only kept: the WinForms dialog has no start position.
        /// </summary>
        public FormStartPosition StartPosition { get; set; }

        public DialogResult ShowDialog()
        {
            return save_dlg.ShowDialog();
        }
    }
}
