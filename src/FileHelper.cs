/*
 * Wraps a standard open-file dialog and keeps the chosen paths in a list that three entry points
 * share. GetFiles sets a fixed PDF and image filter and replaces the list. GetFile and
 * GetFileWithoutFilters add to the list: the first keeps whatever filter was last set, and the
 * second clears it. Each returns false when the dialog is not confirmed, leaving the list as it
 * was.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace Common.IOHelper
{
    public class FileHelper
    {
        private List<string> _files;
        private readonly OpenFileDialog open;

        public List<string> Files => _files;

        public FileHelper(bool multi_select)
        {
            _files = new List<string>();

            open = new OpenFileDialog
            {
                Multiselect = multi_select
            };
        }

        /// <summary>
        /// Replaces the dialog's filter until GetFiles or GetFileWithoutFilters overwrite it.
        /// </summary>
        public void AddFilter(List<FileDialogFilter> filters)
        {
            FileDialogFilterCollection col = new FileDialogFilterCollection();
            col.AddRange(filters);
            open.Filter = col.GetFileDialogRepresentation();
        }

        public bool GetFiles()
        {
            FileDialogFilter pdf_filter = new FileDialogFilter("Plik PDF", "*.pdf");
            FileDialogFilter img_filter = new FileDialogFilter("Pliki graficzne", "*.jpg", "*.png", "*.bmp", "*tif", "*.tiff");

            FileDialogFilterCollection collection = new FileDialogFilterCollection
            {
                pdf_filter, img_filter
            };

            open.Filter = collection.GetFileDialogRepresentation();

            if (open.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // Assigns a new list, so a reference taken earlier from Files keeps the old paths.
            _files = open.FileNames.ToList();

            return true;
        }

        public bool GetFile()
        {
            if (open.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // Only the first selected path is added, even when multi-select is on.
            _files.Add(open.FileName);
            return true;
        }

        public bool GetFileWithoutFilters()
        {
            open.Filter = string.Empty;

            if (open.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            _files.AddRange(open.FileNames);
            return true;
        }
    }
}
