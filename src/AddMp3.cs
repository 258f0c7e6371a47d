/*
 * Mp3 variant of ItemDialog: it passes item type 2 and an mp3-only file filter to the base and
 * adds one volume field, which is loaded from item when editing and written back in SaveNumbers.
 */
namespace MelneLio
{
    public partial class AddMp3 : ItemDialog
    {
        public AddMp3(MainForm mainForm, Playlist pList)
            : base(mainForm, pList, 2, "Mp3 Files (*.mp3)|*.mp3")
        {
            InitializeComponent();
        }

        public AddMp3(MainForm mainForm, Playlist pList, string scheduleName, bool fromSchedule)
            : this(mainForm, pList)
        {
            cbSchedule.SelectedItem = scheduleName;
        }

        public AddMp3(MainForm mainForm, Playlist pList, string scheduleName, string fileName)
            : this(mainForm, pList)
        {
            EditItem(scheduleName, fileName);
            // Volume must lie in 0 to 100, the control's default range, or this assignment throws.
            nudVolume.Value = item.Volume;
        }

        protected override void SaveNumbers()
        {
            item.Volume = (int)nudVolume.Value;
        }
    }
}
