/*
 * Runs the playlist editor window. A welcome panel offers New or Load; after either, the content
 * panel shows a tree built from the Playlist in pList, with side buttons, a menu bar and
 * right-click menus for adding, editing, deleting and reordering schedules and their picture, MP3
 * and video items. updateTreeView rebuilds the tree from pList, and most handlers work backwards
 * from the selected node's label text, parsing the schedule name and file name out of it to find
 * the matching data through Playlist methods. Adding and editing happen in separate dialog forms
 * that receive this form and pList. SavetoXmlFile writes the playlist as XML beside the
 * executable, and the exit flag decides whether closing the form asks to save first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace MelneLio
{
    public partial class MainForm : Form
    {
        // change App version here to make one program working for different purpose; 
        private string AppVersion = "Advertising LCD Playlist Editor 2.3";
        
        /// <summary>
        /// The playlist being edited. It is null until createNewList or load assigns it, and it is
        /// passed to each dialog form this class opens, so the dialogs and this form work on the
        /// same object.
        /// </summary>
        public Playlist pList;
        /// <summary>
        /// Set to true just before a close whose save question has already been handled, so
        /// MainForm_FormClosing skips its own prompt. Nothing sets it back to false.
        /// </summary>
        private bool exit = false;

        public MainForm()
        {
            InitializeComponent();
            // Only the welcome panel is visible at first. contentPanel holds every editing button
            // and the tree, so none of them can be used until createNewList or load has set pList.
            WelcomPanel.Show();
            contentPanel.Hide();
            this.Text = AppVersion; 
        }

        /// <summary>
        /// Rebuilds the whole tree from pList. Node labels follow fixed patterns that other methods
        /// parse back into names, so the markers "Schedule Name:", "Start Time", "Picture Name:",
        /// "Interval", "Mp3 Name:", "Video Name:" and "Volume" must stay in step with those
        /// parsers.
        /// </summary>
        public void updateTreeView()
        {
            treeView1.Nodes.Clear();
            // The root is recreated even when pList is null. ImageIndex values 0 to 4 index the
            // images that MainForm_Load adds to il, in that order.
            TreeNode node = treeView1.Nodes.Add("Playlist");
            node.ImageIndex = 0;
            if (pList != null)
            {
                ArrayList scheduleList = pList.ScheduleList;
                for (int i = 0; i <pList.ScheduleList.Count; i++)
                {
                    Schedule schedule = (Schedule)scheduleList[i];

                    // Two spaces separate the fields. The parsers cut the name off at "Start Time"
                    // and then trim, which removes those spaces again.
                    TreeNode scheduleNode = node.Nodes.Add("Schedule Name:" + schedule.ScheduleName + "  Start Time:" + schedule.StartTime + "  End Time:" + schedule.EndTime);
                    scheduleNode.ImageIndex = 1;
                    for (int j = 0; j < schedule.ItemList.Count; j++)
                    {
                        Item item = (Item)schedule.ItemList[j];
                        // Item types map as 1 picture, 2 MP3, 3 video. An item with any other type
                        // gets no node, although it stays in the schedule's ItemList.
                        if (item.ItemType == 1)
                        {
                            // The interval is shown with an "s" suffix, and the switch mode as its
                            // stored value.
                            TreeNode picFilenode = scheduleNode.Nodes.Add("Picture Name:" + item.FileName + "  Interval:" + item.Interval + "s  Picture Switch Mode:" + item.ImageSwitchMode);
                            picFilenode.ImageIndex = 2;
                        }
                        if (item.ItemType == 2)
                        {
                            TreeNode mp3Filenode = scheduleNode.Nodes.Add("Mp3 Name:" + item.FileName + "  Volume:" + item.Volume);
                            mp3Filenode.ImageIndex = 3;
                        }
                        if (item.ItemType == 3)
                        {
                            // Video labels carry only name and volume; the repeat count is not
                            // shown.
                            TreeNode videoFilenode = scheduleNode.Nodes.Add("Video Name:" + item.FileName + "  Volume:" + item.Volume);
                            videoFilenode.ImageIndex = 4;
                        }
                    }
                }
                // Every schedule's items are expanded so the whole playlist is visible after each
                // rebuild.
                treeView1.ExpandAll();
                TreeNode selectedNode = treeView1.SelectedNode;
                if (selectedNode != null)
                {  //don't do anything but expand all will lose highlight
                    treeView1.SelectedNode = selectedNode;
                }
            }
        }

        /// <summary>
        /// Needs a non-null pList; load calls it only after replacing pList. The "Scroll Message: "
        /// prefix is what editScrollMessage later looks for when stripping the label.
        /// </summary>
        public void updateScrollMessage()
        {
            textBox1.Text = "Scroll Message: " + pList.ScrollMessage;
        }

        /// <summary>
        /// Returns the full text box content, prefix included, not only the message.
        /// </summary>
        public string getScrollMessage()
        {
            return textBox1.Text;
        }

        private void AddSchedule_Click(object sender, EventArgs e)
        {
            // Reachable only while contentPanel is shown, so pList is set by then. The tree is not
            // refreshed in this method after the dialog closes.
            AddSchedule addSchedule = new AddSchedule(this, pList);
            addSchedule.ShowDialog();
        }

        private void AddPicture_Click(object sender, EventArgs e)
        {
            addPicture();
        }

        private void AddMp3_Click(object sender, EventArgs e)
        {
            addMp3();
        }

        private void AddVideo_Click(object sender, EventArgs e)
        {
            addVideo();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 carries the "Add Scroll Message" tooltip. The dialog gets this form and
            // pList, the same pair passed to the other dialogs.
            AddScrollMessage addScrollMessage = new AddScrollMessage(this,pList);
            addScrollMessage.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            createNewList();
        }

        /// <summary>
        /// Replaces pList with an empty Playlist without any save prompt, so the tree then shows
        /// only the root. Shared by the welcome panel's New button and File &gt; New.
        /// </summary>
        private void createNewList()
        {
            WelcomPanel.Hide();
            menuStrip1.Show();
            contentPanel.Show();
            pList = new Playlist();
            updateTreeView();
        }

        /// <summary>
        /// Writes the playlist to PlayList.xml in the application's startup folder, replacing any
        /// file already there. The layout is a "programe" root holding one "group" element per
        /// schedule, with name, start and end attributes, and one "pi" element per item inside each
        /// group.
        /// </summary>
        public void SavetoXmlFile()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml("<programe></programe>");
            XmlNode programeNode = xDoc.SelectSingleNode("programe");

            ArrayList scheduleList = pList.ScheduleList;
            // Groups are written in ScheduleList order, so reordering schedules with Up and Down
            // changes their order in the file.
            for (int i = 0; i < pList.ScheduleList.Count; i++)
            {
                Schedule schedule = (Schedule)scheduleList[i];
                XmlElement scheduleElement = xDoc.CreateElement("group");
                XmlAttribute scheduleName = xDoc.CreateAttribute("name");
                scheduleName.InnerText = schedule.ScheduleName;
                scheduleElement.Attributes.Append(scheduleName);
                XmlAttribute scheduleStart = xDoc.CreateAttribute("start");
                scheduleStart.InnerText = schedule.StartTime;
                scheduleElement.Attributes.Append(scheduleStart);

                XmlAttribute scheduleEnd = xDoc.CreateAttribute("end");
                scheduleEnd.InnerText = schedule.EndTime;
                scheduleElement.Attributes.Append(scheduleEnd);

                for (int j = 0; j < schedule.ItemList.Count; j++)
                {
                    Item item = (Item)schedule.ItemList[j];

                    // extract file name without extension as name; 
                    string fullname = item.FileName;

                    XmlElement itemElement = xDoc.CreateElement("pi");
                    XmlAttribute itemName = xDoc.CreateAttribute("name");
                    // The name attribute is the file name up to its first dot: "intro.clip.mp4"
                    // gives "intro". A file name with no dot makes IndexOf return -1 and Substring
                    // throw ArgumentOutOfRangeException, so each item's file name must contain a
                    // dot.
                    itemName.InnerText = fullname.Substring(0, fullname.IndexOf("."));
                    itemElement.Attributes.Append(itemName);

                    XmlAttribute itemFile = xDoc.CreateAttribute("file");
                    itemFile.InnerText = fullname;
                    itemElement.Attributes.Append(itemFile);
                    // Extra attributes depend on the type: pictures get interval and mode, MP3s
                    // get volume, videos get an optional repeat and volume. An item of any other
                    // type is built here but never appended, so it is left out of the file.
                    if (item.ItemType == 1)
                    {
                        XmlAttribute interval = xDoc.CreateAttribute("interval");
                        interval.InnerText = Convert.ToString(item.Interval);
                        itemElement.Attributes.Append(interval);

                        XmlAttribute mode = xDoc.CreateAttribute("mode");
                        mode.InnerText = Convert.ToString(item.ImageSwitchMode);
                        itemElement.Attributes.Append(mode);
                        scheduleElement.AppendChild(itemElement);
                    }
                    if (item.ItemType == 2)
                    {
                        XmlAttribute volume = xDoc.CreateAttribute("volume");
                        volume.InnerText = Convert.ToString(item.Volume);
                        itemElement.Attributes.Append(volume);
                        scheduleElement.AppendChild(itemElement);
                    }
                    if (item.ItemType == 3)
                    {
                        // A repeat count of 0 leaves the attribute out entirely.
                        if (item.Repeat != 0)
                        {
                            XmlAttribute repeat = xDoc.CreateAttribute("repeat");
                            repeat.InnerText = Convert.ToString(item.Repeat);
                            itemElement.Attributes.Append(repeat);
                        }
                        XmlAttribute volume = xDoc.CreateAttribute("volume");
                        volume.InnerText = Convert.ToString(item.Volume);
                        itemElement.Attributes.Append(volume);

                        scheduleElement.AppendChild(itemElement);
                    }
                }
                programeNode.AppendChild(scheduleElement);
            }

            // add default group here, contains all item in schedule default 
            Schedule scheduleDefault = (Schedule)scheduleList[0];
            // The default group copies the items of scheduleList[0], so at least one schedule must
            // exist or the indexer throws ArgumentOutOfRangeException. Its start and end
            // attributes are written empty.
            XmlElement scheduleElementDefault = xDoc.CreateElement("group");
            XmlAttribute scheduleNameDefault = xDoc.CreateAttribute("name");
            scheduleNameDefault.InnerText = "Default";
            scheduleElementDefault.Attributes.Append(scheduleNameDefault);

            XmlAttribute scheduleStartDefault = xDoc.CreateAttribute("start");
            scheduleStartDefault.InnerText = "";
            scheduleElementDefault.Attributes.Append(scheduleStartDefault);

            XmlAttribute scheduleEndDefault = xDoc.CreateAttribute("end");
            scheduleEndDefault.InnerText = "";
            scheduleElementDefault.Attributes.Append(scheduleEndDefault);

            for (int j = 0; j < scheduleDefault.ItemList.Count; j++)
            {
                Item item = (Item)scheduleDefault.ItemList[j];
                string fullname = item.FileName;

                XmlElement itemElement = xDoc.CreateElement("pi");
                XmlAttribute itemName = xDoc.CreateAttribute("name");
                itemName.InnerText = fullname.Substring(0, fullname.IndexOf("."));
                itemElement.Attributes.Append(itemName);

                XmlAttribute itemFile = xDoc.CreateAttribute("file");
                itemFile.InnerText = fullname;
                itemElement.Attributes.Append(itemFile);
                if (item.ItemType == 1)
                {
                    XmlAttribute interval = xDoc.CreateAttribute("interval");
                    interval.InnerText = Convert.ToString(item.Interval);
                    itemElement.Attributes.Append(interval);

                    XmlAttribute mode = xDoc.CreateAttribute("mode");
                    mode.InnerText = Convert.ToString(item.ImageSwitchMode);
                    itemElement.Attributes.Append(mode);
                    scheduleElementDefault.AppendChild(itemElement);
                }
                if (item.ItemType == 2)
                {
                    XmlAttribute volume = xDoc.CreateAttribute("volume");
                    volume.InnerText = Convert.ToString(item.Volume);
                    itemElement.Attributes.Append(volume);
                    scheduleElementDefault.AppendChild(itemElement);
                }
                // In the default group, videos get only a volume attribute, with no repeat even
                // when Repeat is nonzero.
                if (item.ItemType == 3)
                {                   
                    XmlAttribute volume = xDoc.CreateAttribute("volume");
                    volume.InnerText = Convert.ToString(item.Volume);
                    itemElement.Attributes.Append(volume);

                    scheduleElementDefault.AppendChild(itemElement);
                }
            }

            // Appended after all named groups, so the default group is always the root's last
            // child.
            programeNode.AppendChild(scheduleElementDefault);

            // end of adding default group section
            xDoc.Save(Application.StartupPath + "\\PlayList.xml");
        }

        private void SaveToDisk_Click(object sender, EventArgs e)
        {
            // Both this button and File > Save To Disk open the same dialog with this form and
            // pList.
            SaveToDisk saveToDisk = new SaveToDisk(this,pList);
            saveToDisk.ShowDialog();
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            editTreeViewNode();
        }

        /// <summary>
        /// Opens the edit dialog that fits the selected node's level: 0 is the root and does
        /// nothing, 1 is a schedule, 2 is an item. Called by double-click, the Edit button and both
        /// context menus' Edit entries.
        /// </summary>
        private void editTreeViewNode()
        {
            TreeNode selectedNode = treeView1.SelectedNode;
            if (selectedNode != null)
            {
                string name = selectedNode.Text;
                int level = selectedNode.Level;

                if (level == 1)
                {
                    // "Schedule Name:" is 14 characters long, so this is where the name starts.
                    // With "Schedule Name:Morning  Start Time:08:00  End Time:12:00", nameStart is
                    // 14 and IndexOf("Start Time") is 23. The 9 characters "Morning  " are cut out
                    // and trimmed to "Morning".
                    int nameStart = name.IndexOf("Schedule Name:")+14;
                    int nameLength = name.IndexOf("Start Time") - nameStart;
                    string scheduleName = name.Substring(nameStart, nameLength);
                    scheduleName = scheduleName.Trim();
                    // The three-argument AddSchedule constructor takes an existing schedule's
                    // name; adding a schedule uses the two-argument form.
                    AddSchedule addSchedule = new AddSchedule(this, pList, scheduleName);
                    addSchedule.ShowDialog();
                }
                else
                    if (level == 2)
                    {
                        // The item is edited in the schedule of its parent node.
                        string sname = selectedNode.Parent.Text;
                        int nameStart = sname.IndexOf("Schedule Name:") + 14;
                        string scheduleName = sname.Substring(nameStart, sname.IndexOf("Start Time") - nameStart).Trim();
                        if (name.Contains("Picture Name"))
                        {
                            // "Picture Name:" is 13 characters long. For "Picture Name:a.jpg
                            // Interval:5s  Picture Switch Mode:0", picture is 13 and
                            // IndexOf("Interval") is 20, so the 7 characters "a.jpg  " are cut and
                            // trimmed to "a.jpg". The first "Interval" anywhere in the label ends
                            // the name.
                            int picture = name.IndexOf("Picture Name:") + 13;
                            int nameLength = name.IndexOf("Interval") - picture;
                            string pictureName = name.Substring(picture, nameLength);
                            pictureName = pictureName.Trim();
                            AddPicture addPicture = new AddPicture(this, pList, scheduleName, pictureName);
                            addPicture.ShowDialog();
                        }
                        else if (name.Contains("Mp3 Name"))
                        {
                            // "Mp3 Name:" is 9 characters long. For "Mp3 Name:song.mp3
                            // Volume:80", mp3 is 9 and IndexOf("Volume") is 19, so "song.mp3  " is
                            // cut and trimmed to "song.mp3".
                            int mp3 = name.IndexOf("Mp3 Name:") + 9;
                            int nameLength = name.IndexOf("Volume") - mp3;
                            string mp3Name = name.Substring(mp3, nameLength);
                            mp3Name = mp3Name.Trim();
                            AddMp3 addMp3 = new AddMp3(this, pList, scheduleName, mp3Name);
                            addMp3.ShowDialog();
                        }
                        else if (name.Contains("Video Name"))
                            {
                                // "Video Name:" is 11 characters long. The name ends just before "
                                // Volume:" with its leading space, or runs to the end of the label
                                // when no volume part is present.
                                int video = name.IndexOf("Video Name:") + 11;
                                int nameLength = name.Length;
                                string videoName = "";
                                if (name.Contains(" Volume:"))
                                {
                                    nameLength = name.IndexOf(" Volume:") - video;
                                    videoName = name.Substring(video, nameLength);
                                }
                                else
                                {
                                    videoName = name.Substring(video);
                                }
                                videoName = videoName.Trim();
                                AddVideo addVideo = new AddVideo(this,pList,scheduleName,videoName);
                                addVideo.ShowDialog();
                            }
                    }
            }
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            editTreeViewNode();
        }

        /// <summary>
        /// Deletes the selected schedule or item after a Yes/No prompt, first from the tree and
        /// then from pList by name. It does not rebuild the tree; Delete_Click does that
        /// afterwards.
        /// </summary>
        private void deleteNode()
        {
            TreeNode selectedNode = treeView1.SelectedNode;
            if (selectedNode != null)
            {
                if (selectedNode.Level == 1)
                {
                    DialogResult msgResult = MessageBox.Show("If you delete a schedule, all the items under it will be deleted as well." +
                    " Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (msgResult == DialogResult.Yes)
                    {
                        // A removed TreeNode keeps its Text, so the schedule name can still be
                        // parsed after Remove.
                        selectedNode.Remove();
                        string name = selectedNode.Text;
                        int nameStart = name.IndexOf("Schedule Name:") + 14;
                        int nameLength = name.IndexOf("Start Time") - nameStart;
                        string scheduleName = name.Substring(nameStart, nameLength);
                        scheduleName = scheduleName.Trim();
                        pList.removeSchedule(scheduleName);
                    }
                }
                else
                    if (selectedNode.Level == 2)
                    {
                        DialogResult msgResult = MessageBox.Show("Do you want to delete this item?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (msgResult == DialogResult.Yes)
                        {
                            // The parent's label has to be read before selectedNode.Remove(),
                            // because a node taken out of the tree no longer has a Parent.
                            TreeNode parent = selectedNode.Parent;
                            string sname = parent.Text;
                            int nameStart = sname.IndexOf("Schedule Name:") + 14;
                            int nameLength = sname.IndexOf("Start Time") - nameStart;
                            string scheduleName = sname.Substring(nameStart, nameLength);
                            scheduleName = scheduleName.Trim();

                            selectedNode.Remove();
                            string fullname = "";
                            int begin = -1;
                            int length = -1;
                            // Parsed the same way as in editTreeViewNode. A label matching none of
                            // the three markers leaves fullname empty, and that empty name is
                            // still passed to removeItem.
                            string name = selectedNode.Text;
                            if (name.Contains("Picture Name"))
                            {
                                begin = name.IndexOf("Picture Name:") + 13;
                                length = name.IndexOf("Interval") - begin;
                                fullname = name.Substring(begin, length);
                                fullname = fullname.Trim();
                            }
                            else if (name.Contains("Mp3 Name"))
                            {
                                begin = name.IndexOf("Mp3 Name:") + 9;
                                length = name.IndexOf("Volume") - begin;
                                fullname = name.Substring(begin, length);
                                fullname = fullname.Trim();
                            }
                            else if (name.Contains("Video Name"))
                            {
                                begin = name.IndexOf("Video Name:") + 11;
                                length = name.Length;
                                fullname = "";
                                if (name.Contains(" Volume:"))
                                {
                                    length = name.IndexOf(" Volume:") - begin;
                                    fullname = name.Substring(begin, length);
                                }
                                else
                                {
                                    fullname = name.Substring(begin);
                                }
                                fullname = fullname.Trim();
                            }
                            // Items are matched by schedule name and file name, not by their
                            // position in the list.
                            pList.removeItem(scheduleName, fullname);
                        }
                    }
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            deleteNode();
            // The rebuild makes the tree reflect pList as it is after the removal.
            updateTreeView();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The add order fixes the image indexes used everywhere else: 0 for the root, 1
            // schedule, 2 picture, 3 MP3, 4 video.
            il.Images.Add(Properties.Resources.CD);
            il.Images.Add(Properties.Resources._128);
            il.Images.Add(Properties.Resources.p25);
            il.Images.Add(Properties.Resources.Music);
            il.Images.Add(Properties.Resources.Video);
            treeView1.ImageList = il;
            // A root node is added here because updateTreeView has not run yet; it sits in the
            // hidden contentPanel until a list is created or loaded.
            TreeNode node = treeView1.Nodes.Add("Playlist");
            node.ImageIndex = 0;
            // The menu bar stays hidden while the welcome panel is up; createNewList and load show
            // it again.
            menuStrip1.Hide();
            
            this.Text = AppVersion;

            // The current AppVersion contains this phrase, so textBox1 stays hidden and the scroll
            // message cannot be double-clicked for editing.
            if (!AppVersion.Contains("Advertising LCD Playlist Editor"))
            {
                textBox1.Visible = true;                
            }
        }
        /// <summary>
        /// On a right click the node under the pointer is selected first, so the context menu
        /// commands, which all read SelectedNode, act on the node that was clicked. Clicking empty
        /// space sets the selection to null and shows no menu.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
                treeView1.SelectedNode = node;
                if (node != null)
                {
                    // Schedule labels are tested before "Playlist", so a schedule whose name
                    // includes "Playlist" still gets the schedule menu. contextMenuStrip1 adds
                    // items to a schedule or edits or deletes it, contextMenuStrip2 adds a
                    // schedule, and contextMenuStrip3 edits, deletes or moves an item.
                    if (node.Text.Contains("Schedule Name"))
                    {
                        contextMenuStrip1.Show(treeView1, e.X, e.Y);
                        // Setting SelectedImageIndex to the node's own image keeps its icon from
                        // switching to the tree's selected image while it is highlighted.
                        node.SelectedImageIndex = 1;
                    }
                    else if (node.Text.Contains("Playlist"))
                    {
                        contextMenuStrip2.Show(treeView1, e.X, e.Y);
                        node.SelectedImageIndex = 0;
                    }
                    else if (node.Text.Contains("Picture Name"))
                    {
                        contextMenuStrip3.Show(treeView1, e.X, e.Y);
                        node.SelectedImageIndex = 2;
                    }
                    else if (node.Text.Contains("Mp3 Name"))
                    {
                        contextMenuStrip3.Show(treeView1, e.X, e.Y);
                        node.SelectedImageIndex = 3;
                    }
                    else if (node.Text.Contains("Video Name"))
                    {
                        contextMenuStrip3.Show(treeView1, e.X, e.Y);
                        node.SelectedImageIndex = 4;
                    }   
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // A left click only fixes the selected icon; the TreeView itself handles the
                // selection.
                TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
                if (node != null)
                {
                    if (node.Text.Contains("Schedule Name"))
                    {                 
                        node.SelectedImageIndex = 1;
                    }
                    else if (node.Text.Contains("Picture Name"))
                    {                       
                        node.SelectedImageIndex = 2;
                    }
                    else if (node.Text.Contains("Mp3 Name"))
                    {                    
                        node.SelectedImageIndex = 3;
                    }
                    else if (node.Text.Contains("Video Name"))
                    {                      
                        node.SelectedImageIndex = 4;
                    } 
                }
            }            
        }

        private void addPictureToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            addPicture();
        }

        /// <summary>
        /// With a schedule selected, the dialog gets that schedule's name and true; with nothing
        /// selected, the two-argument dialog opens. With the root or an item selected, nothing
        /// happens. Shared by the Add Picture button and the schedule context menu.
        /// </summary>
        private void addPicture()
        {
            TreeNode selectedNode = treeView1.SelectedNode;
            if (selectedNode != null)
            {
                string name = selectedNode.Text;
                if (name.Contains("Schedule Name:"))
                {
                    int nameStart = name.IndexOf("Schedule Name:") + 14;
                    int nameLength = name.IndexOf("Start Time") - nameStart;
                    string scheduleName = name.Substring(nameStart, nameLength);
                    scheduleName = scheduleName.Trim();
                    AddPicture addPicture = new AddPicture(this, pList, scheduleName, true);
                    addPicture.ShowDialog();
                }
            }
            else
            {
                AddPicture addPicture = new AddPicture(this, pList);
                addPicture.ShowDialog();
            }
        }

        private void addMp3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addMp3();
        }

        /// <summary>
        /// Follows the same rules as addPicture for the selected node, opening the MP3 dialog
        /// instead.
        /// </summary>
        private void addMp3()
        {
            TreeNode selectedNode = treeView1.SelectedNode;
            if (selectedNode != null)
            {
                string name = selectedNode.Text;
                if (name.Contains("Schedule Name:"))
                {
                    int nameStart = name.IndexOf("Schedule Name:") + 14;
                    int nameLength = name.IndexOf("Start Time") - nameStart;
                    string scheduleName = name.Substring(nameStart, nameLength);
                    scheduleName = scheduleName.Trim();
                    AddMp3 addMp3 = new AddMp3(this, pList, scheduleName, true);
                    addMp3.ShowDialog();
                }
            }
            else
            {
                AddMp3 addMp3 = new AddMp3(this, pList);
                addMp3.ShowDialog();
            }
        }

        private void addVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addVideo();
        }

        /// <summary>
        /// Follows the same rules as addPicture for the selected node, opening the video dialog
        /// instead.
        /// </summary>
        private void addVideo()
        {
            TreeNode selectedNode = treeView1.SelectedNode;
            if (selectedNode != null)
            {
                string name = selectedNode.Text;
                if (name.Contains("Schedule Name:"))
                {
                    int nameStart = name.IndexOf("Schedule Name:") + 14;
                    int nameLength = name.IndexOf("Start Time") - nameStart;
                    string scheduleName = name.Substring(nameStart, nameLength);
                    scheduleName = scheduleName.Trim();
                    AddVideo addVideo = new AddVideo(this, pList, scheduleName, true);
                    addVideo.ShowDialog();
                }
            }
            else
            {
                AddVideo addVideo = new AddVideo(this, pList);
                addVideo.ShowDialog();
            }
            
            
        }
        
        private void addScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened from the root's context menu, with the same arguments as the Add Schedule
            // button.
            AddSchedule addSchedule = new AddSchedule(this, pList);
            addSchedule.ShowDialog();
        }

        private void editToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            editTreeViewNode();
        }

        /// <summary>
        /// Works like deleteNode for schedules, but items are removed without a confirmation
        /// prompt. For items the parent label is again read before Remove, since the removed node
        /// loses its Parent.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeView1.SelectedNode;
            if (selectedNode != null)
            {
                if (selectedNode.Level == 1)
                {
                    DialogResult msgResult = MessageBox.Show("If you delete a schedule, all the items under it will be deleted as well." +
                    " Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (msgResult == DialogResult.Yes)
                    {
                        selectedNode.Remove();
                        string name = selectedNode.Text;
                        int nameStart = name.IndexOf("Schedule Name:") + 14;
                        int nameLength = name.IndexOf("Start Time") - nameStart;
                        string scheduleName = name.Substring(nameStart, nameLength);
                        scheduleName = scheduleName.Trim();
                        pList.removeSchedule(scheduleName);
                    }
                }
                else
                    if (selectedNode.Level == 2)
                    {
                        TreeNode parent = selectedNode.Parent;
                        string sname = parent.Text;
                        int nameStart = sname.IndexOf("Schedule Name:") + 14;
                        int nameLength = sname.IndexOf("Start Time") - nameStart;
                        string scheduleName = sname.Substring(nameStart, nameLength);
                        scheduleName = scheduleName.Trim();

                        selectedNode.Remove();

                        string fullname = "";
                        int begin = -1;
                        int length = -1;
                        string name = selectedNode.Text;
                        if (name.Contains("Picture Name"))
                        {
                            begin = name.IndexOf("Picture Name:") + 13;
                            length = name.IndexOf("Interval") - begin;
                            fullname = name.Substring(begin, length);
                            fullname = fullname.Trim();
                        }
                        else if (name.Contains("Mp3 Name"))
                        {
                            begin = name.IndexOf("Mp3 Name:") + 9;
                            length = name.IndexOf("Volume") - begin;
                            fullname = name.Substring(begin, length);
                            fullname = fullname.Trim();
                        }
                        else if (name.Contains("Video Name"))
                        {
                            begin = name.IndexOf("Video Name:") + 11;
                            length = name.Length;
                            fullname = "";
                            if (name.Contains(" Volume:"))
                            {
                                length = name.IndexOf(" Volume:") - begin;
                                fullname = name.Substring(begin, length);
                            }
                            else
                            {
                                fullname = name.Substring(begin);
                            }
                            fullname = fullname.Trim();
                        }

                        pList.removeItem(scheduleName, fullname);
                    }
            }
        }

        private void textBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            editScrollMessage();
        }

        /// <summary>
        /// Strips everything up to and including the first colon. For "Scroll Message: Hi: there"
        /// the first colon is at index 14, so " Hi: there" remains and trims to "Hi: there"; colons
        /// later in the message survive.
        /// </summary>
        private void editScrollMessage()
        {
            string message = textBox1.Text;
            if (message != "")
            {
                int index = message.IndexOf("Scroll Message:");
                if (index != -1)
                {
                    message = message.Substring(message.IndexOf(":") + 1);
                    message = message.Trim();

                    AddScrollMessage addScrollMessage = new AddScrollMessage(this, pList, message);
                    addScrollMessage.ShowDialog();
                }
            }
        }

        private void editToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            editTreeViewNode();
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This context menu entry runs deleteNode alone, without the rebuild that Delete_Click
            // adds.
            deleteNode();
        }

        private void aboutMelneLioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This is the playlist editor.\n\nVersion 2.0");
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
           load();
        }

        private void load()
        {
            // Shared by the welcome panel's load button and File > Open.
            OpenFileDialog open = new OpenFileDialog();
            try
            {
                // Only files named PlayList.xml are offered, which is the name SavetoXmlFile
                // writes.
                open.Filter = "Playlist Files (PlayList.xml)|PlayList.xml";
                DialogResult result = open.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The current list is replaced without a save prompt, once the new one has
                    // loaded.
                    Playlist playlist = new Playlist();
                    playlist.Load(open.FileName);
                    pList = playlist;
                    updateTreeView();
                    // updateScrollMessage reads the new pList, so it has to come after the
                    // assignment.
                    updateScrollMessage();
                    WelcomPanel.Hide();
                    contentPanel.Show();

                    menuStrip1.Show();
                }
            }
            catch (Exception)
            {
                // Any failure while loading or displaying is reported as an unsupported playlist.
                MessageBox.Show("Playlist not supported in this version. Please create new play list.", "Error",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The dialog is disposed on every path, including a cancel or a failed load.
                open.Dispose();
            }
                      
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createNewList();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load();
        }

        private void saveToDiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveToDisk saveToDisk = new SaveToDisk(this, pList);
            saveToDisk.ShowDialog();
        }

        /// <summary>
        /// The same logic as the exit button's handler button5_Click.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pList != null && pList.ScheduleList.Count > 0)
            {
                DialogResult result = MessageBox.Show("Do you want to save the current list to the disk before you quite the application?", "Message", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // After Yes, the save dialog is shown, then the form closes.
                    SaveToDisk saveToDisk = new SaveToDisk(this, pList);
                    saveToDisk.ShowDialog();                   
                    // CloseWithoutSave sets exit, so FormClosing does not ask again once the save
                    // dialog returns.
                    this.CloseWithoutSave();
                }
                else
                {                    
                    // Setting exit before Close keeps FormClosing from repeating the question just
                    // answered No.
                    this.exit = true;
                    this.Close();
                }
            }
            else
            {
                // With no list, or a list with no schedules, the form closes without asking.
                this.CloseWithoutSave();
            }
        }

        /// <summary>
        /// A Yes only shows the save dialog and does not start a new list; a No starts a new list
        /// without saving.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you want to save the current list to the disk before you create a new list?", "Message", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                SaveToDisk saveToDisk = new SaveToDisk(this, pList);
                saveToDisk.ShowDialog();               
            }
            else
            {
                this.createNewList();
            }
       }

        private void button4_Click(object sender, EventArgs e)
        {
            load();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Identical to the File > Exit handler: ask about saving only when there is at least
            // one schedule.
            if (pList != null && pList.ScheduleList.Count > 0)
            {
                DialogResult result = MessageBox.Show("Do you want to save the current list to the disk before you quite the application?", "Message", MessageBoxButtons.YesNo);
                if(result == DialogResult.Yes)
                {
                   SaveToDisk saveToDisk = new SaveToDisk(this, pList);
                   saveToDisk.ShowDialog();                    
                   this.CloseWithoutSave();
                }
                else
                {
                    this.exit = true;
                    this.Close();
                }
            }
            else
            {
                this.CloseWithoutSave();
            }           
       }

        /// <summary>
        /// Returns the same string that sets the window title and decides textBox1's visibility.
        /// </summary>
        public string GetAppVersion()
        {
            return AppVersion;
        }

        /// <summary>
        /// Runs on every close, including the title bar's close button. When exit is false and the
        /// list has schedules it offers to save; e.Cancel is never set, so the form still closes
        /// after the save dialog returns.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!exit)
            {
                if (pList != null && pList.ScheduleList.Count > 0)
                {
                    DialogResult result = MessageBox.Show("Do you want to save the current list to the disk before you quite the application?", "Message", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        SaveToDisk saveToDisk = new SaveToDisk(this, pList);
                        saveToDisk.ShowDialog();                       
                    }
                }
            }
        } 

        public void CloseWithoutSave()
        {
            // exit is set before Close so MainForm_FormClosing does not prompt.
            this.exit = true;
            this.Close();            
        }

        // up  and down here
        private TreeNode MoveUp(TreeNode node)
        {
            // Moves the node one place up within its own collection, then calls MoveUpItem to move
            // the matching schedule or item in pList. The same TreeNode object is reinserted and
            // returned, so the caller can select it again.
            TreeNode parentNode = node.Parent;
            TreeView parentTree = node.TreeView;

            // A node with no parent is a top-level node. The tree only ever has the "Playlist"
            // root at that level, so its position is 0 and it stays put.
            if (parentNode == null)
            {
                // it is a node under tree not parent node 
                if (node.TreeView.Nodes.Contains(node))
                {
                    int pos = parentTree.Nodes.IndexOf(node);
                    // if index ==0 not move
                    if (pos > 0)
                    {
                        // For siblings [A, B, C] with B at pos 1, RemoveAt(1) leaves [A, C] and
                        // Insert(0, B) gives [B, A, C].
                        parentTree.Nodes.RemoveAt(pos);
                        parentTree.Nodes.Insert(pos - 1, node);
                    }
                }
            }
            else
            {
                // MoveUpItem works out its own position from pList, so tree and data move together
                // only because the tree was built in pList order.
                int pos = parentNode.Nodes.IndexOf(node);
                // if index == 0, not move 
                if (pos > 0)
                {
                    parentNode.Nodes.RemoveAt(pos);
                    parentNode.Nodes.Insert(pos - 1, node);
                }
            }

            // move items in schedule list
            MoveUpItem(node);
            return node;
        }

        private TreeNode MoveDown(TreeNode node)
        {
            // The mirror of MoveUp: one place down in the tree, then MoveDownItem in pList,
            // returning the same node.
            TreeNode parentNode = node.Parent;
            TreeView parentTree = node.TreeView;

            if (parentNode == null)
            {
                // parentTree is checked here because a node outside any tree has neither Parent
                // nor TreeView.
                if (parentTree != null)
                {
                    if (parentTree.Nodes.Contains(node))
                    {
                        int pos = parentTree.Nodes.IndexOf(node);
                        // if index==node.count- 1;not move
                        if (pos < (parentTree.Nodes.Count -1))
                        {
                            parentTree.Nodes.RemoveAt(pos);
                            parentTree.Nodes.Insert(pos + 1, node);
                        } 
                    }
                }
            }
            else
            {
                int pos = parentNode.Nodes.IndexOf(node);
                // if index==node.count- 1;not move
                if (pos < (parentNode.Nodes.Count-1))
                {
                    parentNode.Nodes.RemoveAt(pos);
                    parentNode.Nodes.Insert(pos + 1, node);
                }
            }

            // move items in schedule list
            MoveDownItem(node);
            return node;
        }
        /// <summary>
        /// Finds the data for a tree node by parsing its label and moves it one place earlier.
        /// Level 1 moves within pList.ScheduleList, level 2 within the parent schedule's ItemList,
        /// and level 0 does nothing. It reads selectedNode.Parent, which still works because MoveUp
        /// reinserts the node before calling it.
        /// </summary>
        private void MoveUpItem(TreeNode selectedNode)
        {
            if (selectedNode != null)
            {
                string name = selectedNode.Text;
                int level = selectedNode.Level;

                if (level == 1)
                {
                    int nameStart = name.IndexOf("Schedule Name:") + 14;
                    int nameLength = name.IndexOf("Start Time") - nameStart;
                    string scheduleName = name.Substring(nameStart, nameLength);
                    scheduleName = scheduleName.Trim();
                    Schedule schedule=pList.FindSchedule(scheduleName);
                    int pos = pList.ScheduleList.IndexOf(schedule);
                    // if index = 0, not move
                    if (pos > 0)
                    {
                        pList.ScheduleList.RemoveAt(pos);
                        pList.ScheduleList.Insert(pos - 1, schedule);
                    }
                }
                else if(level ==2)
                {
                    string fullname = "";
                    int begin = -1;
                    int length = -1;
                    if (name.Contains("Picture Name"))
                    {
                        begin = name.IndexOf("Picture Name:") + 13;
                        length = name.IndexOf("Interval") - begin;
                        fullname = name.Substring(begin, length);
                        fullname = fullname.Trim();
                    }
                    else if (name.Contains("Mp3 Name"))
                    {
                        begin = name.IndexOf("Mp3 Name:") + 9;
                        length = name.IndexOf("Volume") - begin;
                        fullname = name.Substring(begin, length);
                        fullname = fullname.Trim();
                    }
                    else if (name.Contains("Video Name"))
                    {
                        begin = name.IndexOf("Video Name:") + 11;
                        length = name.Length;
                        fullname = "";
                        if(name.Contains(" Volume:"))
                        {
                            length = name.IndexOf(" Volume:") - begin;
                            fullname = name.Substring(begin, length);
                        }
                        else
                        {
                            fullname = name.Substring(begin);
                        }
                        
                        fullname = fullname.Trim();
                    }
                    // A label that matched no item marker leaves fullname empty, and nothing
                    // moves.
                    if (fullname != "")
                    {
                        // The item is found by file name in the schedule of its parent node.
                        string sname = selectedNode.Parent.Text;
                        int nameStart = sname.IndexOf("Schedule Name:") + 14;
                        string scheduleName = sname.Substring(nameStart, sname.IndexOf("Start Time") - nameStart).Trim();
                        Item item = pList.FindItem(scheduleName, fullname);
                        Schedule schedule = pList.FindSchedule(scheduleName);
                        // The position comes from the data list, independent of where the tree
                        // node now sits.
                        int pos = schedule.ItemList.IndexOf(item);
                        // if the pos==0, not move
                        if (pos > 0)
                        {
                            schedule.ItemList.RemoveAt(pos);
                            schedule.ItemList.Insert(pos - 1, item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The mirror of MoveUpItem: one place later in ScheduleList or in the parent schedule's
        /// ItemList, with labels parsed the same way.
        /// </summary>
        private void MoveDownItem(TreeNode selectedNode)
        {
            if (selectedNode != null)
            {
                string name = selectedNode.Text;
                int level = selectedNode.Level;

                if (level == 1)
                {
                    int nameStart = name.IndexOf("Schedule Name:") + 14;
                    int nameLength = name.IndexOf("Start Time") - nameStart;
                    string scheduleName = name.Substring(nameStart, nameLength);
                    scheduleName = scheduleName.Trim();
                    Schedule schedule = pList.FindSchedule(scheduleName);
                    int pos = pList.ScheduleList.IndexOf(schedule);

                    // if pos <count, it can be move
                    if (pos < pList.ScheduleList.Count -1)
                    {
                        pList.ScheduleList.RemoveAt(pos);
                        pList.ScheduleList.Insert(pos + 1, schedule);
                    }
                }
                else if (level == 2)
                {
                    string fullname = "";
                    int begin = -1;
                    int length = -1;
                    if (name.Contains("Picture Name"))
                    {
                        begin = name.IndexOf("Picture Name:") + 13;
                        length = name.IndexOf("Interval") - begin;
                        fullname = name.Substring(begin, length);
                        fullname = fullname.Trim();
                    }
                    else if (name.Contains("Mp3 Name"))
                    {
                        begin = name.IndexOf("Mp3 Name:") + 9;
                        length = name.IndexOf("Volume") - begin;
                        fullname = name.Substring(begin, length);
                        fullname = fullname.Trim();
                    }
                    else if (name.Contains("Video Name"))
                    {
                        begin = name.IndexOf("Video Name:") + 11;
                        length = name.Length;
                        fullname = "";
                        if (name.Contains(" Volume:"))
                        {
                            length = name.IndexOf(" Volume:") - begin;
                            fullname = name.Substring(begin, length);
                        }
                        else
                        {
                            fullname = name.Substring(begin);
                        }
                        
                        fullname = fullname.Trim();
                    }
                    // An empty fullname means the label matched no item marker, so nothing moves.
                    if (fullname != "")
                    {
                        string sname = selectedNode.Parent.Text;
                        int nameStart = sname.IndexOf("Schedule Name:") + 14;
                        string scheduleName = sname.Substring(nameStart, sname.IndexOf("Start Time") - nameStart).Trim();
                        Item item = pList.FindItem(scheduleName, fullname);
                        Schedule schedule = pList.FindSchedule(scheduleName);
                        int pos = schedule.ItemList.IndexOf(item);
                        // if the pos is the last one, not move
                        if (pos < schedule.ItemList.Count-1)
                        {
                            schedule.ItemList.RemoveAt(pos);
                            schedule.ItemList.Insert(pos + 1, item);
                        }
                    }
                }
            }
        }

        private void Up_Click(object sender, EventArgs e)
        {
            // By default a TreeView hides its selection highlight while it lacks focus, so
            // focusing it keeps the moved node visibly selected after the button click.
            treeView1.Focus();
            TreeNode selectNode = treeView1.SelectedNode;
            if (selectNode != null)
            {
                TreeNode node = MoveUp(selectNode);
                // The node was removed and reinserted, so it is selected again explicitly.
                treeView1.SelectedNode = node;
            }
        }

        private void down_Click(object sender, EventArgs e)
        {
            treeView1.Focus();
            TreeNode selectNode = treeView1.SelectedNode;
            if (selectNode != null)
            {
                TreeNode node = MoveDown(selectNode);
                treeView1.SelectedNode = node;
            }
        }

        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu version, which skips the Focus call the Up button makes.
            TreeNode selectNode = treeView1.SelectedNode;
            if (selectNode != null)
            {
                TreeNode node = MoveUp(selectNode);
                treeView1.SelectedNode = node;
            }
        }

        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode selectNode = treeView1.SelectedNode;
            if (selectNode != null)
            {
                TreeNode node = MoveDown(selectNode);
                treeView1.SelectedNode = node;
            }
        }
    }
}
