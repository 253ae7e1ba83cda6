/*
 * Entry point that enables visual styles and runs LoadingForm as the main form; the process ends
 * when that form closes or Application.Exit is called.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Windows.Forms;

namespace DorreLix
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // ✅ Start with LoadingForm instead of directly opening Login
            Application.Run(new LoadingForm());
        }
    }
}
