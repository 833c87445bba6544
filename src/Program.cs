/*
 * Entry point that enables visual styles, sets GDI text rendering as the default and runs one
 * HashMakerTheLast window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace HashMaker_The_Last_
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HashMakerTheLast());
        }
    }
}
