/*
 * Drives Form1 end to end through its real controls, menus and private handlers. Every modal
 * dialog it raises is answered from a WinForms timer that ticks inside that dialog's own message
 * loop. Each test gets a throwaway home folder with a Pictures folder and points USERPROFILE at
 * it. It may write project folders holding CSV rows and solid-colour pictures, then builds Form1
 * through Start so that the project dialog shown during construction gets answered. Helpers find
 * controls by name and return the text of each message box shown, which the tests compare with the
 * messages they expect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms are made on the test's own thread; two tests at once would make them on two.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MemoryPalace.Tests
{
    /// <summary>
    /// Drives Form1 as Program starts it. Each test has its own USERPROFILE, so its own Pictures.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        // Mono's message box keeps its text in this field.
        static readonly FieldInfo MessageText = typeof(MessageBox)
            .GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Colours by row position: a MakeProject row at index 0 gets Red, index 1 Blue and index 2
        /// Lime, so one pixel tells which row's picture is on screen; a fourth row would index past
        /// the end.
        /// </summary>
        static readonly Color[] Colours = { Color.Red, Color.Blue, Color.Lime };

        /// <summary>
        /// xUnit makes a new instance for every test, so the Guid gives each test its own home
        /// folder.
        /// </summary>
        readonly string home = Path.Combine(Path.GetTempPath(), "memorypalace-" + Guid.NewGuid().ToString("N"));
        readonly string pictures;
        Form1 form;

        public Form1Tests()
        {
            pictures = Path.Combine(home, "Pictures");
            Directory.CreateDirectory(pictures);
            // Form2 expands %USERPROFILE%/Pictures to list projects, so this must be set before
            // any form is made; it is process-wide, which is one more reason tests cannot run at
            // once.
            Environment.SetEnvironmentVariable("USERPROFILE", home);
            // Form1 reads images/ and audio/ from the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// The form is disposed before the folder is deleted recursively; form stays null if Form1
        /// was never built.
        /// </summary>
        public void Dispose()
        {
            form?.Dispose();
            Directory.Delete(home, true);
        }

        [Fact]
        public void StartsWithTheProjectDialogOverTheWindowAndCreatesANewProject()
        {
            // Set inside the dialog answer, which runs while Form2 is modal, so it records whether
            // Form1 was already visible beneath the dialog.
            bool windowShownUnderDialog = false;
            Start(dialog =>
            {
                windowShownUnderDialog = Application.OpenForms.OfType<Form1>().Single().Visible;
                dialog.radioButton2.Checked = true;
                dialog.txtNewProject.Text = "Alpha";
            });

            Assert.True(windowShownUnderDialog);
            Assert.True(Directory.Exists(Path.Combine(pictures, "Alpha")));
            Assert.Equal("001", Get<TextBox>("txtRoom").Text);
            Assert.Contains("Alpha", form.Text);
        }

        [Fact]
        public void OpensAnExistingProjectAtStartAndFromTheFileMenu()
        {
            // X has one row, Y has two and Empty has a CSV with no lines; NotAProject has no CSV,
            // so Form2 leaves it out of the list.
            MakeProject("X", "001", "hall", "a red door");
            MakeProject("Y", "001", "yard", "a blue gate", "002", "shed", "a spade");
            MakeProject("Empty");
            Directory.CreateDirectory(Path.Combine(pictures, "NotAProject"));

            object[] listed = null;
            StartExisting("X", dialog => listed = dialog.lstExistingProjects.Items.Cast<object>().ToArray());

            // Sorted before comparing because Directory.GetDirectories gives no fixed order.
            Assert.Equal(new object[] { "Empty", "X", "Y" }, listed.OrderBy(name => name));
            Assert.Equal(new[] { "001" }, Rooms());
            Assert.Equal(Color.Red.ToArgb(), Picture().GetPixel(5, 5).ToArgb());
            // With room 001 loaded, the room box offers the next number, 002.
            Assert.Equal("002", Get<TextBox>("txtRoom").Text);

            // Y's first picture is gone: its rows still open, with no picture.
            File.Delete(Path.Combine(pictures, "Y", "001.jpg"));
            // Open in the File menu shows the project dialog again, and Existing("Y") answers it
            // the same way as at start.
            Answer(() => MenuItem("fileToolStripMenuItem", "openToolStripMenuItem").PerformClick(), Existing("Y"));

            Assert.Equal(new[] { "001", "002" }, Rooms());
            Assert.Equal("a spade", Row(1).SubItems[2].Text);
            Assert.Null(Picture());

            Answer(() => MenuItem("fileToolStripMenuItem", "openToolStripMenuItem").PerformClick(), Existing("Empty"));

            // An empty project gives no rows, and numbering starts again at 001.
            Assert.Empty(Rooms());
            Assert.Equal("001", Get<TextBox>("txtRoom").Text);
        }

        [Fact]
        public void ClickingThePictureShowsTheGridAndABlinkingLedInCaptureMode()
        {
            StartNew("Alpha");

            // Calls the private handler directly, with a null sender, since the test does not
            // click the picture box.
            Call("pctLoci_Click");

            Assert.Equal("CAPTURE MODE", Get<Label>("lblMode").Text);
            Assert.Equal(new Size(800, 600), Picture().Size);
            var led = Get<PictureBox>("pctLED");
            Assert.True(led.Visible);
            var colours = new HashSet<Color>();
            // Pumps messages for half a second so the form's timer can tick, gathering every
            // colour the LED takes.
            for (var until = DateTime.Now.AddMilliseconds(500); DateTime.Now < until; System.Threading.Thread.Sleep(10))
            {
                Application.DoEvents();
                colours.Add(led.BackColor);
            }
            // Before the first tick the LED keeps its designer colour.
            Assert.Superset(new HashSet<Color> { Color.Gray, Color.Green }, colours);
        }

        [Fact]
        public void CaptureTakesThePictureFromTheScreen()
        {
            StartNew("Alpha");

            // The capture fills an 800 by 600 picture, ends capture mode and hides the LED.
            Click("btnCaptureImage");

            Assert.Equal("CAPTURED", Get<Label>("lblMode").Text);
            Assert.Equal(new Size(800, 600), Picture().Size);
            Assert.False(Get<PictureBox>("pctLED").Visible);
        }

        [Fact]
        public void AddSavesThePictureAddsTheRowAndMovesToTheNextRoom()
        {
            StartNew("Alpha");
            Call("pctLoci_Click");
            Get<TextBox>("txtLoci").Text = "hall";
            Get<TextBox>("txtDescription").Text = "a red door";

            // An empty list means the add showed no message box.
            Assert.Empty(Click("btnAddLoci"));

            Assert.True(File.Exists(Path.Combine(pictures, "Alpha", "001.jpg")));
            // Row columns in order: room, locus, description, picture file name.
            Assert.Equal(new[] { "001", "hall", "a red door", "001.jpg" }, Row(0).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(field => field.Text));
            Assert.Equal("002", Get<TextBox>("txtRoom").Text);
            Assert.Equal("", Get<TextBox>("txtLoci").Text);
            Assert.Equal("CAPTURE MODE", Get<Label>("lblMode").Text);
        }

        [Fact]
        public void AddRejectsNoPictureAnEmptyFieldARoomOver999AndARoomWhosePictureExistsAndKeepsTheFields()
        {
            StartNew("Alpha");
            // An empty file at 002.jpg makes room 002's picture already exist, for the last
            // rejection below.
            File.WriteAllText(Path.Combine(pictures, "Alpha", "002.jpg"), "");
            Get<TextBox>("txtLoci").Text = "hall";
            Get<TextBox>("txtDescription").Text = "a red door";
            // No picture has been taken yet, so even with both fields filled the add gives the
            // required-fields message.
            Assert.Equal(new[] { "Please Fill Out All Required Fields" }, Click("btnAddLoci"));
            // Local helper: enters capture mode, fills the three fields and clicks Add, returning
            // the message texts.
            List<string> Add(string room, string loci)
            {
                Call("pctLoci_Click");
                Get<TextBox>("txtRoom").Text = room;
                Get<TextBox>("txtLoci").Text = loci;
                Get<TextBox>("txtDescription").Text = "a red door";
                return Click("btnAddLoci");
            }

            Assert.Equal(new[] { "Please Fill Out All Required Fields" }, Add("001", ""));
            // Room 1000 is rejected with this message, and the next two lines check that the typed
            // room and locus stay in their boxes.
            Assert.Equal(new[] { "Please Enter A Value Between 1 and 1000" }, Add("1000", "hall"));
            Assert.Equal("1000", Get<TextBox>("txtRoom").Text);
            Assert.Equal("hall", Get<TextBox>("txtLoci").Text);
            // Room 002 clashes with the empty file written at the start of the test.
            Assert.Equal(new[] { "File already exists" }, Add("002", "hall"));
            // None of the rejected adds leaves a row behind.
            Assert.Empty(Rooms());
        }

        [Fact]
        public void AddOnAnExistingRoomUpdatesThatRowWhicheverRowIsSelected()
        {
            MakeProject("X", "001", "hall", "a red door", "002", "yard", "a blue gate");
            StartExisting("X");
            // Selecting row 0 loads its fields into the boxes, so only the description needs
            // changing before Add.
            Row(0).Selected = true;
            Get<TextBox>("txtDescription").Text = "a green door";

            Assert.Empty(Click("btnAddLoci"));

            Assert.Equal(new[] { "001", "002" }, Rooms());
            Assert.Equal("a green door", Row(0).SubItems[2].Text);
            Assert.Equal("a green door", Get<TextBox>("txtDescription").Text);
            // The picture on disk for 001 is still the red one after the update.
            Assert.Equal(Color.Red.ToArgb(), new Bitmap(Path.Combine(pictures, "X", "001.jpg")).GetPixel(5, 5).ToArgb());

            // A failed update keeps the row and its picture.
            Row(0).Selected = true;
            Get<TextBox>("txtDescription").Text = "";
            Assert.Equal(new[] { "Please Fill Out All Required Fields" }, Click("btnAddLoci"));
            Assert.Equal(new[] { "001", "002" }, Rooms());
            Assert.True(File.Exists(Path.Combine(pictures, "X", "001.jpg")));

            // Room 001 typed while 002 is selected: 001 takes 002's picture, and 002 stays.
            Row(0).Selected = false;
            Row(1).Selected = true;
            Get<TextBox>("txtRoom").Text = "001";
            Assert.Empty(Click("btnAddLoci"));
            Assert.Equal(new[] { "001", "002" }, Rooms());
            Assert.Equal("a blue gate", Row(0).SubItems[2].Text);
            Assert.Equal(Color.Blue.ToArgb(), new Bitmap(Path.Combine(pictures, "X", "001.jpg")).GetPixel(5, 5).ToArgb());
            Assert.True(File.Exists(Path.Combine(pictures, "X", "002.jpg")));
        }

        [Fact]
        public void SelectingARowShowsItsPictureAndFieldsOrSaysThePictureIsMissing()
        {
            MakeProject("X", "001", "hall", "a red door", "002", "yard", "a blue gate");
            StartExisting("X");
            Call("pctLoci_Click");

            // Selecting a row switches to REVIEW MODE even though capture mode was on.
            Row(1).Selected = true;

            Assert.Equal(Color.Blue.ToArgb(), Picture().GetPixel(5, 5).ToArgb());
            Assert.Equal("002", Get<TextBox>("txtRoom").Text);
            Assert.Equal("yard", Get<TextBox>("txtLoci").Text);
            Assert.Equal("a blue gate", Get<TextBox>("txtDescription").Text);
            Assert.Equal("REVIEW MODE", Get<Label>("lblMode").Text);

            // Row 1 is deselected first so that selecting row 0 is a real selection change and
            // loads that row.
            Row(1).Selected = false;
            File.Delete(Path.Combine(pictures, "X", "001.jpg"));
            Assert.Equal(new[] { "Image does not exist for this record" }, Answer(() => Row(0).Selected = true));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowAndItsPictureOrAsksForARow()
        {
            MakeProject("X", "001", "hall", "a red door", "002", "yard", "a blue gate");
            StartExisting("X");

            // With nothing selected, Remove only shows a message and both rows stay.
            Assert.Equal(new[] { "Please Select An Item First" }, Click("btnRemoveLoci"));
            Assert.Equal(new[] { "001", "002" }, Rooms());

            Row(1).Selected = true;
            Assert.Equal(new[] { "Item Deleted" }, Click("btnRemoveLoci"));

            Assert.Equal(new[] { "001" }, Rooms());
            Assert.False(File.Exists(Path.Combine(pictures, "X", "002.jpg")));
            Assert.Equal("002", Get<TextBox>("txtRoom").Text);
        }

        [Fact]
        public void SaveStoresCommasAsTildesAndOpeningGivesThemBack()
        {
            // The CSV holds commas as tildes, so "coat~ hat" on disk shows as "coat, hat".
            MakeProject("X", "001", "hall", "coat~ hat");
            string csv = Path.Combine(pictures, "X", "X.csv");
            StartExisting("X");
            Assert.Equal("coat, hat", Row(0).SubItems[2].Text);
            // Edits the locus cell in the ListView directly, with a comma, to check that Save
            // turns it back into a tilde.
            Row(0).SubItems[1].Text = "hall, stairs";

            Assert.Equal(new[] { "File Saved Successfully To:" + csv },
                Answer(() => MenuItem("fileToolStripMenuItem", "saveToolStripMenuItem").PerformClick()));
            // Each field is quoted, the comma is a tilde again, the picture name is the fourth
            // field and the line ends in CRLF.
            Assert.Equal("\"001\",\"hall~ stairs\",\"coat~ hat\",\"001.jpg\"\r\n", File.ReadAllText(csv));

            Answer(() => MenuItem("fileToolStripMenuItem", "openToolStripMenuItem").PerformClick(), Existing("X"));
            Assert.Equal("hall, stairs", Row(0).SubItems[1].Text);
            Assert.Equal("coat, hat", Row(0).SubItems[2].Text);
        }

        [Fact]
        public void ClearItemsEmptiesTheListTheFieldsAndThePicture()
        {
            MakeProject("X", "001", "hall", "a red door");
            StartExisting("X");
            Row(0).Selected = true;

            // Clear is a top-level menu item, not one under File.
            form.MainMenuStrip.Items["clearToolStripMenuItem"].PerformClick();

            Assert.Empty(Rooms());
            Assert.Equal("", Get<TextBox>("txtDescription").Text);
            Assert.Null(Picture());
        }

        [Fact]
        public void TheRoomLabelGivesOneMoreThanTheLargestRoom()
        {
            // Rows given out of order: the largest room is 004, so the label click must give 005,
            // padded to three digits.
            MakeProject("X", "001", "hall", "a", "004", "yard", "b", "002", "shed", "c");
            StartExisting("X");
            // Emptied first so that the value seen afterwards can only come from the click.
            Get<TextBox>("txtRoom").Text = "";

            Call("lblRoom_Click");

            Assert.Equal("005", Get<TextBox>("txtRoom").Text);
        }

        [Fact]
        public void SlideshowPaintsEachRoomsPictureWithItsDescription()
        {
            MakeProject("X", "001", "hall", "a red door", "002", "yard", "a blue gate");
            StartExisting("X");
            // A short interval lets both slides show within the ten-second wait below.
            Get<TextBox>("txtInterval").Text = "1";
            var label = Get<Label>("lblTextOverImage");
            var painted = new List<string>();
            // Each paint records the overlay text and the colour under it at that moment; Distinct
            // later drops repaints of the same slide.
            label.Paint += (sender, e) => painted.Add(label.Text + " on " + Picture().GetPixel(5, 5).ToArgb());
            // Installs FormContext so that what the slideshow's awaits post is queued to this form
            // and run by the DoEvents loop below.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new FormContext(form));
            // Without a sound device Mono plays each earlier test's sounds on the thread pool, one at
            // a time, and the slideshow's delay would queue behind them.
            System.Threading.Tasks.Task.Run(() => { }).Wait();

            Click("btnSlideShow");

            // The click returns while the first slide shows, and the show goes on from the message loop.
            Assert.True(label.Visible);
            // Pumps messages until the overlay label hides at the end of the show, or ten seconds
            // pass.
            for (var until = DateTime.Now.AddSeconds(10); label.Visible && DateTime.Now < until; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
            // The overlay text is the room, a colon, two spaces and the description, painted over
            // that room's colour.
            Assert.Equal(new[] { "001:  a red door on " + Color.Red.ToArgb(), "002:  a blue gate on " + Color.Blue.ToArgb() }, painted.Distinct());
            Assert.False(label.Visible);
        }

        [Fact]
        public void AboutIsInTheEditMenu()
        {
            StartNew("Alpha");

            Assert.Equal(new[] { "Memory Palace ver 2.2 December 2018" },
                Answer(() => MenuItem("editToolStripMenuItem", "aboutToolStripMenuItem").PerformClick()));
        }

        // ---- helpers ----

        /// <summary>
        /// Runs what an await posts on the form's thread, as Application.Run's context does in the
        /// program. Mono's own context posts to the thread that first made it, an earlier test's.
        /// </summary>
        class FormContext : System.Threading.SynchronizationContext
        {
            readonly Control control;
            public FormContext(Control control) => this.control = control;
            /// <summary>
            /// BeginInvoke queues the callback on the control's message queue and returns at once,
            /// so it runs the next time messages are pumped on the form's thread.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback callback, object state) => control.BeginInvoke(callback, state);
        }

        /// <summary>
        /// Form1's constructor shows the project dialog, so building it inside Answer lets the
        /// timer answer that dialog.
        /// </summary>
        void Start(Action<Form2> answer) => Answer(() => form = new Form1(), answer);

        void StartNew(string name) => Start(dialog =>
        {
            dialog.radioButton2.Checked = true;
            dialog.txtNewProject.Text = name;
        });

        /// <summary>
        /// look runs before the choice is made and sees the dialog's list as Form2 filled it.
        /// </summary>
        void StartExisting(string name, Action<Form2> look = null) => Start(dialog =>
        {
            look?.Invoke(dialog);
            Existing(name)(dialog);
        });

        /// <summary>
        /// Returns an answer rather than running it, so the same choice serves at start and for
        /// File, Open.
        /// </summary>
        static Action<Form2> Existing(string name) => dialog =>
        {
            dialog.radioButton1.Checked = true;
            dialog.lstExistingProjects.SelectedItem = name;
        };

        /// <summary>
        /// Runs action while a timer answers the dialogs that it opens: the project dialog through
        /// answer, a message box by closing it. Returns the texts of the message boxes.
        /// </summary>
        static List<string> Answer(Action action, Action<Form2> answer = null)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            // A WinForms timer ticks on this thread; a modal dialog runs its own message loop, so
            // the timer keeps ticking while action is blocked inside ShowDialog or
            // MessageBox.Show.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Copied with ToList because closing a form changes Application.OpenForms
                    // during the loop.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // answered keeps a form from being handled again on a later tick while its
                        // close is still pending; hidden forms are skipped.
                        if (!open.Visible || answered.Contains(open))
                            continue;
                        if (open is Form2 dialog)
                            answer(dialog);
                        else if (MessageText.DeclaringType.IsInstanceOfType(open))
                            messages.Add((string)MessageText.GetValue(open));
                        else
                            continue;
                        answered.Add(open);
                        open.Close();
                    }
                };
                timer.Start();
                action();
            }
            // Message texts come back in the order the boxes appeared; the timer was stopped when
            // the using block disposed it.
            return messages;
        }

        /// <summary>
        /// A project folder with its CSV, from fields given three to a row as the CSV stores them,
        /// and a picture for each row in that row's colour from Colours.
        /// </summary>
        void MakeProject(string name, params string[] fields)
        {
            string folder = Path.Combine(pictures, name);
            Directory.CreateDirectory(folder);
            var lines = new List<string>();
            // Fields come three to a row: room, locus, description; the fourth CSV field is always
            // the room plus ".jpg".
            for (int i = 0; i < fields.Length; i += 3)
            {
                // Fields go in unescaped, so a description meant to show a comma must be passed
                // with a tilde, as the CSV stores it.
                lines.Add($"\"{fields[i]}\",\"{fields[i + 1]}\",\"{fields[i + 2]}\",\"{fields[i]}.jpg\"");
                // 800 by 600 matches the size a capture makes; with no fields the loop is skipped
                // and the CSV is written empty.
                using (var picture = new Bitmap(800, 600))
                {
                    using (var graphics = Graphics.FromImage(picture))
                        graphics.Clear(Colours[i / 3]);
                    picture.Save(Path.Combine(folder, fields[i] + ".jpg"));
                }
            }
            File.WriteAllLines(Path.Combine(folder, name + ".csv"), lines);
        }

        /// <summary>
        /// Find with searchAllChildren true looks inside nested containers; Single throws if the
        /// name is missing or appears twice.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        ToolStripItem MenuItem(string menu, string item) =>
            ((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];

        /// <summary>
        /// Looks up a private instance handler by name and invokes it with a null sender and empty
        /// arguments.
        /// </summary>
        void Call(string handler) => typeof(Form1)
            .GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { null, EventArgs.Empty });

        List<string> Click(string button) => Answer(() => Get<Button>(button).PerformClick());

        /// <summary>
        /// Null when the picture box holds no image.
        /// </summary>
        Bitmap Picture() => (Bitmap)Get<PictureBox>("pctLoci").Image;

        ListViewItem Row(int index) => Get<ListView>("listViewLoci").Items[index];

        /// <summary>
        /// A row's Text is its first column, the room number.
        /// </summary>
        string[] Rooms() => Get<ListView>("listViewLoci").Items.Cast<ListViewItem>().Select(row => row.Text).ToArray();
    }
}
