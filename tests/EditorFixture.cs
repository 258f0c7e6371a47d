using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace MelneLio.Tests
{
    /// <summary>
    /// A shown MainForm, as Program.Main starts it, and a folder of media files.
    /// </summary>
    public class EditorFixture
    {
        protected MainForm main;
        protected string folder;

        [SetUp]
        public void OpenEditor()
        {
            folder = Path.Combine(Path.GetTempPath(), "MelneLio.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string name in new string[] { "promo.jpg", "song.mp3", "clip.avi" })
            {
                File.WriteAllText(Media(name), "media " + name);
            }
            main = new MainForm();
            main.Show();
        }

        [TearDown]
        public void CloseEditor()
        {
            if (!main.IsDisposed)
            {
                main.CloseWithoutSave();
            }
            main.Dispose();
            Directory.Delete(folder, true);
        }

        protected string Media(string name)
        {
            return Path.Combine(folder, name);
        }

        protected TreeView Tree
        {
            get { return Modal.Find<TreeView>(main, "treeView1"); }
        }

        protected TreeNode ScheduleNode(int index)
        {
            return Tree.Nodes[0].Nodes[index];
        }

        /// <summary>
        /// A right mouse button pressed on the node, which selects it and opens its context menu.
        /// </summary>
        protected void RightClick(TreeNode node)
        {
            MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            onMouseDown.Invoke(Tree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 5, node.Bounds.Y + 5, 0) });
        }

        /// <summary>
        /// A context menu item, which the menu holds rather than the form's controls.
        /// </summary>
        protected ToolStripItem MenuItem(string name)
        {
            return (ToolStripItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// File > New, then a schedule "Morning" from 08:00 to 12:00 through AddSchedule.
        /// </summary>
        protected void NewListWithSchedule()
        {
            Modal.Click(main, "button3");
            AddSchedule("Morning", 8, 12);
        }

        /// <summary>
        /// A schedule added through AddSchedule, from and to these whole hours.
        /// </summary>
        protected void AddSchedule(string name, int startHour, int endHour)
        {
            Modal.Run(() => Modal.Click(main, "AddSchedule"), dialog =>
            {
                Modal.Find<TextBox>(dialog, "txtName").Text = name;
                Modal.Find<DateTimePicker>(dialog, "dtpStart").Value = DateTime.Today.AddHours(startHour);
                Modal.Find<DateTimePicker>(dialog, "dtpEnd").Value = DateTime.Today.AddHours(endHour);
                Modal.Click(dialog, "btnOK");
            });
        }

        /// <summary>
        /// Clicks an Add button of Step2 with a schedule, the first unless named, selected, and
        /// fills its dialog.
        /// </summary>
        protected void AddItem(string button, string fileName, string numberBox, int number, int schedule = 0)
        {
            Tree.SelectedNode = ScheduleNode(schedule);
            Modal.Run(() => Modal.Click(main, button), dialog =>
            {
                Assert.AreEqual(((Schedule)main.pList.ScheduleList[schedule]).ScheduleName, Modal.Find<ComboBox>(dialog, "cbSchedule").SelectedItem);
                Modal.Find<TextBox>(dialog, "txtFile").Text = Media(fileName);
                Modal.Find<NumericUpDown>(dialog, numberBox).Value = number;
                Modal.Click(dialog, "btnOK");
            });
        }
    }
}
