// Stand-in for the PCB-Investigator CAD host (PCBI.Automation): only what the sample calls.
namespace PCBI.Automation
{
    public class IPCBIWindow
    {
    }

    public static class IAutomation
    {
        public static IPCBIWindow CreateNewPCBIWindow(bool visible, bool embedded)
        {
            return new IPCBIWindow();
        }
    }
}
