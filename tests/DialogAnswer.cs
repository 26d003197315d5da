using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The dialogs share one display and one message loop, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Common.IOHelper.Tests
{
    /// <summary>
    /// Answers the next file dialog from a timer that ticks in its modal loop: types file_name, if given,
    /// into the File name box, then accepts or cancels. A refused answer is cancelled instead of waiting.
    /// </summary>
    internal class DialogAnswer
    {
        private readonly Timer timer = new Timer { Interval = 100 };

        public string[] FileTypes { get; private set; }

        public DialogAnswer(bool accept, string file_name = null)
        {
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                FileTypes = dialog.Controls.OfType<ComboBox>()
                    .First(combo => combo.DropDownStyle == ComboBoxStyle.DropDownList)
                    .Items.Cast<object>().Select(type => type.ToString()).ToArray();
                if (file_name != null)
                {
                    dialog.ActiveControl.Text = file_name;
                }
                // Ticks only in the message box of a refused answer, and closes it.
                Timer refused = new Timer { Interval = 100 };
                refused.Tick += (refused_sender, refused_e) => Application.OpenForms[Application.OpenForms.Count - 1].Close();
                refused.Start();
                ((Button)(accept ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
                refused.Stop();
                if (dialog.DialogResult == DialogResult.None)
                {
                    ((Button)dialog.CancelButton).PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Creates an empty file of that name in a new temporary folder and returns its path.
        /// </summary>
        public static string NewFile(string name)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, "");
            return path;
        }
    }
}
