// Stand-in for the client shell: it launches the screen the way the shell does and runs its form.
using System;
using System.Windows.Forms;

namespace Host
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var launch = new Ice.Lib.App.Launch();
            Application.Run(launch.Run(new Ice.Lib.Framework.LaunchFormOptions { ValueIn = args.Length > 0 ? args[0] : null }));
        }
    }
}
