using System;
using System.Windows.Forms;

namespace BQ2415x11
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new BQ24180(args));
        }
    }
}
