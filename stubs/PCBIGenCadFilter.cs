// Stand-in for PCB-Investigator's GenCad import plug-in: writes the placed components' names to <outputFolder>/components.
using System.IO;
using System.Linq;
using PCBI.Automation;

namespace PCBIGenCadFilter
{
    public class IPNLFilter
    {
        public IPNLFilter(IPCBIWindow pcbiWindow)
        {
        }

        public void LoadGenCadFile(string fileName, string outputFolder)
        {
            Directory.CreateDirectory(outputFolder);
            File.WriteAllLines(Path.Combine(outputFolder, "components"), File.ReadLines(fileName)
                .Where(line => line.StartsWith("COMPONENT ")).Select(line => line.Substring("COMPONENT ".Length).Trim()));
        }
    }
}
