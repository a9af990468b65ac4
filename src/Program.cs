using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// The program's start: it opens Form1, which builds its own controls and state.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
