/*
 * Drives FileHelper through real dialogs that DialogAnswer answers, then checks which filter
 * entries the dialog listed and how Files changed. GetFiles replaces earlier entries when a file
 * is chosen and leaves them when cancelled. GetFile and GetFileWithoutFilters append their choices
 * after existing entries.
 */
using System.Collections.Generic;
using Xunit;

namespace Common.IOHelper.Tests
{
    public class FileHelperTests
    {
        [Fact]
        public void GetFiles_ShowsPdfAndImageFilter_ReplacesFiles()
        {
            string chosen = DialogAnswer.NewFile("scan.pdf");
            FileHelper helper = new FileHelper(true);
            helper.Files.Add("earlier.pdf");

            // The answer must be created before the modal call, because its timer only ticks
            // inside the dialog's message loop.
            DialogAnswer answer = new DialogAnswer(true, chosen);
            Assert.True(helper.GetFiles());

            // No filter was added here, so the dialog lists the PDF and image entries that
            // GetFiles supplies itself.
            Assert.Equal(new[] { "Plik PDF (*.pdf)", "Pliki graficzne (*.jpg, *.png, *.bmp, *tif, *.tiff)" }, answer.FileTypes);
            Assert.Equal(new[] { chosen }, helper.Files);
        }

        [Fact]
        public void GetFiles_Cancelled_LeavesFiles()
        {
            FileHelper helper = new FileHelper(true);
            helper.Files.Add("earlier.pdf");

            new DialogAnswer(false);
            // On cancel GetFiles returns false, and the entry added before the call survives.
            Assert.False(helper.GetFiles());

            Assert.Equal(new[] { "earlier.pdf" }, helper.Files);
        }

        [Fact]
        public void GetFile_UsesGivenFilter_AppendsChoice()
        {
            string chosen = DialogAnswer.NewFile("a.csv");
            FileHelper helper = new FileHelper(false);
            // A filter given by the caller replaces any default, so only the CSV entry appears.
            helper.AddFilter(new List<FileDialogFilter> { new FileDialogFilter("CSV", "*.csv") });
            helper.Files.Add("earlier.csv");

            DialogAnswer answer = new DialogAnswer(true, chosen);
            Assert.True(helper.GetFile());

            Assert.Equal(new[] { "CSV (*.csv)" }, answer.FileTypes);
            Assert.Equal(new[] { "earlier.csv", chosen }, helper.Files);
        }

        [Fact]
        public void GetFileWithoutFilters_DropsEarlierFilter_AppendsAllChoices()
        {
            string first = DialogAnswer.NewFile("a.dat");
            string second = DialogAnswer.NewFile("b.dat");
            FileHelper helper = new FileHelper(true);
            helper.AddFilter(new List<FileDialogFilter> { new FileDialogFilter("CSV", "*.csv") });
            helper.Files.Add("earlier.dat");

            // The File name box takes several files as quoted paths separated by spaces, which
            // selects both files at once.
            DialogAnswer answer = new DialogAnswer(true, "\"" + first + "\" \"" + second + "\"");
            Assert.True(helper.GetFileWithoutFilters());

            // The dialog lists no filter entries at all, even though a CSV filter was added before
            // the call.
            Assert.Empty(answer.FileTypes);
            Assert.Equal(new[] { "earlier.dat", first, second }, helper.Files);
        }
    }
}
