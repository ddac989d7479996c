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

        readonly string home = Path.Combine(Path.GetTempPath(), "memorypalace-" + Guid.NewGuid().ToString("N"));
        readonly string pictures;
        Form1 form;

        public Form1Tests()
        {
            pictures = Path.Combine(home, "Pictures");
            Directory.CreateDirectory(pictures);
            Environment.SetEnvironmentVariable("USERPROFILE", home);
            // Form1 reads images/ and audio/ from the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        public void Dispose()
        {
            form?.Dispose();
            Directory.Delete(home, true);
        }

        [Fact]
        public void StartsWithTheProjectDialogOverTheWindowAndCreatesANewProject()
        {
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
            MakeProject("X", Color.Red, "001", "hall", "a red door");
            MakeProject("Y", Color.Blue, "001", "yard", "a blue gate", "002", "shed", "a spade");
            Directory.CreateDirectory(Path.Combine(pictures, "NotAProject"));

            object[] listed = null;
            StartExisting("X", dialog => listed = dialog.lstExistingProjects.Items.Cast<object>().ToArray());

            Assert.Equal(new object[] { "X", "Y" }, listed.OrderBy(name => name));
            Assert.Equal(new[] { "001" }, Rooms());
            Assert.Equal(Color.Red.ToArgb(), Picture().GetPixel(5, 5).ToArgb());
            Assert.Equal("002", Get<TextBox>("txtRoom").Text);

            Answer(() => MenuItem("fileToolStripMenuItem", "openToolStripMenuItem").PerformClick(), Existing("Y"));

            Assert.Equal(new[] { "001", "002" }, Rooms());
            Assert.Equal("a spade", Row(1).SubItems[2].Text);
            Assert.Equal(Color.Blue.ToArgb(), Picture().GetPixel(5, 5).ToArgb());
        }

        // ---- helpers ----

        void Start(Action<Form2> answer) => Answer(() => form = new Form1(), answer);

        void StartNew(string name) => Start(dialog =>
        {
            dialog.radioButton2.Checked = true;
            dialog.txtNewProject.Text = name;
        });

        void StartExisting(string name, Action<Form2> look = null) => Start(dialog =>
        {
            look?.Invoke(dialog);
            Existing(name)(dialog);
        });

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
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!open.Visible || !answered.Add(open))
                            continue;
                        if (open is Form2 dialog)
                            answer(dialog);
                        else if (MessageText.DeclaringType.IsInstanceOfType(open))
                            messages.Add((string)MessageText.GetValue(open));
                        else
                        {
                            answered.Remove(open);
                            continue;
                        }
                        open.Close();
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        /// <summary>A project folder with its CSV, and one picture of one colour for all its rooms.</summary>
        void MakeProject(string name, Color colour, params string[] fields)
        {
            string folder = Path.Combine(pictures, name);
            Directory.CreateDirectory(folder);
            var lines = new List<string>();
            for (int i = 0; i < fields.Length; i += 3)
            {
                lines.Add($"\"{fields[i]}\",\"{fields[i + 1]}\",\"{fields[i + 2]}\",\"{fields[i]}.jpg\"");
                using (var picture = new Bitmap(800, 600))
                {
                    using (var graphics = Graphics.FromImage(picture))
                        graphics.Clear(colour);
                    picture.Save(Path.Combine(folder, fields[i] + ".jpg"));
                }
            }
            File.WriteAllLines(Path.Combine(folder, name + ".csv"), lines);
        }

        T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        ToolStripItem MenuItem(string menu, string item) =>
            ((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];

        Bitmap Picture() => (Bitmap)Get<PictureBox>("pctLoci").Image;

        ListViewItem Row(int index) => Get<ListView>("listViewLoci").Items[index];

        string[] Rooms() => Get<ListView>("listViewLoci").Items.Cast<ListViewItem>().Select(row => row.Text).ToArray();
    }
}
