// Stand-in for PCB-Investigator's IPC-2581 import plug-in: writes the refDes of each Component to <outputFolder>/components.
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using PCBI.Automation;

namespace PCBI_IPC2581
{
    public class IFilterIPC2581
    {
        public IFilterIPC2581(IPCBIWindow pcbiWindow)
        {
        }

        public bool Load(string fileName, string outputFolder, bool option)
        {
            XDocument document;
            try
            {
                document = XDocument.Load(fileName);
            }
            catch (XmlException)
            {
                return false;
            }
            if (document.Root.Name.LocalName != "IPC-2581")
                return false;
            Directory.CreateDirectory(outputFolder);
            File.WriteAllLines(Path.Combine(outputFolder, "components"), document.Descendants()
                .Where(element => element.Name.LocalName == "Component").Select(element => (string)element.Attribute("refDes")));
            return true;
        }
    }
}
