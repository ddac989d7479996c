using System;
using System.IO;
using System.Windows.Forms;

namespace MemoryPalace
{
    /// <summary>
    /// The project dialog. Form1 reads its choice once it closes: radioButton1 opens the project
    /// picked in lstExistingProjects, radioButton2 creates the one named in txtNewProject.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();

            // A project is a folder X under Pictures that holds X.csv.
            string path = Environment.ExpandEnvironmentVariables("%USERPROFILE%/Pictures");
            if (Directory.Exists(path))
            {
                foreach (string folder in Directory.GetDirectories(path))
                {
                    string name = Path.GetFileName(folder);
                    if (File.Exists(folder + "/" + name + ".csv"))
                        this.lstExistingProjects.Items.Add(name);
                }
            }
        }
    }
}
