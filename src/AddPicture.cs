/*
 * Picture variant of ItemDialog: it passes item type 1 and an image file filter to the base and
 * adds interval and switch-mode fields, which are loaded from item when editing and written back
 * in SaveNumbers.
 */
namespace MelneLio
{
    public partial class AddPicture : ItemDialog
    {
        public AddPicture(MainForm mainForm, Playlist pList)
            : base(mainForm, pList, 1, "Picture Files (*.jpg;*.jpeg;*.bmp;*.png;*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif")
        {
            InitializeComponent();
        }

        public AddPicture(MainForm mainForm, Playlist pList, string scheduleName, bool fromSchedule)
            : this(mainForm, pList)
        {
            cbSchedule.SelectedItem = scheduleName;
        }

        public AddPicture(MainForm mainForm, Playlist pList, string scheduleName, string fileName)
            : this(mainForm, pList)
        {
            EditItem(scheduleName, fileName);
            // Interval must lie in 1 to 3600 and ImageSwitchMode in 0 to 100, the ranges the
            // designer gives these controls, or the assignments throw.
            nudInterval.Value = item.Interval;
            nudMode.Value = item.ImageSwitchMode;
        }

        protected override void SaveNumbers()
        {
            item.Interval = (int)nudInterval.Value;
            item.ImageSwitchMode = (int)nudMode.Value;
        }
    }
}
