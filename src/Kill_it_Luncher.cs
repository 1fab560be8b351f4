using System.IO;
using System.Windows.Forms;

using System.Diagnostics;

namespace KilliTLuncher
{
    public partial class Kill_it_Luncher : Form
    {
        private string xprop;
        public Kill_it_Luncher()
        {
            InitializeComponent();
            RunTask();
            emptyFile();
            isEqual();
            runProgram();

        }
        private void RunTask()
        {
            string path = "Mapped_Location.txt";
            string text = "";
            if (File.Exists(path))
            {
                StreamReader rd = new StreamReader(path);
                do
                {
                    text += rd.ReadLine();
                } while (rd.Peek() != -1);
                rd.Close();
            }
            else {
                using (var writer = new StreamWriter(path, true))
                {
                    writer.WriteLine("Select all these text, delete and then type in an Application name, follow by save, Please Note: when typing in the Application name exclude it's extension for example -  Adobe Premiere Pro and NOT Adobe Premiere Pro.exe");
                    writer.Flush();
                    Process.Start("Mapped_Location.txt");
                    MessageBox.Show("For Software, Database and Electronic Development, contact Alex Doe @ Sample Devices Ltd, Email: support@sample.example");

                }
    }
            xprop = text;
            Murder(text);
        }
       private void emptyFile()
        {
            string path = "Mapped_Location.txt";
            string text = "";
            if (File.Exists(path))
            {
                StreamReader rd = new StreamReader(path);
                do
                {
                    text += rd.ReadLine();
                } while (rd.Peek() != -1);
                rd.Close();
            }
            if (text == "")
            {
                MessageBox.Show("CANNOT save file empty, type in an Application name and save the file");
                Process.Start("Mapped_Location.txt");
                MessageBox.Show("For Software, Database and Electronic Development, contact Alex Doe @ Sample Devices Ltd, Email: support@sample.example");
                walkingOut();

            }
        }
        private void isEqual()
        {
            string path = "Mapped_Location.txt";
            string text = "";
            if (File.Exists(path))
            {
                StreamReader rd = new StreamReader(path);
                do
                {
                    text += rd.ReadLine();
                } while (rd.Peek() != -1);
                rd.Close();


            }      

        }

        private void runProgram()
        {
            if (IsDisposed) return;
            string path = "Mapped_Location.txt";
            string text = "";
            if (File.Exists(path))
            {
                StreamReader rd = new StreamReader(path);
                do
                {
                    text += rd.ReadLine();
                } while (rd.Peek() != -1);
                rd.Close();
            }
            string fileName = text;
            Process[] program = Process.GetProcessesByName(fileName);
            try
            {
                if (program.Length == 0)
                {
                    Process.Start(fileName);
                    walkingOut();
                }
            }
            catch {
                MessageBox.Show("NO Application named '" + fileName + "' found");
                Process.Start("Mapped_Location.txt");
                MessageBox.Show("For Software, Database and Electronic Development, contact Alex Doe @ Sample Devices Ltd, Email: support@sample.example");
                walkingOut();
            }

        }
        private void Murder(string fileName)
        {
            string theString1 = fileName;
            const string theString2 = "Select all these text, delete and then type in an Application name, follow by save, Please Note: when typing in the Application name exclude it's extension for example -  Adobe Premiere Pro and NOT Adobe Premiere Pro.exe";
            if (theString1 == theString2)
            {
                MessageBox.Show("Please edit the Mapped_Location.txt file and type in the Application name then save, exit, enjoy");
                Process.Start("Mapped_Location.txt");
                MessageBox.Show("For Software, Database and Electronic Development, contact Alex Doe @ Sample Devices Ltd, Email: support@sample.example");
            }
            foreach (Process process in Process.GetProcessesByName(xprop))
            {
                process.Kill();
                walkingOut();
            }
        }
        private void walkingOut() {
            Close();
        }

    }
}
