namespace MelneLio
{
    /// <summary>
    /// One picture, mp3 or video of a schedule.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 1 picture, 2 mp3, 3 video, as the tree labels and PlayList.xml use them.
        /// </summary>
        public int ItemType { get; set; }

        /// <summary>
        /// The file's name without its folder, as the tree and PlayList.xml show it.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// The full path of the media file, which SaveToDisk copies to the disk.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The schedule that holds this item.
        /// </summary>
        public string ScheduleName { get; set; }

        // pictures only: seconds on screen, and how the player switches to the next picture
        public int Interval { get; set; }
        public int ImageSwitchMode { get; set; }

        // mp3 and video
        public int Volume { get; set; }

        // video only: 0 means no repeat
        public int Repeat { get; set; }
    }
}
