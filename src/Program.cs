using System;
using System.Windows.Forms;

namespace WindowsMediaCentreMobileRemote
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Start is the only form run on the message loop, so closing it ends the application.
            Application.Run(new Start());
        }
    }
}
