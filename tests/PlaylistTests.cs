/*
 * Round-trips playlists through their XML form and checks schedule and item editing on Playlist.
 * Each test gets its own empty temporary folder, made before it and deleted with everything in it
 * afterwards, so files written by one test are never seen by another. The save test writes through
 * MainForm, which puts the file in the application's startup folder, then copies it into the test
 * folder before loading it back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace MelneLio.Tests
{
    [TestFixture]
    public class PlaylistTests
    {
        private string folder;

        [SetUp]
        public void MakeFolder()
        {
            // The GUID in "N" form (32 hex digits, no dashes) gives every test a fresh folder
            // name, so a folder left behind by an earlier run cannot collide with it.
            folder = Path.Combine(Path.GetTempPath(), "MelneLio.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
        }

        [TearDown]
        public void RemoveFolder()
        {
            // The recursive delete also removes any file a test copied or wrote inside the folder.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Each item is stamped with the schedule's name before it is added, so every item carries
        /// the name of its schedule, as the loaded items are later checked to do; the times are
        /// fixed at 08:00 to 12:00.
        /// </summary>
        private static Schedule NewSchedule(string name, params Item[] items)
        {
            Schedule schedule = new Schedule();
            schedule.ScheduleName = name;
            schedule.StartTime = "08:00";
            schedule.EndTime = "12:00";
            foreach (Item item in items)
            {
                item.ScheduleName = name;
                schedule.ItemList.Add(item);
            }
            return schedule;
        }

        [Test]
        public void WhatSavetoXmlFileWritesLoadsBackWithoutTheDefaultGroup()
        {
            Playlist list = new Playlist();
            list.ScheduleList.Add(NewSchedule("Morning",
                new Item { ItemType = 1, FileName = "promo.jpg", Interval = 8, ImageSwitchMode = 2 },
                new Item { ItemType = 2, FileName = "song.mp3", Volume = 40 }));
            list.ScheduleList.Add(NewSchedule("Evening",
                new Item { ItemType = 3, FileName = "clip.avi", Volume = 70, Repeat = 3 },
                new Item { ItemType = 3, FileName = "ad.wmv", Volume = 10 }));
            MainForm main = new MainForm();
            main.pList = list;
            main.SavetoXmlFile();
            main.Dispose();
            string file = Path.Combine(folder, "PlayList.xml");
            // SavetoXmlFile writes PlayList.xml to the startup folder, so the file is copied into
            // the test folder first; the loaded FilePath is then expected as that folder joined
            // with FileName, e.g. folder\promo.jpg.
            File.Copy(Application.StartupPath + "\\PlayList.xml", file);

            Playlist loaded = new Playlist();
            loaded.Load(file);

            Assert.AreEqual(2, loaded.ScheduleList.Count);
            Schedule morning = (Schedule)loaded.ScheduleList[0];
            Assert.AreEqual("Morning", morning.ScheduleName);
            Assert.AreEqual("08:00", morning.StartTime);
            Assert.AreEqual("12:00", morning.EndTime);
            Item picture = (Item)morning.ItemList[0];
            Assert.AreEqual(new object[] { 1, 8, 2, "Morning", Path.Combine(folder, "promo.jpg") },
                new object[] { picture.ItemType, picture.Interval, picture.ImageSwitchMode, picture.ScheduleName, picture.FilePath });
            Item mp3 = (Item)morning.ItemList[1];
            Assert.AreEqual(new object[] { 2, 40 }, new object[] { mp3.ItemType, mp3.Volume });
            Schedule evening = (Schedule)loaded.ScheduleList[1];
            Item clip = (Item)evening.ItemList[0];
            Item ad = (Item)evening.ItemList[1];
            Assert.AreEqual(new object[] { 3, 70, 3 }, new object[] { clip.ItemType, clip.Volume, clip.Repeat });
            // ad was built without setting Repeat, so 0 here checks that an unset repeat count
            // comes back as zero.
            Assert.AreEqual(new object[] { 3, 10, 0 }, new object[] { ad.ItemType, ad.Volume, ad.Repeat });
        }

        [Test]
        public void RemoveItemTakesItFromTheNamedScheduleOnly()
        {
            Playlist list = new Playlist();
            list.ScheduleList.Add(NewSchedule("Morning", new Item { FileName = "promo.jpg" }, new Item { FileName = "song.mp3" }));
            list.ScheduleList.Add(NewSchedule("Evening", new Item { FileName = "promo.jpg" }));

            // Both schedules hold an item named promo.jpg; removing it from Evening must leave
            // Morning's two items in place.
            list.removeItem("Evening", "promo.jpg");
            Assert.AreEqual(0, list.FindSchedule("Evening").ItemList.Count);
            Assert.AreEqual(2, list.FindSchedule("Morning").ItemList.Count);

            list.removeSchedule("Morning");
            Assert.AreEqual(1, list.ScheduleList.Count);
            Assert.IsNull(list.FindSchedule("Morning"));
        }

        [Test]
        public void AFileThatIsNotAPlaylistThrows()
        {
            string file = Path.Combine(folder, "PlayList.xml");
            File.WriteAllText(file, "<html><group name=\"Morning\" /></html>");
            // Well-formed XML with the wrong root element must fail with an XmlException too, not
            // only text that is not XML at all.
            Assert.Throws<XmlException>(() => new Playlist().Load(file));
            File.WriteAllText(file, "not xml");
            Assert.Throws<XmlException>(() => new Playlist().Load(file));
        }
    }
}
