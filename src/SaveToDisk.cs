/*
 * Copies the current playlist to a folder the user picks. Save first saves the list, then copies
 * the PlayList.xml from the application's startup folder, then copies each item's media file
 * beside it. Browse only fills the text box. Save checks the folder and that there is a schedule,
 * and closes the dialog only when every step succeeded.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MelneLio
{
    public partial class SaveToDisk : Form
    {
        private MainForm mainForm;
        private Playlist pList;

        public SaveToDisk(MainForm mainForm, Playlist pList)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            this.pList = pList;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                txtFolder.Text = folder.SelectedPath;
            }
            folder.Dispose();
        }

        /// <summary>
        /// Puts PlayList.xml and every item's media file side by side in the chosen folder.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimmed, so a folder of only spaces counts as empty.
            string folder = txtFolder.Text.Trim();
            if (folder == "")
            {
                MessageBox.Show("Please choose the disk to save to.", "Message");
                return;
            }
            // SavetoXmlFile needs at least one schedule.
            if (pList.ScheduleList.Count == 0)
            {
                MessageBox.Show("Please add a schedule before you save the list.", "Message");
                return;
            }

            // Any failure, from saving or from a copy, lands in the catch: files copied before it
            // stay in the folder and the dialog stays open for another try.
            try
            {
                mainForm.SavetoXmlFile();
                // Overwrites a PlayList.xml already in the folder.
                File.Copy(Application.StartupPath + "\\PlayList.xml", Path.Combine(folder, "PlayList.xml"), true);
                foreach (Schedule schedule in pList.ScheduleList)
                {
                    foreach (Item item in schedule.ItemList)
                    {
                        // Only the file name is kept here, so two items with the same name from
                        // different folders leave the one copied last.
                        string target = Path.Combine(folder, item.FileName);
                        // A list opened from this disk already has its media here.
                        if (Path.GetFullPath(item.FilePath) != Path.GetFullPath(target))
                        {
                            File.Copy(item.FilePath, target, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The list could not be saved to " + folder + ": " + ex.Message, "Error",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("The list has been saved to " + folder + ".", "Message");
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
