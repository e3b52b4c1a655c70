/*
 * Runs the import example form as the app's main window, with visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace HowToUseImportPlugIns
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormexampleImports());
        }
    }
}
