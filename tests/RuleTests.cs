/*
 * Checks that the editor refuses bad input and reports failures through message boxes, using the
 * main form and helpers the base fixture supplies. Each test drives a dialog through Modal.Run:
 * the first step works the dialog, and each later step answers a message box that opens while that
 * step runs, in the order they open, so the number of Expect steps is the number of boxes a test
 * requires. After each refused action the dialog must still be visible, and the test closes it
 * with Cancel. The final assertions check that the playlist or the disk was left unchanged.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace MelneLio.Tests
{
    /// <summary>
    /// The user's mistakes and the failures that the jobs must survive.
    /// </summary>
    [TestFixture]
    public class RuleTests : EditorFixture
    {
        /// <summary>
        /// Returns a step that checks the message box's caption, such as "Message" or "Error", then
        /// answers it with OK so the dialog waiting behind it can go on.
        /// </summary>
        private static Action<Form> Expect(string caption)
        {
            return delegate(Form messageBox)
            {
                Assert.AreEqual(caption, messageBox.Text);
                Modal.Answer(DialogResult.OK)(messageBox);
            };
        }

        [Test]
        public void AddScheduleRefusesAnEmptyOrTakenName()
        {
            NewListWithSchedule();
            Modal.Run(() => Modal.Click(main, "AddSchedule"), dialog =>
            {
                // OK with the name box left as it is brings the first message box; the padded name
                // " Morning " brings the second, and the list must still hold its one schedule
                // afterwards.
                Modal.Click(dialog, "btnOK");
                Assert.IsTrue(dialog.Visible);
                Modal.Find<TextBox>(dialog, "txtName").Text = " Morning ";
                Modal.Click(dialog, "btnOK");
                Assert.IsTrue(dialog.Visible);
                Modal.Click(dialog, "btnCancel");
            }, Expect("Message"), Expect("Message"));
            Assert.AreEqual(1, main.pList.ScheduleList.Count);
        }

        [Test]
        public void ItemDialogsRefuseAMissingScheduleOrFile()
        {
            Modal.Click(main, "button3");
            // With no tree node selected there is no schedule for the picture, so OK must be
            // refused even though a file was given.
            Tree.SelectedNode = null;
            Modal.Run(() => Modal.Click(main, "AddPicture"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtFile").Text = Media("promo.jpg");
                Modal.Click(dialog, "btnOK");
                Assert.IsTrue(dialog.Visible);
                Modal.Click(dialog, "btnCancel");
            }, Expect("Message"));

            NewListWithSchedule();
            Tree.SelectedNode = ScheduleNode(0);
            Modal.Run(() => Modal.Click(main, "AddVideo"), dialog =>
            {
                // This time a schedule is selected but no file is given, and the video dialog must
                // refuse just the same.
                Modal.Click(dialog, "btnOK");
                Assert.IsTrue(dialog.Visible);
                Modal.Click(dialog, "btnCancel");
            }, Expect("Message"));
            Assert.AreEqual(0, main.pList.FindSchedule("Morning").ItemList.Count);
        }

        [Test]
        public void AddScrollMessageRefusesAnEmptyMessage()
        {
            Modal.Click(main, "button3");
            Modal.Run(() => Modal.Click(main, "button1"), dialog =>
            {
                Modal.Click(dialog, "btnOK");
                Assert.IsTrue(dialog.Visible);
                Modal.Click(dialog, "btnCancel");
            }, Expect("Message"));
            // The scroll message must remain the empty string, not null, after the refused add.
            Assert.AreEqual("", main.pList.ScrollMessage);
        }

        [Test]
        public void SaveToDiskRefusesNoFolderOrNoSchedule()
        {
            Modal.Click(main, "button3");
            Modal.Run(() => Modal.Click(main, "SaveToDisk"), dialog =>
            {
                // The first save has no folder; the second has one and must still be refused,
                // keeping the dialog open, and each refusal brings its own message box.
                Modal.Click(dialog, "btnSave");
                Modal.Find<TextBox>(dialog, "txtFolder").Text = folder;
                Modal.Click(dialog, "btnSave");
                Assert.IsTrue(dialog.Visible);
                Modal.Click(dialog, "btnCancel");
            }, Expect("Message"), Expect("Message"));
            Assert.IsFalse(File.Exists(Media("PlayList.xml")));
        }

        [Test]
        public void SaveToDiskReportsAMediaFileThatIsGone()
        {
            NewListWithSchedule();
            AddItem("AddMp3", "song.mp3", "nudVolume", 40);
            // The file is deleted after the item was added, so the save must find it missing and
            // report it in a box captioned Error.
            File.Delete(Media("song.mp3"));
            string disk = Media("disk");
            Directory.CreateDirectory(disk);
            Modal.Run(() => Modal.Click(main, "SaveToDisk"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtFolder").Text = disk;
                Modal.Click(dialog, "btnSave");
                Assert.IsTrue(dialog.Visible);
                Modal.Click(dialog, "btnCancel");
            }, Expect("Error"));
        }

        [Test]
        public void SaveToDiskLeavesMediaThatIsAlreadyOnTheDisk()
        {
            NewListWithSchedule();
            AddItem("AddMp3", "song.mp3", "nudVolume", 40);
            Modal.Run(() => Modal.Click(main, "SaveToDisk"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtFolder").Text = folder;
                Modal.Click(dialog, "btnSave");
            }, Expect("Message"));
            // Saving into the folder where the media already lies must leave song.mp3 holding the
            // same text.
            Assert.AreEqual("media song.mp3", File.ReadAllText(Media("song.mp3")));
        }

        [Test]
        public void AFailedOpenKeepsTheCurrentList()
        {
            NewListWithSchedule();
            Playlist current = main.pList;
            File.WriteAllText(Media("PlayList.xml"), "<html />");
            // The second item of the first menu opens a file chooser, which ChooseFile answers
            // with a file whose root is html rather than a playlist.
            ToolStripMenuItem file = (ToolStripMenuItem)Modal.Find<MenuStrip>(main, "menuStrip1").Items[0];

            Modal.Run(() => file.DropDownItems[1].PerformClick(), Modal.ChooseFile(Media("PlayList.xml")), Expect("Error"));

            // The same Playlist object and the first tree node's single child show that the failed
            // load did not replace the current list.
            Assert.AreSame(current, main.pList);
            Assert.AreEqual(1, Tree.Nodes[0].Nodes.Count);
        }
    }
}
