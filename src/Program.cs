using System;
using System.Windows.Forms;

namespace KilliTLuncher
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var launcher = new Kill_it_Luncher();
            if (!launcher.IsDisposed)
                Application.Run(launcher);
        }
    }
}
