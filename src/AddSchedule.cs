/*
 * Dialog that creates a schedule, or edits one found by name, and keeps schedule names unique
 * within the playlist. Times are held as "HH:mm" strings in the invariant culture. They are parsed
 * into the pickers when editing and formatted back on OK. On OK it checks the name, copies the
 * fields, gives the schedule's items the new name and refreshes the main form's tree.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace MelneLio
{
    public partial class AddSchedule : Form
    {
        private MainForm mainForm;
        private Playlist pList;
        /// <summary>
        /// The schedule being edited, or null while a new one is added.
        /// </summary>
        private Schedule schedule;

        public AddSchedule(MainForm mainForm, Playlist pList)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            this.pList = pList;
        }

        public AddSchedule(MainForm mainForm, Playlist pList, string scheduleName)
            : this(mainForm, pList)
        {
            // scheduleName must name an existing schedule, and its times must be in "HH:mm" form,
            // or this constructor throws.
            schedule = pList.FindSchedule(scheduleName);
            txtName.Text = schedule.ScheduleName;
            dtpStart.Value = DateTime.ParseExact(schedule.StartTime, "HH:mm", CultureInfo.InvariantCulture);
            dtpEnd.Value = DateTime.ParseExact(schedule.EndTime, "HH:mm", CultureInfo.InvariantCulture);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Please enter the schedule name.", "Message");
                return;
            }
            // Every action on the tree finds a schedule by its name, so names must differ.
            Schedule sameName = pList.FindSchedule(name);
            // A match with the schedule itself is allowed, so an edit may keep its name. For
            // example, editing "Morning" and saving it as "Morning" passes, but adding a second
            // "Morning" is refused.
            if (sameName != null && sameName != schedule)
            {
                MessageBox.Show("There is already a schedule named " + name + ". Please enter another name.", "Message");
                return;
            }

            // A new schedule joins the list only after both checks pass, so Cancel or a refused
            // name leaves the playlist unchanged.
            if (schedule == null)
            {
                schedule = new Schedule();
                pList.ScheduleList.Add(schedule);
            }
            schedule.ScheduleName = name;
            schedule.StartTime = dtpStart.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
            schedule.EndTime = dtpEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
            // Items find their schedule through ScheduleName, so a rename carries over to them.
            foreach (Item item in schedule.ItemList)
            {
                item.ScheduleName = name;
            }
            mainForm.updateTreeView();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
