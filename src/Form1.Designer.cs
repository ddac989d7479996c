namespace MemoryPalace
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listViewLoci = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pctLoci = new System.Windows.Forms.PictureBox();
            this.btnAddLoci = new System.Windows.Forms.Button();
            this.btnRemoveLoci = new System.Windows.Forms.Button();
            this.txtRoom = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSelectImage = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCaptureImage = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtWorkingFolder = new System.Windows.Forms.TextBox();
            this.lblRoom = new System.Windows.Forms.Label();
            this.lblLoci = new System.Windows.Forms.Label();
            this.txtLoci = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pctMode = new System.Windows.Forms.PictureBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.pctLED = new System.Windows.Forms.PictureBox();
            this.pctBackground = new System.Windows.Forms.PictureBox();
            this.btnResize = new System.Windows.Forms.Button();
            this.btnSlideShow = new System.Windows.Forms.Button();
            this.lblTextOverImage = new System.Windows.Forms.Label();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSeparator1 = new System.Windows.Forms.Label();
            this.lblSeparator2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLoci)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewLoci
            // 
            this.listViewLoci.BackColor = System.Drawing.Color.White;
            this.listViewLoci.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewLoci.FullRowSelect = true;
            this.listViewLoci.GridLines = true;
            this.listViewLoci.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewLoci.Location = new System.Drawing.Point(800, 24);
            this.listViewLoci.Name = "listViewLoci";
            this.listViewLoci.Size = new System.Drawing.Size(475, 699);
            this.listViewLoci.TabIndex = 7;
            this.listViewLoci.TabStop = false;
            this.listViewLoci.UseCompatibleStateImageBehavior = false;
            this.listViewLoci.View = System.Windows.Forms.View.Details;
            this.listViewLoci.SelectedIndexChanged += new System.EventHandler(this.listViewLoci_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Room";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Loci";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Description";
            this.columnHeader3.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ImageURL";
            this.columnHeader4.Width = 0;
            // 
            // pctLoci
            // 
            this.pctLoci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctLoci.Location = new System.Drawing.Point(0, 24);
            this.pctLoci.Name = "pctLoci";
            this.pctLoci.Size = new System.Drawing.Size(800, 600);
            this.pctLoci.TabIndex = 1;
            this.pctLoci.TabStop = false;
            this.pctLoci.Click += new System.EventHandler(this.pctLoci_Click);
            // 
            // btnAddLoci
            // 
            this.btnAddLoci.BackColor = System.Drawing.Color.White;
            this.btnAddLoci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLoci.Image = ((System.Drawing.Image)(resources.GetObject("btnAddLoci.Image")));
            this.btnAddLoci.Location = new System.Drawing.Point(159, 656);
            this.btnAddLoci.Name = "btnAddLoci";
            this.btnAddLoci.Size = new System.Drawing.Size(70, 57);
            this.btnAddLoci.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnAddLoci, "Add to list");
            this.btnAddLoci.UseVisualStyleBackColor = false;
            this.btnAddLoci.Click += new System.EventHandler(this.btnAddLoci_Click);
            // 
            // btnRemoveLoci
            // 
            this.btnRemoveLoci.BackColor = System.Drawing.Color.White;
            this.btnRemoveLoci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveLoci.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveLoci.Image")));
            this.btnRemoveLoci.Location = new System.Drawing.Point(231, 656);
            this.btnRemoveLoci.Name = "btnRemoveLoci";
            this.btnRemoveLoci.Size = new System.Drawing.Size(74, 57);
            this.btnRemoveLoci.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnRemoveLoci, "Delete from list");
            this.btnRemoveLoci.UseVisualStyleBackColor = false;
            this.btnRemoveLoci.Click += new System.EventHandler(this.btnRemoveLoci_Click);
            // 
            // txtRoom
            // 
            this.txtRoom.BackColor = System.Drawing.Color.White;
            this.txtRoom.Location = new System.Drawing.Point(22, 631);
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.Size = new System.Drawing.Size(35, 20);
            this.txtRoom.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtRoom, "This is the sequence number");
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Location = new System.Drawing.Point(170, 631);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(626, 20);
            this.txtDescription.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtDescription, "Enter what you want to remember here");
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.BackColor = System.Drawing.Color.White;
            this.btnSelectImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectImage.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectImage.Image")));
            this.btnSelectImage.Location = new System.Drawing.Point(89, 656);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(68, 57);
            this.btnSelectImage.TabIndex = 4;
            this.btnSelectImage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnSelectImage, "Import picture from file");
            this.btnSelectImage.UseVisualStyleBackColor = false;
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(964, 24);
            this.menuStrip1.TabIndex = 11;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.clearToolStripMenuItem.Text = "Clear Items";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnCaptureImage
            // 
            this.btnCaptureImage.BackColor = System.Drawing.Color.White;
            this.btnCaptureImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaptureImage.Image = ((System.Drawing.Image)(resources.GetObject("btnCaptureImage.Image")));
            this.btnCaptureImage.Location = new System.Drawing.Point(22, 656);
            this.btnCaptureImage.Name = "btnCaptureImage";
            this.btnCaptureImage.Size = new System.Drawing.Size(65, 57);
            this.btnCaptureImage.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnCaptureImage, "Take photo of current location");
            this.btnCaptureImage.UseVisualStyleBackColor = true;
            this.btnCaptureImage.Click += new System.EventHandler(this.btnCaptureImage_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtWorkingFolder
            // 
            this.txtWorkingFolder.Location = new System.Drawing.Point(749, 692);
            this.txtWorkingFolder.Name = "txtWorkingFolder";
            this.txtWorkingFolder.Size = new System.Drawing.Size(47, 20);
            this.txtWorkingFolder.TabIndex = 0;
            this.txtWorkingFolder.TabStop = false;
            this.txtWorkingFolder.Visible = false;
            // 
            // lblRoom
            // 
            this.lblRoom.AutoSize = true;
            this.lblRoom.BackColor = System.Drawing.Color.White;
            this.lblRoom.Location = new System.Drawing.Point(7, 634);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new System.Drawing.Size(14, 13);
            this.lblRoom.TabIndex = 2;
            this.lblRoom.Text = "#";
            this.lblRoom.Click += new System.EventHandler(this.lblRoom_Click);
            // 
            // lblLoci
            // 
            this.lblLoci.AutoSize = true;
            this.lblLoci.BackColor = System.Drawing.Color.White;
            this.lblLoci.Location = new System.Drawing.Point(68, 532);
            this.lblLoci.Name = "lblLoci";
            this.lblLoci.Size = new System.Drawing.Size(0, 13);
            this.lblLoci.TabIndex = 3;
            // 
            // txtLoci
            // 
            this.txtLoci.BackColor = System.Drawing.Color.White;
            this.txtLoci.Location = new System.Drawing.Point(59, 631);
            this.txtLoci.Name = "txtLoci";
            this.txtLoci.Size = new System.Drawing.Size(107, 20);
            this.txtLoci.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtLoci, "Enter the location name here");
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.White;
            this.lblDescription.Location = new System.Drawing.Point(175, 532);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(0, 13);
            this.lblDescription.TabIndex = 4;
            // 
            // pctMode
            // 
            this.pctMode.BackColor = System.Drawing.Color.Gray;
            this.pctMode.Location = new System.Drawing.Point(0, 606);
            this.pctMode.Name = "pctMode";
            this.pctMode.Size = new System.Drawing.Size(800, 17);
            this.pctMode.TabIndex = 12;
            this.pctMode.TabStop = false;
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = System.Drawing.Color.Gray;
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(691, 608);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(105, 13);
            this.lblMode.TabIndex = 13;
            this.lblMode.Text = "CAPTURE MODE";
            // 
            // pctLED
            // 
            this.pctLED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pctLED.Location = new System.Drawing.Point(671, 609);
            this.pctLED.Name = "pctLED";
            this.pctLED.Size = new System.Drawing.Size(10, 10);
            this.pctLED.TabIndex = 14;
            this.pctLED.TabStop = false;
            // 
            // pctBackground
            // 
            this.pctBackground.BackColor = System.Drawing.Color.White;
            this.pctBackground.Location = new System.Drawing.Point(0, 606);
            this.pctBackground.Name = "pctBackground";
            this.pctBackground.Size = new System.Drawing.Size(964, 117);
            this.pctBackground.TabIndex = 15;
            this.pctBackground.TabStop = false;
            // 
            // btnResize
            // 
            this.btnResize.BackColor = System.Drawing.Color.White;
            this.btnResize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResize.Location = new System.Drawing.Point(749, 657);
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(47, 23);
            this.btnResize.TabIndex = 16;
            this.btnResize.Text = ">";
            this.btnResize.UseVisualStyleBackColor = false;
            this.btnResize.Visible = false;
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // btnSlideShow
            // 
            this.btnSlideShow.BackColor = System.Drawing.Color.White;
            this.btnSlideShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlideShow.Location = new System.Drawing.Point(437, 661);
            this.btnSlideShow.Name = "btnSlideShow";
            this.btnSlideShow.Size = new System.Drawing.Size(116, 23);
            this.btnSlideShow.TabIndex = 17;
            this.btnSlideShow.Text = "SLIDESHOW";
            this.toolTip1.SetToolTip(this.btnSlideShow, "Start slideshow with images");
            this.btnSlideShow.UseVisualStyleBackColor = false;
            this.btnSlideShow.Click += new System.EventHandler(this.btnSlideShow_Click);
            // 
            // lblTextOverImage
            // 
            this.lblTextOverImage.AutoSize = true;
            this.lblTextOverImage.BackColor = System.Drawing.Color.White;
            this.lblTextOverImage.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14F);
            this.lblTextOverImage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTextOverImage.Location = new System.Drawing.Point(18, 555);
            this.lblTextOverImage.Name = "lblTextOverImage";
            this.lblTextOverImage.Size = new System.Drawing.Size(50, 22);
            this.lblTextOverImage.TabIndex = 18;
            this.lblTextOverImage.Text = "Text";
            // 
            // txtInterval
            // 
            this.txtInterval.BackColor = System.Drawing.Color.White;
            this.txtInterval.Location = new System.Drawing.Point(437, 690);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(35, 20);
            this.txtInterval.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(474, 694);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "second interval";
            // 
            // lblSeparator1
            // 
            this.lblSeparator1.AutoSize = true;
            this.lblSeparator1.BackColor = System.Drawing.SystemColors.Window;
            this.lblSeparator1.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F);
            this.lblSeparator1.ForeColor = System.Drawing.Color.LightGray;
            this.lblSeparator1.Location = new System.Drawing.Point(396, 656);
            this.lblSeparator1.Name = "lblSeparator1";
            this.lblSeparator1.Size = new System.Drawing.Size(35, 54);
            this.lblSeparator1.TabIndex = 21;
            this.lblSeparator1.Text = "|";
            // 
            // lblSeparator2
            // 
            this.lblSeparator2.AutoSize = true;
            this.lblSeparator2.BackColor = System.Drawing.SystemColors.Window;
            this.lblSeparator2.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F);
            this.lblSeparator2.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblSeparator2.Location = new System.Drawing.Point(574, 656);
            this.lblSeparator2.Name = "lblSeparator2";
            this.lblSeparator2.Size = new System.Drawing.Size(35, 54);
            this.lblSeparator2.TabIndex = 22;
            this.lblSeparator2.Text = "|";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.SystemColors.Window;
            this.lblVersion.Location = new System.Drawing.Point(742, 697);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(52, 13);
            this.lblVersion.TabIndex = 23;
            this.lblVersion.Text = "lblVersion";
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.BackColor = System.Drawing.Color.White;
            this.btnOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFolder.Location = new System.Drawing.Point(680, 661);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(116, 23);
            this.btnOpenFolder.TabIndex = 24;
            this.btnOpenFolder.Text = "OPEN FOLDER";
            this.toolTip1.SetToolTip(this.btnOpenFolder, "Start slideshow with images");
            this.btnOpenFolder.UseVisualStyleBackColor = false;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 723);
            this.Controls.Add(this.btnOpenFolder);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblSeparator2);
            this.Controls.Add(this.lblSeparator1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.lblTextOverImage);
            this.Controls.Add(this.btnSlideShow);
            this.Controls.Add(this.btnResize);
            this.Controls.Add(this.pctLED);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.pctMode);
            this.Controls.Add(this.lblLoci);
            this.Controls.Add(this.btnCaptureImage);
            this.Controls.Add(this.txtWorkingFolder);
            this.Controls.Add(this.btnSelectImage);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtLoci);
            this.Controls.Add(this.lblRoom);
            this.Controls.Add(this.txtRoom);
            this.Controls.Add(this.btnRemoveLoci);
            this.Controls.Add(this.btnAddLoci);
            this.Controls.Add(this.listViewLoci);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pctLoci);
            this.Controls.Add(this.pctBackground);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Memory Palace";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pctLoci)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewLoci;
        private System.Windows.Forms.PictureBox pctLoci;
        private System.Windows.Forms.Button btnAddLoci;
        private System.Windows.Forms.Button btnRemoveLoci;
        private System.Windows.Forms.TextBox txtRoom;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnSelectImage;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button btnCaptureImage;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox txtWorkingFolder;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.Label lblLoci;
        private System.Windows.Forms.TextBox txtLoci;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.PictureBox pctMode;
        private System.Windows.Forms.Label lblMode;        
        private System.Windows.Forms.PictureBox pctLED;
        private System.Windows.Forms.PictureBox pctBackground;
        private System.Windows.Forms.Button btnResize;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.Button btnSlideShow;
        private System.Windows.Forms.Label lblTextOverImage;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSeparator1;
        private System.Windows.Forms.Label lblSeparator2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnOpenFolder;
    }
}
