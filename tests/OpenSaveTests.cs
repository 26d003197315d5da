using System.Collections.Generic;
using Common.IOHelper.Events;
using Xunit;

namespace Common.IOHelper.Tests
{
    public class OpenSaveTests
    {
        private readonly List<SaveFileOkEvent> events = new List<SaveFileOkEvent>();

        [Fact]
        public void Open_MultiSelect_ReportsAllChosenPaths()
        {
            string first = DialogAnswer.NewFile("a.txt");
            string second = DialogAnswer.NewFile("b.txt");
            OpenFileHelper helper = new OpenFileHelper { MultiSelect = true };
            helper.AddFilter("Tekst", "txt");
            helper.SaveFileOkEvent += events.Add;

            DialogAnswer answer = new DialogAnswer(true, "\"" + first + "\" \"" + second + "\"");
            helper.Open();

            Assert.Equal(new[] { "Tekst (*.txt)" }, answer.FileTypes);
            SaveFileOkEvent e = Assert.Single(events);
            Assert.Equal(new[] { first, second }, e.FilesName);
            Assert.Equal(first, e.FileName);
            Assert.Null(e.Item);
        }

        [Fact]
        public void Open_Cancelled_RaisesNoEvent()
        {
            OpenFileHelper helper = new OpenFileHelper();
            helper.AddFilter("Tekst", "txt");
            helper.SaveFileOkEvent += events.Add;

            new DialogAnswer(false);
            helper.Open();

            Assert.Empty(events);
        }

        [Fact]
        public void Save_Item_AcceptsDefaultName()
        {
            object item = new object();
            SaveFileHelper helper = new SaveFileHelper("name.txt");
            helper.AddFilter("Tekst", "txt");
            helper.SaveFileOkEvent += events.Add;

            DialogAnswer answer = new DialogAnswer(true);
            helper.Save(item);

            Assert.Equal(new[] { "Tekst (*.txt)" }, answer.FileTypes);
            SaveFileOkEvent e = Assert.Single(events);
            Assert.Same(item, e.Item);
            Assert.EndsWith("name.txt", e.FileName);
        }

        [Fact]
        public void Save_WithoutItem_GivesNullItem()
        {
            SaveFileHelper helper = new SaveFileHelper("name.txt");
            helper.AddFilter("Tekst", "txt");
            helper.SaveFileOkEvent += events.Add;

            new DialogAnswer(true);
            helper.Save();

            Assert.Null(Assert.Single(events).Item);
        }
    }
}
