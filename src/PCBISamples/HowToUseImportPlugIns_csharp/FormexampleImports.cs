/*
 * Each button lets the user pick a board file, opens a new IPCBIWindow and hands it to the import
 * filter for that format (GenCad, IPC2581 or IDF). Each import gets its own subfolder of
 * WorkingDirectory as its data path. A failed import is reported only on the console.
 */
#region using directives
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using PCBI.Automation;
using PCBIGenCadFilter;
using PCBI_IPC2581;
using PCBI___IDF_Import;

#endregion

namespace HowToUseImportPlugIns
{
    public partial class FormexampleImports : Form
    {
        #region members
        /// <summary>
        /// Ends with a separator, so appending a name such as "IPCData" gives a subfolder like
        /// temp\tests\IPCData.
        /// </summary>
        internal string WorkingDirectory = System.IO.Path.GetTempPath() + "tests" + System.IO.Path.DirectorySeparatorChar;
        #endregion

        #region Constructor
        public FormexampleImports()
        {
            InitializeComponent();
        }
        #endregion

        private void buttonGenCad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select GenCad 1.4 File";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                IPCBIWindow pcbiWindow = IAutomation.CreateNewPCBIWindow(true, false);
                IPNLFilter f = new IPNLFilter(pcbiWindow);
                f.LoadGenCadFile(ofd.FileName, WorkingDirectory + "GenCadData");
            }
        }

        private void buttonIPC_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select IPC2581 File";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                IPCBIWindow pcbiWindow = IAutomation.CreateNewPCBIWindow(true, false);
                IFilterIPC2581 f = new IFilterIPC2581(pcbiWindow);
                // Load returns false on failure, and only then is the message printed.
                if (!f.Load(ofd.FileName, WorkingDirectory + "IPCData", false))
                    Console.WriteLine("Can't load file...");
            }

        }

        private void buttonIDF_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select IDB file and IDL-file";
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // With two or more files selected, the first two in FileNames are taken as the IDB
                // and IDL files, in that order, and any others are ignored.
                if (ofd.FileNames.Count() > 1)
                {
                    LoadIDF(ofd.FileNames[0], ofd.FileNames[1]);
                }
                else
                {
                    // With one file, the IDL path is derived from it, e.g. board.idb becomes
                    // board.idl. Replace is case-sensitive, so "BOARD.IDB" stays unchanged and the
                    // same path is passed twice.
                    LoadIDF(ofd.FileName, ofd.FileName.Replace (".idb", ".idl"));
                }
            }

        }

        internal void LoadIDF(string fullPathIDB, string fullPathIDL)
        {
            // The window is created outside the try, so a failure here is not caught below.
            IPCBIWindow pcbiWindow = IAutomation.CreateNewPCBIWindow(true, false);
            IFilterIDF filterIDF = new IFilterIDF();
            try
            {
                StringBuilder errors = new StringBuilder();
                if (!filterIDF.ImportIDF(pcbiWindow, WorkingDirectory + "IDFData", fullPathIDB, fullPathIDL, ref errors))
                    Console.WriteLine(errors.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Can't open IDF Data, because " + ex.ToString());
            }
        }



    }
}
