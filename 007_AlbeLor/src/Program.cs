/*
 * Entry point: turns on visual styles, selects GDI-based text rendering by default and runs the
 * welcome screen form as the main window.
 */
using System;
using System.Windows.Forms;

namespace AlbeLor
    {
    static class Program
        {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
            {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormWelcomeScreen());
            }
        }
    }
