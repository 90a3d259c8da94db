/*
 * Entry point: turns on visual styles and GDI text rendering, then runs udpGroupControl as the
 * main window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace testApp
{
    public static class Program
    {
        /// <summary>
        /// Opens the main window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new udpGroupControl());
        }
    }
}
