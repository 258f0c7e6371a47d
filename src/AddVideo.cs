/*
 * Video variant of ItemDialog: it passes item type 3 and a video file filter to the base and adds
 * volume and repeat fields, which are loaded from item when editing and written back in
 * SaveNumbers.
 */
namespace MelneLio
{
    public partial class AddVideo : ItemDialog
    {
        public AddVideo(MainForm mainForm, Playlist pList)
            : base(mainForm, pList, 3, "Video Files (*.avi;*.mpg;*.mpeg;*.wmv;*.mp4)|*.avi;*.mpg;*.mpeg;*.wmv;*.mp4")
        {
            InitializeComponent();
        }

        public AddVideo(MainForm mainForm, Playlist pList, string scheduleName, bool fromSchedule)
            : this(mainForm, pList)
        {
            cbSchedule.SelectedItem = scheduleName;
        }

        public AddVideo(MainForm mainForm, Playlist pList, string scheduleName, string fileName)
            : this(mainForm, pList)
        {
            EditItem(scheduleName, fileName);
            // Both values must lie in 0 to 100, the controls' default range, or the assignments
            // throw; a Repeat of 0 means no repeat.
            nudVolume.Value = item.Volume;
            nudRepeat.Value = item.Repeat;
        }

        protected override void SaveNumbers()
        {
            item.Volume = (int)nudVolume.Value;
            item.Repeat = (int)nudRepeat.Value;
        }
    }
}
