/*
 * Holds the schedules of a playlist, each with its items in order, plus one scroll message.
 * FindSchedule looks up a schedule by exact name and FindItem looks up an item by file name within
 * one schedule. The remove methods go through these lookups, so a name that matches nothing
 * changes nothing. Load fills the list from a PlayList.xml, skips a trailing Default group, and
 * tells pictures, mp3s and videos apart by their attributes and file extension.
 */
using System.Collections;
using System.IO;
using System.Xml;

namespace MelneLio
{
    /// <summary>
    /// The schedules of one PlayList.xml, in the order they are saved.
    /// </summary>
    public class Playlist
    {
        private ArrayList scheduleList = new ArrayList();
        /// <summary>
        /// Starts as an empty string rather than null, so it can be read before one is set.
        /// </summary>
        private string scrollMessage = "";

        public ArrayList ScheduleList
        {
            get { return scheduleList; }
        }

        public string ScrollMessage
        {
            get { return scrollMessage; }
            set { scrollMessage = value; }
        }

        /// <summary>
        /// The schedule with this name, or null.
        /// </summary>
        public Schedule FindSchedule(string scheduleName)
        {
            // Matching is case-sensitive and the first schedule with the name wins, so a later
            // schedule with the same name can't be found here.
            foreach (Schedule schedule in scheduleList)
            {
                if (schedule.ScheduleName == scheduleName)
                {
                    return schedule;
                }
            }
            return null;
        }

        /// <summary>
        /// The first item with this file name in the named schedule, or null.
        /// </summary>
        public Item FindItem(string scheduleName, string fileName)
        {
            Schedule schedule = FindSchedule(scheduleName);
            if (schedule != null)
            {
                // When two items in one schedule share a file name, only the first is found, and
                // so only the first is edited or removed.
                foreach (Item item in schedule.ItemList)
                {
                    if (item.FileName == fileName)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        public void removeSchedule(string scheduleName)
        {
            // With no match this removes null, which the ArrayList doesn't hold, so nothing
            // changes.
            scheduleList.Remove(FindSchedule(scheduleName));
        }

        public void removeItem(string scheduleName, string fileName)
        {
            Item item = FindItem(scheduleName, fileName);
            if (item != null)
            {
                // FindItem found the item, so the schedule exists; Remove takes out that one
                // object, not other items with the same file name.
                FindSchedule(scheduleName).ItemList.Remove(item);
            }
        }

        /// <summary>
        /// Reads a PlayList.xml as MainForm.SavetoXmlFile writes it. Each item's FilePath is its
        /// file in the folder of the PlayList.xml. Throws when the file is not such a playlist.
        /// </summary>
        public void Load(string fileName)
        {
            XmlDocument xDoc = new XmlDocument();
            // Malformed XML throws here, and the root element must be named programe.
            xDoc.Load(fileName);
            XmlNode programeNode = xDoc.SelectSingleNode("programe");
            if (programeNode == null)
            {
                throw new XmlException(fileName + " is not a playlist.");
            }
            string folder = Path.GetDirectoryName(fileName);

            XmlNodeList groups = programeNode.SelectNodes("group");
            // Schedules are appended to any already in the list, in file order.
            for (int i = 0; i < groups.Count; i++)
            {
                XmlElement group = (XmlElement)groups[i];
                // The last group, "Default", repeats the first schedule's items for the player.
                if (i == groups.Count - 1 && group.GetAttribute("name") == "Default")
                {
                    // Only a last group named Default is skipped: the Noon-then-Default file in
                    // the tests loads one schedule, and a Default group anywhere else loads as an
                    // ordinary schedule.
                    break;
                }
                Schedule schedule = new Schedule();
                schedule.ScheduleName = group.GetAttribute("name");
                schedule.StartTime = group.GetAttribute("start");
                schedule.EndTime = group.GetAttribute("end");

                foreach (XmlElement pi in group.SelectNodes("pi"))
                {
                    Item item = new Item();
                    // A pi without a file attribute throws NullReferenceException here.
                    item.FileName = pi.Attributes["file"].Value;
                    // The media file is taken to sit beside the xml: file song.mp3 in
                    // disk\PlayList.xml gives disk\song.mp3.
                    item.FilePath = Path.Combine(folder, item.FileName);
                    item.ScheduleName = schedule.ScheduleName;
                    // An interval attribute marks a picture whatever the extension, and then
                    // interval and mode must both parse as int.
                    if (pi.HasAttribute("interval"))
                    {
                        item.ItemType = 1;
                        item.Interval = int.Parse(pi.GetAttribute("interval"));
                        item.ImageSwitchMode = int.Parse(pi.GetAttribute("mode"));
                    }
                    else if (item.FileName.ToLower().EndsWith(".mp3"))
                    {
                        // A name ending in .mp3 in any case, such as SONG.MP3, is an mp3 and must
                        // have a volume.
                        item.ItemType = 2;
                        item.Volume = int.Parse(pi.GetAttribute("volume"));
                    }
                    else
                    {
                        // Everything else is a video: volume is required, and repeat is optional
                        // and left as Item sets it when absent.
                        item.ItemType = 3;
                        item.Volume = int.Parse(pi.GetAttribute("volume"));
                        if (pi.HasAttribute("repeat"))
                        {
                            item.Repeat = int.Parse(pi.GetAttribute("repeat"));
                        }
                    }
                    schedule.ItemList.Add(item);
                }
                // A group with no pi elements still becomes an empty schedule.
                scheduleList.Add(schedule);
            }
        }
    }
}
