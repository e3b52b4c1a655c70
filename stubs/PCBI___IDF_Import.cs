// Stand-in for PCB-Investigator's IDF import plug-in: writes the board's placed reference designators to <outputFolder>/components.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PCBI.Automation;

namespace PCBI___IDF_Import
{
    public class IFilterIDF
    {
        public bool ImportIDF(IPCBIWindow pcbiWindow, string outputFolder, string idbFile, string idlFile, ref StringBuilder errors)
        {
            string[] board = File.ReadAllLines(idbFile).Select(line => line.Trim()).ToArray();
            string[] library = File.ReadAllLines(idlFile);
            bool isIDF = true;
            if (board.FirstOrDefault() != ".HEADER")
            {
                errors.AppendLine(idbFile + " is no IDF file");
                isIDF = false;
            }
            if (library.FirstOrDefault()?.Trim() != ".HEADER")
            {
                errors.AppendLine(idlFile + " is no IDF file");
                isIDF = false;
            }
            if (!isIDF)
                return false;

            List<string> components = new List<string>();
            int end = Array.IndexOf(board, ".END_PLACEMENT");
            for (int i = Array.IndexOf(board, ".PLACEMENT") + 1; i > 0 && i < end; i += 2)
                components.Add(board[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries)[2]);
            Directory.CreateDirectory(outputFolder);
            File.WriteAllLines(Path.Combine(outputFolder, "components"), components);
            return true;
        }
    }
}
