/*
 * Checks, without showing a dialog, how filters become the dialog's filter string and how the
 * event object handles an empty path array.
 */
using System;
using Common.IOHelper.Events;
using Xunit;

namespace Common.IOHelper.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Exposes the inherited collection field so a test can read what AddFilter built.
        /// </summary>
        private class FilterProbe : FileHelperCore
        {
            public FileDialogFilterCollection Filters => collection;
        }

        [Fact]
        public void Collection_JoinsEntryRepresentations()
        {
            FileDialogFilterCollection collection = new FileDialogFilterCollection
            {
                new FileDialogFilter("Images", "*.png", "*.jpg"),
                new FileDialogFilter("PDF", "*.pdf")
            };

            // Each entry gives its label with patterns joined by comma and space, then a bar and
            // the same patterns joined by semicolons. Entries are joined by a further bar.
            Assert.Equal("Images (*.png, *.jpg)|*.png;*.jpg|PDF (*.pdf)|*.pdf", collection.GetFileDialogRepresentation());
        }

        [Fact]
        public void Filter_WithoutPatterns_Throws()
        {
            Assert.Throws<ArgumentException>(() => new FileDialogFilter("Empty").GetFileDialogRepresentation());
        }

        [Fact]
        public void AddFilter_PrefixesBareExtensions()
        {
            FilterProbe probe = new FilterProbe();

            // The bare pdf becomes *.pdf, while *.png is kept as given.
            probe.AddFilter("Docs", "pdf", "*.png");

            Assert.Equal("Docs (*.pdf, *.png)|*.pdf;*.png", probe.Filters.GetFileDialogRepresentation());
        }

        [Fact]
        public void SaveFileOkEvent_EmptyArray_LeavesFileNameNull()
        {
            SaveFileOkEvent e = new SaveFileOkEvent(null, new string[0]);

            Assert.Null(e.FileName);
            Assert.Empty(e.FilesName);
        }
    }
}
