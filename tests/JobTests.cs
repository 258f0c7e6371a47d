/*
 * Drives a shown MainForm through its buttons, menus and dialogs as a user would, one job per
 * test. Each test checks both the tree text the user sees and the Playlist model behind it in
 * main.pList. EditorFixture gives every test a fresh form and a temp folder holding promo.jpg,
 * song.mp3 and clip.avi. Modal.Run takes the action that opens a dialog, followed by what is done
 * in each dialog that action shows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace MelneLio.Tests
{
    /// <summary>
    /// One test a job, as a user reaches it in MainForm.
    /// </summary>
    [TestFixture]
    public class JobTests : EditorFixture
    {
        /// <summary>
        /// Before anything is clicked: the window title, with the welcome panel shown and the
        /// content panel hidden.
        /// </summary>
        [Test]
        public void StartShowsTheWelcomePanel()
        {
            Assert.AreEqual("Advertising LCD Playlist Editor 2.3", main.Text);
            Assert.IsTrue(Modal.Find<Panel>(main, "WelcomPanel").Visible);
            Assert.IsFalse(Modal.Find<Panel>(main, "contentPanel").Visible);
        }

        [Test]
        public void NewShowsAnEmptyPlaylistAndTheMenus()
        {
            NewListWithSchedule();
            MenuStrip menu = Modal.Find<MenuStrip>(main, "menuStrip1");
            Assert.IsTrue(menu.Visible);
            Assert.AreEqual("File", menu.Items[0].Text);
            Assert.AreEqual("Help", menu.Items[1].Text);

            ((ToolStripMenuItem)menu.Items[0]).DropDownItems[0].PerformClick();

            // The first File entry starts a new, empty list, so the Morning schedule added above
            // is gone: one root node "Playlist" with no children.
            Assert.IsTrue(Modal.Find<Panel>(main, "contentPanel").Visible);
            Assert.AreEqual(1, Tree.Nodes.Count);
            Assert.AreEqual("Playlist", Tree.Nodes[0].Text);
            Assert.AreEqual(0, Tree.Nodes[0].Nodes.Count);
        }

        [Test]
        public void AddScheduleShowsItInTheTree()
        {
            NewListWithSchedule();
            // The whole hours 8 and 12 from AddSchedule show as 08:00 and 12:00.
            Assert.AreEqual("Schedule Name:Morning  Start Time:08:00  End Time:12:00", ScheduleNode(0).Text);
        }

        [Test]
        public void AddPictureToTheSelectedSchedule()
        {
            NewListWithSchedule();
            // With a schedule node selected, the Add dialog opens with that schedule already
            // chosen in its combo box.
            Tree.SelectedNode = ScheduleNode(0);
            Modal.Run(() => Modal.Click(main, "AddPicture"), dialog =>
            {
                Assert.AreEqual("Morning", Modal.Find<ComboBox>(dialog, "cbSchedule").SelectedItem);
                Modal.Find<TextBox>(dialog, "txtFile").Text = Media("promo.jpg");
                Modal.Find<NumericUpDown>(dialog, "nudInterval").Value = 8;
                Modal.Find<NumericUpDown>(dialog, "nudMode").Value = 2;
                Modal.Click(dialog, "btnOK");
            });

            // The node shows only the file name, while the model keeps the full path that was
            // chosen and the schedule's name.
            Assert.AreEqual("Picture Name:promo.jpg  Interval:8s  Picture Switch Mode:2", ScheduleNode(0).Nodes[0].Text);
            Item item = main.pList.FindItem("Morning", "promo.jpg");
            Assert.AreEqual(Media("promo.jpg"), item.FilePath);
            Assert.AreEqual("Morning", item.ScheduleName);
        }

        [Test]
        public void AddMp3WithTheScheduleChosenInTheDialog()
        {
            NewListWithSchedule();
            // With no node selected, the schedule has to be picked in the dialog's combo box.
            Tree.SelectedNode = null;
            Modal.Run(() => Modal.Click(main, "AddMp3"), dialog =>
            {
                Modal.Find<ComboBox>(dialog, "cbSchedule").SelectedItem = "Morning";
                Modal.Find<TextBox>(dialog, "txtFile").Text = Media("song.mp3");
                Modal.Find<NumericUpDown>(dialog, "nudVolume").Value = 40;
                Modal.Click(dialog, "btnOK");
            });

            Assert.AreEqual("Mp3 Name:song.mp3  Volume:40", ScheduleNode(0).Nodes[0].Text);
            // An mp3 gets ItemType 2.
            Assert.AreEqual(2, main.pList.FindItem("Morning", "song.mp3").ItemType);
        }

        [Test]
        public void AddVideo()
        {
            NewListWithSchedule();
            Tree.SelectedNode = ScheduleNode(0);
            Modal.Run(() => Modal.Click(main, "AddVideo"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtFile").Text = Media("clip.avi");
                Modal.Find<NumericUpDown>(dialog, "nudVolume").Value = 70;
                Modal.Find<NumericUpDown>(dialog, "nudRepeat").Value = 3;
                Modal.Click(dialog, "btnOK");
            });

            // The video node shows its volume but not its repeat count, so repeat is checked on
            // the model.
            Assert.AreEqual("Video Name:clip.avi  Volume:70", ScheduleNode(0).Nodes[0].Text);
            Assert.AreEqual(3, main.pList.FindItem("Morning", "clip.avi").Repeat);
        }

        [Test]
        public void AddScrollMessage()
        {
            NewListWithSchedule();
            // button1 opens the scroll message dialog; after OK the text is on the model and in
            // getScrollMessage, and textBox1 is hidden.
            Modal.Run(() => Modal.Click(main, "button1"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtMessage").Text = "Sale today";
                Modal.Click(dialog, "btnOK");
            });

            Assert.AreEqual("Sale today", main.pList.ScrollMessage);
            Assert.AreEqual("Scroll Message: Sale today", main.getScrollMessage());
            Assert.IsFalse(Modal.Find<TextBox>(main, "textBox1").Visible);
        }

        [Test]
        public void EditAScheduleAndAnItem()
        {
            NewListWithSchedule();
            AddItem("AddPicture", "promo.jpg", "nudInterval", 8);

            // Keeping its own name is no clash.
            Tree.SelectedNode = ScheduleNode(0);
            // Editing a schedule while keeping its own name must not be taken as a clash with an
            // existing name.
            Modal.Run(() => Modal.Click(main, "Edit"), dialog =>
            {
                Assert.AreEqual("Morning", Modal.Find<TextBox>(dialog, "txtName").Text);
                Modal.Find<DateTimePicker>(dialog, "dtpEnd").Value = DateTime.Today.AddHours(22);
                Modal.Click(dialog, "btnOK");
            });
            Assert.AreEqual("Schedule Name:Morning  Start Time:08:00  End Time:22:00", ScheduleNode(0).Text);

            Tree.SelectedNode = ScheduleNode(0);
            Modal.Run(() => Modal.Click(main, "Edit"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtName").Text = "Evening";
                Modal.Click(dialog, "btnOK");
            });
            // Renaming a schedule also renames it on its items, so FindItem finds the picture
            // under Evening.
            Assert.AreEqual("Schedule Name:Evening  Start Time:08:00  End Time:22:00", ScheduleNode(0).Text);
            Assert.AreEqual("Evening", main.pList.FindItem("Evening", "promo.jpg").ScheduleName);

            Tree.SelectedNode = ScheduleNode(0).Nodes[0];
            Modal.Run(() => Modal.Click(main, "Edit"), dialog =>
            {
                Assert.AreEqual(8, Modal.Find<NumericUpDown>(dialog, "nudInterval").Value);
                Modal.Find<NumericUpDown>(dialog, "nudInterval").Value = 15;
                Modal.Click(dialog, "btnOK");
            });
            // Mode reads 0 because AddItem only set the interval.
            Assert.AreEqual("Picture Name:promo.jpg  Interval:15s  Picture Switch Mode:0", ScheduleNode(0).Nodes[0].Text);
            // Editing changed the existing item in place rather than adding a second one.
            Assert.AreEqual(1, main.pList.FindSchedule("Evening").ItemList.Count);

            // The same file in a second schedule is edited there.
            AddSchedule("Night", 18, 22);
            // The last argument, 1, selects Night, the second schedule, before the Add dialog
            // opens.
            AddItem("AddPicture", "promo.jpg", "nudInterval", 8, 1);
            Tree.SelectedNode = ScheduleNode(1).Nodes[0];
            Modal.Run(() => Modal.Click(main, "Edit"), dialog =>
            {
                // The edit dialog opens on the Night item, the schedule of the selected node, even
                // though Evening also holds promo.jpg.
                Assert.AreEqual("Night", Modal.Find<ComboBox>(dialog, "cbSchedule").SelectedItem);
                Modal.Find<NumericUpDown>(dialog, "nudInterval").Value = 20;
                Modal.Click(dialog, "btnOK");
            });
            Assert.AreEqual("Picture Name:promo.jpg  Interval:20s  Picture Switch Mode:0", ScheduleNode(1).Nodes[0].Text);
        }

        [Test]
        public void DeleteAnItemThenItsSchedule()
        {
            NewListWithSchedule();
            AddItem("AddMp3", "song.mp3", "nudVolume", 40);

            Tree.SelectedNode = ScheduleNode(0).Nodes[0];
            // Delete asks for confirmation, answered Yes; the item goes from both the tree and the
            // model.
            Modal.Run(() => Modal.Click(main, "Delete"), Modal.Answer(DialogResult.Yes));
            Assert.AreEqual(0, ScheduleNode(0).Nodes.Count);
            Assert.IsNull(main.pList.FindItem("Morning", "song.mp3"));

            Tree.SelectedNode = ScheduleNode(0);
            Modal.Run(() => Modal.Click(main, "Delete"), Modal.Answer(DialogResult.Yes));
            Assert.AreEqual(0, Tree.Nodes[0].Nodes.Count);
            Assert.AreEqual(0, main.pList.ScheduleList.Count);
        }

        [Test]
        public void DeleteAnItemThenItsScheduleFromTheirMenus()
        {
            NewListWithSchedule();
            AddItem("AddMp3", "song.mp3", "nudVolume", 40);

            RightClick(ScheduleNode(0).Nodes[0]);
            // Deleting an item from its context menu is run without a dialog handler, unlike the
            // schedule delete below, which is answered Yes.
            MenuItem("deleteToolStripMenuItem").PerformClick();
            Assert.AreEqual(0, ScheduleNode(0).Nodes.Count);
            Assert.IsNull(main.pList.FindItem("Morning", "song.mp3"));

            RightClick(ScheduleNode(0));
            Modal.Run(() => MenuItem("deleteToolStripMenuItem1").PerformClick(), Modal.Answer(DialogResult.Yes));
            Assert.AreEqual(0, Tree.Nodes[0].Nodes.Count);
            Assert.AreEqual(0, main.pList.ScheduleList.Count);
        }

        [Test]
        public void MoveAnItemUpAndDown()
        {
            NewListWithSchedule();
            AddItem("AddMp3", "song.mp3", "nudVolume", 40);
            AddItem("AddVideo", "clip.avi", "nudVolume", 70);
            Schedule schedule = main.pList.FindSchedule("Morning");

            // The second node is the video; Up moves it first in both the tree and ItemList.
            Tree.SelectedNode = ScheduleNode(0).Nodes[1];
            Modal.Click(main, "Up");
            StringAssert.StartsWith("Video Name:clip.avi", ScheduleNode(0).Nodes[0].Text);
            Assert.AreEqual("clip.avi", ((Item)schedule.ItemList[0]).FileName);

            Modal.Click(main, "down");
            StringAssert.StartsWith("Video Name:clip.avi", ScheduleNode(0).Nodes[1].Text);
            Assert.AreEqual("clip.avi", ((Item)schedule.ItemList[1]).FileName);

            // The same two files in a second schedule move there, and only there.
            AddSchedule("Evening", 18, 22);
            AddItem("AddMp3", "song.mp3", "nudVolume", 40, 1);
            AddItem("AddVideo", "clip.avi", "nudVolume", 70, 1);
            Schedule evening = main.pList.FindSchedule("Evening");
            Tree.SelectedNode = ScheduleNode(1).Nodes[1];
            Modal.Click(main, "Up");
            Assert.AreEqual("clip.avi", ((Item)evening.ItemList[0]).FileName);
            Modal.Click(main, "down");
            Assert.AreEqual("clip.avi", ((Item)evening.ItemList[1]).FileName);
            // Moving in Evening left Morning's order, with clip.avi second, as it was.
            Assert.AreEqual("clip.avi", ((Item)schedule.ItemList[1]).FileName);
        }

        [Test]
        public void SaveToDiskPutsThePlaylistAndTheMediaOnTheDisk()
        {
            NewListWithSchedule();
            AddItem("AddPicture", "promo.jpg", "nudInterval", 8);
            AddItem("AddMp3", "song.mp3", "nudVolume", 40);
            // The disk folder sits inside the media folder, so the media files are copied from its
            // parent into it.
            string disk = Media("disk");
            Directory.CreateDirectory(disk);

            Modal.Run(() => Modal.Click(main, "SaveToDisk"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtFolder").Text = disk;
                Modal.Click(dialog, "btnSave");
            }, Modal.Answer(DialogResult.OK));

            Assert.AreEqual("media song.mp3", File.ReadAllText(Path.Combine(disk, "song.mp3")));
            Assert.AreEqual("media promo.jpg", File.ReadAllText(Path.Combine(disk, "promo.jpg")));
            // Reading the copy back with Playlist.Load checks the written XML: one schedule, since
            // the trailing Default group is skipped, holding both items.
            Playlist saved = new Playlist();
            saved.Load(Path.Combine(disk, "PlayList.xml"));
            Assert.AreEqual(1, saved.ScheduleList.Count);
            Assert.AreEqual(2, saved.FindSchedule("Morning").ItemList.Count);
        }

        [Test]
        public void OpenShowsTheChosenPlaylist()
        {
            string file = Media("PlayList.xml");
            // A hand-written playlist whose last group is Default, as Load expects.
            File.WriteAllText(file, "<programe><group name=\"Noon\" start=\"12:00\" end=\"13:00\">"
                + "<pi name=\"song\" file=\"song.mp3\" volume=\"40\" /></group>"
                + "<group name=\"Default\" start=\"\" end=\"\"><pi name=\"song\" file=\"song.mp3\" volume=\"40\" /></group></programe>");

            Modal.Run(() => Modal.Click(main, "btnLoad"), Modal.ChooseFile(file));

            Assert.IsTrue(Modal.Find<Panel>(main, "contentPanel").Visible);
            // Only Noon appears in the tree; the Default group is not shown as a schedule.
            Assert.AreEqual(1, Tree.Nodes[0].Nodes.Count);
            Assert.AreEqual("Schedule Name:Noon  Start Time:12:00  End Time:13:00", ScheduleNode(0).Text);
            Assert.AreEqual("Mp3 Name:song.mp3  Volume:40", ScheduleNode(0).Nodes[0].Text);
        }

        [Test]
        public void ExitAsksToSaveThenCloses()
        {
            NewListWithSchedule();
            // button5 exits: Yes to saving, then Cancel in the dialog that follows, and the form
            // still ends up disposed.
            Modal.Run(() => Modal.Click(main, "button5"), Modal.Answer(DialogResult.Yes),
                dialog => Modal.Click(dialog, "btnCancel"));
            Assert.IsTrue(main.IsDisposed);

            // A second form is needed because the first is disposed; TearDown closes this one.
            main = new MainForm();
            main.Show();
            NewListWithSchedule();
            ToolStripMenuItem file = (ToolStripMenuItem)Modal.Find<MenuStrip>(main, "menuStrip1").Items[0];
            // The fifth File entry is Exit and behaves like button5.
            Modal.Run(() => file.DropDownItems[4].PerformClick(), Modal.Answer(DialogResult.Yes),
                dialog => Modal.Click(dialog, "btnCancel"));
            Assert.IsTrue(main.IsDisposed);
        }

        [Test]
        public void AboutShowsAMessage()
        {
            // button3 starts a new list before the Help menu is used; the About message is
            // answered OK.
            Modal.Click(main, "button3");
            ToolStripMenuItem help = (ToolStripMenuItem)Modal.Find<MenuStrip>(main, "menuStrip1").Items[1];
            Modal.Run(() => help.DropDownItems[0].PerformClick(), Modal.Answer(DialogResult.OK));
        }
    }
}
