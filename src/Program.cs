/*
 * Turns visual styles on and runs Form2 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace ResearcHelper
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form2());
        }
    }
}
