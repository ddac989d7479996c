/*
 * A see-through window for building numbered lists of places, each with a name, a description and
 * a picture, kept per project under the user's Pictures folder. At start-up and from File > Open,
 * openProjectDialog asks Form2 for a project. It sets the path fields that every handler shares,
 * then either loads the project's CSV through OpenExistingFile or creates the project's folder.
 * Pictures come from a screen grab through the transparent picture box, or from a file.
 * btnAddLoci_Click stores each picture beside the CSV, named by room number, and adds a row;
 * RemoveLoci deletes both. Save writes the list back to the CSV, and the slideshow steps through
 * the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;


namespace MemoryPalace
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Full path of the project's CSV, set by openProjectDialog and used by Save and the title
        /// bar.
        /// </summary>
        string strFilePath = "No File Selected";
        /// <summary>
        /// For an opened project this ends in a slash, which OpenExistingFile relies on when it
        /// appends an image file name.
        /// </summary>
        string strFolderPath = "No Folder Path Selected";
        /// <summary>
        /// Project name; image paths are built as strBasePath/strFolderName/file, not from
        /// strFolderPath.
        /// </summary>
        string strFolderName = "No Folder Selected";
        /// <summary>
        /// Set in the constructor to the user's Pictures folder; each project is a subfolder of it.
        /// </summary>
        string strBasePath = "No Base Path Selected";
        string strVersion = "v2.02";

        public Form1()
        {
            InitializeComponent();
            // lblLoci and lblDescription are empty, so they are zero-width. Under Mono a zero-width
            // child window breaks the stacking of the controls after it, and the buttons end up
            // under pctBackground. Hidden, they show the same and take no part in the stacking.
            this.lblLoci.Visible = false;
            this.lblDescription.Visible = false;
            this.TopMost = true;
            this.BackColor = Color.Gainsboro;
            // With the form colour as the transparency key, Gainsboro areas let the screen behind
            // the window show through. pctLoci, with a transparent background and no image,
            // becomes a window onto what btnCaptureImage grabs.
            this.TransparencyKey = Color.Gainsboro;
            this.pctLoci.SizeMode = PictureBoxSizeMode.Normal;
            this.pctLoci.BackColor = Color.Transparent;
            // Only the header is removed; every row still carries a fourth subitem holding the
            // image file name, read elsewhere as SubItems[3].
            this.listViewLoci.Columns.RemoveAt(3);
            this.txtRoom.Text = "001";    
            this.lblTextOverImage.Visible = false;
            this.txtInterval.Text = "5";
            this.lblVersion.Text = strVersion;

            strBasePath = Environment.ExpandEnvironmentVariables("%USERPROFILE%/Pictures");

            // The picture is loaded into a temporary and copied so the file is released at once; a
            // Bitmap built from a path keeps that file open until it is disposed.
            using (var bmpTemp = new Bitmap("images/instructions_640x480.jpg"))
            {
                this.pctLoci.Image = new Bitmap(bmpTemp);
            }

            this.lblMode.Text = "REVIEW MODE";
            this.pctLED.Visible = false;
            // Starts the LED blink in timer1_Tick.
            timer1.Start();
            this.timer1.Enabled = true;
            // Shown before the modal project dialog so the main window is already on screen behind
            // it.
            this.Show();

            openProjectDialog();  //show dialog for Input files  
           
        }
        private void openProjectDialog()
        {
            ClearItems();
            Form2 frmInitial = new Form2();
            
            // Modal, so the radio buttons and inputs are read only after Form2 closes.
            frmInitial.ShowDialog();

            // If neither option is checked, the form stays cleared and the path fields keep their
            // previous values.
            if (frmInitial.radioButton1.Checked)
            {//load an existing file
                // Project "X" resolves to Pictures/X/X.csv. strFolderPath keeps its trailing
                // slash because OpenExistingFile appends a bare file name to it.
                strFilePath = strBasePath + "/" +frmInitial.lstExistingProjects.SelectedItem.ToString()+ "/" + frmInitial.lstExistingProjects.SelectedItem.ToString() + ".csv";
                strFolderPath = strBasePath + "/" + frmInitial.lstExistingProjects.SelectedItem.ToString() + "/";
                strFolderName = frmInitial.lstExistingProjects.SelectedItem.ToString();
                
                OpenExistingFile(strFilePath);
                this.Text = "Memory Palace - " + strFolderName;
            }
            else if (frmInitial.radioButton2.Checked)
            {//create a new project and new save file
                strFilePath = strBasePath + "/" + frmInitial.txtNewProject.Text + "/" + frmInitial.txtNewProject.Text + ".csv";
                // No trailing slash here; image paths use strBasePath and strFolderName instead.
                strFolderPath = strBasePath + "/" + frmInitial.txtNewProject.Text;
                strFolderName = frmInitial.txtNewProject.Text;
                System.IO.Directory.CreateDirectory(strFolderPath);
                this.Text = "Memory Palace - " + strFolderName;
                ClearItems();
                 
                // The list was just cleared, so this gives "001".
                this.txtRoom.Text = calcNextNumber(true);
                // Overwrites the title set above, so it ends showing the full CSV path.
                this.Text = "Memory Palace - " + strFilePath;
                
            }


        }
        
        /// <summary>
        /// Adds a row, or updates the row whose room number equals txtRoom exactly as text ("7"
        /// does not match "007"). If several rows match, the last one found is replaced.
        /// </summary>
        private void btnAddLoci_Click(object sender, EventArgs e)
        {
            
            int savedFlag = 0;
            ListViewItem duplicate = null;
            //Allow users to update existing items
            for (int i = 0; i < this.listViewLoci.Items.Count; i++)
            {
                // Rows are keyed by room number, whichever row is picked in the list.
                if (this.listViewLoci.Items[i].SubItems[0].Text == txtRoom.Text)
                {//if the record exists in the list - delete it once the new one passes the checks
                    duplicate = this.listViewLoci.Items[i];
                } // end if
            }

           // Plays on every click, before any field is checked.
           SoundPlayer sound = new SoundPlayer("audio/notify.wav");
                    sound.Play();
            
            string filename = txtRoom.Text + ".jpg";
            string room = txtRoom.Text;
            string sloci = txtLoci.Text;
            string description = txtDescription.Text;
            string imageLocation = filename;
            string savePath = strBasePath + "/" + strFolderName + "/" + filename;
            int num;
            // Non-numeric text leaves num at 0, which fails the range check below.
            int.TryParse(room, out num);
            if (room != "" && sloci != "" && description != "" && imageLocation != "" && this.pctLoci.Image != null)
            {
                // Range(1, 999) holds 1 through 999, so 0, 1000 or text lands here.
                if (Enumerable.Range(1, 999).Contains(num) == false)
                {
                    MessageBox.Show("Please Enter A Value Between 1 and 1000");
                }
                else if (duplicate == null && File.Exists(savePath))
                {
                    // A new room number never overwrites an image file already in the project
                    // folder.
                    MessageBox.Show("File already exists");
                }
                else {
                    // Removing the old row also deletes its image file, so the save below writes
                    // afresh under the same name.
                    if (duplicate != null) RemoveLoci(duplicate);
                    this.pctLoci.Image.Save(savePath);
                    savedFlag = 1;
                    ListViewItem item = new ListViewItem(room ?? "");
                    item.SubItems.Add(sloci ?? "");
                    item.SubItems.Add(description ?? "");
                    // Only the file name is stored; readers prefix the project folder.
                    item.SubItems.Add(imageLocation ?? "");
                    listViewLoci.Items.Add(item);

                    //add image to interface
                    using (var bmpTemp = new Bitmap(savePath))
                    {
                        // Same copy pattern as in the constructor, so the saved file stays
                        // unlocked and RemoveLoci can later delete it.
                        this.pctLoci.Image = new Bitmap(bmpTemp);
                    }

                    // Text sort; zero-padding from calcNextNumber keeps "002" before "010".
                    listViewLoci.Sorting = SortOrder.Ascending;
                } //end if else
            }
            else {MessageBox.Show("Please Fill Out All Required Fields"); }

            // After an update or a failed check the fields keep their values. Only a fresh add that
            // was saved clears them and moves to the next number.
            if (duplicate == null && savedFlag == 1)
            {
                txtLoci.Text = "";
                txtDescription.Text = "";
                filename = "";

                // Resets to the grid in capture mode, ready for the next place.
                pctLoci.Image = new Bitmap("images/grid_800x600.png");
                this.lblMode.Text = "CAPTURE MODE";
                this.pctLED.Visible = true;


                // Example: rows 001 and 002 give "003".
                this.txtRoom.Text = calcNextNumber(true);
            }
        }

        /// <summary>
        /// Deletes the selected row and its image file, then resets the inputs for a new entry.
        /// </summary>
        private void btnRemoveLoci_Click(object sender, EventArgs e)
        {
            if (listViewLoci.SelectedItems.Count > 0) 
            {
                RemoveLoci(this.listViewLoci.SelectedItems[0]);
                MessageBox.Show("Item Deleted");

                // Recomputed from the rows that remain: deleting 003 from 001..003 gives "003"
                // again.
                this.txtRoom.Text = calcNextNumber(false);
                
                
                txtLoci.Text = "";
                txtDescription.Text = "";

                pctLoci.Image = new Bitmap("images/grid_800x600.png");
                this.lblMode.Text = "CAPTURE MODE";
                this.pctLED.Visible = true;
            }
            else
                MessageBox.Show("Please Select An Item First");
        }

        /// <summary>
        /// Also fires when the selection is cleared; with nothing selected it only switches to
        /// review mode.
        /// </summary>
        private void listViewLoci_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listViewLoci.SelectedItems.Count > 0)
            {
                // The image is looked up in strBasePath/strFolderName, using the file name held in
                // the hidden fourth subitem.
                string filename = strBasePath + "/" + strFolderName + "/" + this.listViewLoci.SelectedItems[0].SubItems[3].Text;
                if (File.Exists(filename))
                {
                    //add image to interface
                    using (var bmpTemp = new Bitmap(filename))
                    {
                        this.pctLoci.Image = new Bitmap(bmpTemp);
                    }

                    txtRoom.Text = this.listViewLoci.SelectedItems[0].SubItems[0].Text;
                    txtLoci.Text = this.listViewLoci.SelectedItems[0].SubItems[1].Text;
                    txtDescription.Text = this.listViewLoci.SelectedItems[0].SubItems[2].Text;
                }
                else
                    MessageBox.Show("Image does not exist for this record");
            }
            this.lblMode.Text = "REVIEW MODE";
            this.pctLED.Visible = false;
        }

        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Unlike the other loads, this keeps the chosen file open while it is the
                // displayed image.
                pctLoci.Image = new Bitmap(ofd.FileName);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openProjectDialog();

        }

        /// <summary>
        /// Overwrites the CSV with one line per row: four double-quoted fields with commas turned
        /// into "~", ending in CRLF. Example: 001, "Hall, east", "Red door", 001.jpg becomes
        /// "001","Hall~ east","Red door","001.jpg".
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Create a file to write to. 
            StreamWriter sw = new StreamWriter(strFilePath);
            for (int i = 0; i < this.listViewLoci.Items.Count; i++)
            {
                string line = "\"" + listViewLoci.Items[i].SubItems[0].Text.Replace(",", "~") + "\"," +
                    "\"" + listViewLoci.Items[i].SubItems[1].Text.Replace(",", "~") + "\"," +
                    "\"" + listViewLoci.Items[i].SubItems[2].Text.Replace(",", "~") + "\"," +
                    "\"" + listViewLoci.Items[i].SubItems[3].Text.Replace(",", "~") + "\"" + "\r\n";
                sw.Write(line);
            }
            sw.Close();
            sw.Dispose();
            MessageBox.Show("File Saved Successfully To:"+strFilePath);
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Memory Palace ver 2.2" + " December 2018");
        }
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearItems();
        }
        private void btnCaptureImage_Click(object sender, EventArgs e)
        {
            pctLoci.Image = null;
            // Repaints now so the grab below sees through the empty box instead of the previous
            // picture.
            pctLoci.Refresh();
            SoundPlayer sound = new SoundPlayer("audio/shutter.wav");
            sound.Play();
            // White until the next timer tick sets it back to green.
            pctLED.BackColor = Color.White;
            Bitmap bitmap = new Bitmap(800,600);
            Graphics graphics = Graphics.FromImage(bitmap);
            // Copies an 800x600 area starting 9 px right of and 56 px below the window's top-left
            // corner, matching pctLoci's size.
            graphics.CopyFromScreen(this.Left + 9, this.Top + 56, 0, 0, bitmap.Size);
            graphics.Dispose();
            pctLoci.Image = bitmap;
            btnAddLoci.Enabled = true;
            lblMode.Text = "CAPTURED";
            this.pctLED.Visible = false;
        }
        /// <summary>
        /// Deletes the row's image file if present, then the row; a missing file is skipped without
        /// error.
        /// </summary>
        private void RemoveLoci(ListViewItem item)
        {

            string fileToDelete = strBasePath + "/" + strFolderName + "/" + item.SubItems[3].Text;
            if (File.Exists(fileToDelete)) File.Delete(fileToDelete);
            this.listViewLoci.Items.Remove(item);
        }

        /// <summary>
        /// Clicking the picture swaps in the grid overlay and re-enters capture mode.
        /// </summary>
        private void pctLoci_Click(object sender, EventArgs e)
        {
            pctLoci.Image = new Bitmap("images/grid_800x600.png");
            this.lblMode.Text = "CAPTURE MODE";
            this.pctLED.Visible = true;
        }

        /// <summary>
        /// With no Interval set in the designer, the Timer uses its 100 ms default. Any colour
        /// other than green, including white after a capture, becomes green.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (pctLED.BackColor == Color.Green)
                pctLED.BackColor = Color.Gray;
            else
                pctLED.BackColor = Color.Green;
        }

        /// <summary>
        /// Returns one more than the largest room number in the list, padded to three digits. Text
        /// that will not parse counts as 0. Example: rows "001", "012", "x" give max 12, so "013";
        /// an empty list gives "001", and 999 gives "1000".
        /// </summary>
        private string calcNextNumber(bool boolIncrement)
        {
            int i = 0,j;
            int max = 0;
            string str = "";
            for (i = 0; i < this.listViewLoci.Items.Count; i++)
            {
                str = this.listViewLoci.Items[i].SubItems[0].Text;
                int.TryParse(str,out j);
                if (max<j)
                    max = j;
            }
            max = max+1;
            if (max < 10)
                str = "00" + max.ToString();
            else if (max < 100)
                str = "0" + max.ToString();
            else
                str = max.ToString();
            return str;
        }
        /// <summary>
        /// Appends the file's rows to the current list; callers clear it first. Each line needs at
        /// least four comma-separated fields; quotes are stripped and "~" turned back into commas.
        /// </summary>
        public void OpenExistingFile(string inputString)
        {            
            try
            {
                StreamReader sr = new StreamReader(inputString);
                string UnTokenized;
                //Open file and load each line into listViewLoci
                while ((UnTokenized = sr.ReadLine()) != null)
                {
                    //split by commas
                    string[] Tokenized = UnTokenized.Split(',');
                    Tokenized[0] = Tokenized[0].Replace("\"", "");                    
                    Tokenized[0] = Tokenized[0].Replace("~", ",");
                    ListViewItem item = new ListViewItem(Tokenized[0]);

                    for (int j = 1; j < 4; j++)
                    {
                        Tokenized[j] = Tokenized[j].Replace("\"", "");
                        Tokenized[j] = Tokenized[j].Replace("~", ",");
                        item.SubItems.Add(Tokenized[j]);
                    }
                    listViewLoci.Items.Add(item);
                }
                sr.Close();
                sr.Dispose();
                //display first image in sequence, if the file has rows and that image is there
                string imgLoc = listViewLoci.Items.Count > 0 ? strFolderPath + listViewLoci.Items[0].SubItems[3].Text : "";
                // File.Exists("") is false, so an empty list leaves the picture unchanged.
                if (File.Exists(imgLoc))
                    using (var bmpTemp = new Bitmap(imgLoc))
                    {
                        this.pctLoci.Image = new Bitmap(bmpTemp);
                    }

                this.lblMode.Text = "REVIEW MODE";
                this.pctLED.Visible = false;
                // Picks the next free room number after the loaded rows.
                this.txtRoom.Text = calcNextNumber(true);
                this.Text = "Memory Palace - " + strFilePath;
            }
            catch (IOException)
            {
                // Only IOException is caught here; other errors propagate to the caller.
                MessageBox.Show("There was a problem opening that file. \r\nPlease try to open another file");
            }
        }

        /// <summary>
        /// Resets the list and inputs only; the project path fields are left as they are.
        /// </summary>
        public void ClearItems()
        {
            this.listViewLoci.Items.Clear();
            this.pctLoci.Image = null;
            this.txtDescription.Text = "";
            this.txtLoci.Text = "";
            this.txtRoom.Text = "";
        }


        /// <summary>
        /// Clicking the "#" label refills the room box with the next free number.
        /// </summary>
        private void lblRoom_Click(object sender, EventArgs e)
        {
            this.txtRoom.Text = calcNextNumber(true);
        }

        /// <summary>
        /// Shows each row in turn with its room number and description over the picture; selecting
        /// a row loads its image through listViewLoci_SelectedIndexChanged.
        /// </summary>
        private async void btnSlideShow_Click(object sender, EventArgs e)
        {
            int i = 0;
            for (i = 0; i < this.listViewLoci.Items.Count; i++)
            {
                this.listViewLoci.Items[i].Selected = false;
            }
            this.lblTextOverImage.Visible = true;
           
            int interval = 0;
            int.TryParse(txtInterval.Text, out interval);
            // Seconds to milliseconds: "5" gives 5000; non-numeric text gives 0, so slides advance
            // with no pause.
            interval = interval * 1000;
            for (i = 0; i < this.listViewLoci.Items.Count; i++)
            {
                // Giving the list focus makes the selected row's highlight visible.
                this.listViewLoci.Select();
                this.listViewLoci.Items[i].Focused = true;
                this.listViewLoci.Items[i].Selected = true;
                this.lblTextOverImage.Text = this.listViewLoci.Items[i].SubItems[0].Text + ":  "+ this.listViewLoci.Items[i].SubItems[2].Text;

                // The slide is painted first. The interval is awaited, so the UI thread keeps
                // handling messages while the slide shows.
                Application.DoEvents();
                // Awaiting, rather than sleeping, lets the form keep responding between slides.
                await Task.Delay(interval);
                this.listViewLoci.Items[i].Focused = false;
                listViewLoci.Items[i].Selected = false;
            }
            lblTextOverImage.Visible = false;

        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // Opens the Pictures base folder, not the current project's folder.
            System.Diagnostics.Process.Start("explorer.exe", strBasePath);

        }

        /// <summary>
        /// A width of 1100 reveals the list, which starts at x 800; a width of 820 hides it.
        /// </summary>
        private void btnResize_Click(object sender, EventArgs e)
        {
            if (btnResize.Text == ">")
            {
                this.Width = 1100;
                this.btnResize.Text = "<";
            }
            else
            {
                this.Width = 820;
                this.btnResize.Text = ">";
            }
        }
    }
}
