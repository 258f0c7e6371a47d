/*
 * Dialog that sets or edits the playlist's one scroll message and asks the main form to show it.
 */
using System;
using System.Windows.Forms;

namespace MelneLio
{
    public partial class AddScrollMessage : Form
    {
        private MainForm mainForm;
        private Playlist pList;

        public AddScrollMessage(MainForm mainForm, Playlist pList)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            this.pList = pList;
        }

        public AddScrollMessage(MainForm mainForm, Playlist pList, string message)
            : this(mainForm, pList)
        {
            txtMessage.Text = message;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is refused, and the stored message is trimmed, so "  Hello " is
            // saved as "Hello".
            if (txtMessage.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the scroll message.", "Message");
                return;
            }
            pList.ScrollMessage = txtMessage.Text.Trim();
            // Runs after the playlist holds the new text; Cancel closes without touching the
            // playlist.
            mainForm.updateScrollMessage();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
