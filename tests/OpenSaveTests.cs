/*
 * Checks the events that OpenFileHelper and SaveFileHelper raise when their dialogs are accepted
 * or cancelled. xUnit builds a new class instance for every test, so each test starts with an
 * empty events list. The handler appends every raised event to that list.
 */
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

            // Two quoted paths select both files. The event lists them in order, and FileName is
            // the first one.
            DialogAnswer answer = new DialogAnswer(true, "\"" + first + "\" \"" + second + "\"");
            helper.Open();

            Assert.Equal(new[] { "Tekst (*.txt)" }, answer.FileTypes);
            SaveFileOkEvent e = Assert.Single(events);
            Assert.Equal(new[] { first, second }, e.FilesName);
            Assert.Equal(first, e.FileName);
            // Open was given no item, so Item stays null.
            Assert.Null(e.Item);
        }

        [Fact]
        public void Open_Cancelled_RaisesNoEvent()
        {
            OpenFileHelper helper = new OpenFileHelper();
            helper.AddFilter("Tekst", "txt");
            helper.SaveFileOkEvent += events.Add;

            // Cancelling must raise nothing, so the list stays empty.
            new DialogAnswer(false);
            helper.Open();

            Assert.Empty(events);
        }

        [Fact]
        public void Save_AcceptsDefaultName_PassesItem()
        {
            object item = new object();
            SaveFileHelper helper = new SaveFileHelper("name.txt");
            helper.AddFilter("Tekst", "txt");
            helper.SaveFileOkEvent += events.Add;

            DialogAnswer answer = new DialogAnswer(true);
            helper.Save(item);
            // The second dialog needs its own answer, because each DialogAnswer stops its timer
            // after its first tick.
            new DialogAnswer(true);
            helper.Save();

            Assert.Equal(new[] { "Tekst (*.txt)" }, answer.FileTypes);
            Assert.Equal(2, events.Count);
            // Accepting without typing a name keeps the default from the constructor. The Save
            // call without an argument gives a null Item.
            Assert.EndsWith("name.txt", events[0].FileName);
            Assert.Same(item, events[0].Item);
            Assert.Null(events[1].Item);
        }
    }
}
