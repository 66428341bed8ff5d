/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, then runs Form1
 * until it closes.
 */
using System;  
using System.Windows.Forms;  

namespace CreazioneOfferta
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.DoEvents();
            Application.Run(new Form1());
        }
    }
}
