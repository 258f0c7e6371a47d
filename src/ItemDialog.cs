using System;
using System.IO;
using System.Windows.Forms;

namespace MelneLio
{
    /// <summary>
    /// What AddPicture, AddMp3 and AddVideo share: the schedule, the file, OK and Cancel. Each of
    /// them adds its own numbers below these and sets them on the item in SaveNumbers.
    /// </summary>
    public partial class ItemDialog : Form
    {
        protected MainForm mainForm;
        protected Playlist pList;
        /// <summary>
        /// The item being edited, or null while a new one is added.
        /// </summary>
        protected Item item;
        // 1 picture, 2 mp3, 3 video: the ItemType of the items this dialog adds.
        private int itemType;
        private string filter;

        protected ItemDialog(MainForm mainForm, Playlist pList, int itemType, string filter)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            this.pList = pList;
            this.itemType = itemType;
            this.filter = filter;
            foreach (Schedule schedule in pList.ScheduleList)
            {
                cbSchedule.Items.Add(schedule.ScheduleName);
            }
        }

        /// <summary>
        /// Opens the dialog on the item with this file name in the named schedule, which OK then
        /// changes where it stands.
        /// </summary>
        protected void EditItem(string scheduleName, string fileName)
        {
            item = pList.FindItem(scheduleName, fileName);
            cbSchedule.SelectedItem = item.ScheduleName;
            cbSchedule.Enabled = false;
            txtFile.Text = item.FilePath;
        }

        /// <summary>
        /// Sets the dialog's own numbers on item.
        /// </summary>
        protected virtual void SaveNumbers()
        {
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = filter;
            if (open.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = open.FileName;
            }
            open.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cbSchedule.SelectedItem == null)
            {
                if (pList.ScheduleList.Count == 0)
                {
                    MessageBox.Show("Please add a schedule first.", "Message");
                }
                else
                {
                    MessageBox.Show("Please choose a schedule.", "Message");
                }
                return;
            }
            if (txtFile.Text == "")
            {
                MessageBox.Show("Please choose a file.", "Message");
                return;
            }

            if (item == null)
            {
                item = new Item();
                item.ItemType = itemType;
                item.ScheduleName = (string)cbSchedule.SelectedItem;
                pList.FindSchedule(item.ScheduleName).ItemList.Add(item);
            }
            item.FilePath = txtFile.Text;
            item.FileName = Path.GetFileName(txtFile.Text);
            SaveNumbers();
            mainForm.updateTreeView();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
