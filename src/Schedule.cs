using System.Collections;

namespace MelneLio
{
    /// <summary>
    /// A named time span, such as "08:00" to "12:00", and the items the player shows in it.
    /// </summary>
    public class Schedule
    {
        private ArrayList itemList = new ArrayList();

        public string ScheduleName { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }

        /// <summary>
        /// The Items of this schedule, in the order they are played.
        /// </summary>
        public ArrayList ItemList
        {
            get { return itemList; }
        }
    }
}
