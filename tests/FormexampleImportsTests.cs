/*
 * Drives the import form as a user would: each test writes input files into a temporary folder,
 * clicks one import button while a timer answers its file dialog, then checks either the
 * components file left in a subfolder or the console text. Click redirects console output before
 * building the form, so whatever is printed during the click comes back to the test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HowToUseImportPlugIns;
using Xunit;

public class FormexampleImportsTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own random folder; the
    /// trailing separator lets callers append file names directly, as in dir + name.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;

    // Clicks the button as a user does and answers its file dialog with the given file name text.
    string Click(string button, string answer)
    {
        StringWriter console = new StringWriter();
        Console.SetOut(console);
        using (FormexampleImports form = new FormexampleImports { WorkingDirectory = dir })
        {
            form.Show();
            // A Windows Forms timer ticks on the UI thread, so it can act while the button click
            // below is still blocked in the dialog's modal loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Stopping first ensures the dialog is answered only once.
                timer.Stop();
                // The dialog is taken to be the most recently opened form.
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                dialog.ActiveControl.Text = answer;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
            ((Button)form.Controls[button]).PerformClick();
        }
        return console.ToString();
    }

    string Write(string name, string text)
    {
        Directory.CreateDirectory(dir);
        File.WriteAllText(dir + name, text);
        return dir + name;
    }

    string[] Components(string folder) => File.ReadAllLines(dir + folder + "/components");

    [Fact]
    public void LoadGenCadListsComponents()
    {
        Click("buttonGenCad", Write("a.cad", "$COMPONENTS\nCOMPONENT R1\nPLACE 0 0\nCOMPONENT U2\n$ENDCOMPONENTS\n"));
        Assert.Equal(new[] { "R1", "U2" }, Components("GenCadData"));
    }

    [Fact]
    public void LoadIPC2581ListsComponents()
    {
        Click("buttonIPC", Write("a.xml", "<IPC-2581 xmlns=\"http://webstds.ipc.org/2581\"><Ecad><Step>" +
            "<Component refDes=\"C1\"/><Component refDes=\"U7\"/></Step></Ecad></IPC-2581>"));
        Assert.Equal(new[] { "C1", "U7" }, Components("IPCData"));
    }

    [Fact]
    public void LoadIPC2581ReportsOtherFile()
    {
        Assert.Contains("Can't load file...", Click("buttonIPC", Write("a.xml", "<ODB/>")));
        // A rejected file must not leave an output folder behind.
        Assert.False(Directory.Exists(dir + "IPCData"));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void LoadIDFListsPlacedComponents(bool pickBoth)
    {
        string board = Write("a.idb", ".HEADER\n.END_HEADER\n.PLACEMENT\nCAP C0805 C1\n1 2 0 0 TOP PLACED\n" +
            "IC SO8 U1\n3 4 0 0 TOP PLACED\n.END_PLACEMENT\n");
        string library = Write("a.idl", ".HEADER\n.END_HEADER\n");
        // Both answers must give the same list: the two files quoted as a multi-select dialog
        // returns them, or the board file alone.
        Click("buttonIDF", pickBoth ? "\"" + board + "\" \"" + library + "\"" : board);
        // C1 and U1 are the third words of the first line of each two-line placement record.
        Assert.Equal(new[] { "C1", "U1" }, Components("IDFData"));
    }

    [Fact]
    public void LoadIDFReportsErrors()
    {
        string board = Write("a.idb", "PLACEMENT\n");
        Write("a.idl", ".HEADER\n");
        // The board lacks a .HEADER line, so this must be reported; once the library file is
        // deleted, the next click must report that the data can't be opened.
        Assert.Contains(board + " is no IDF file", Click("buttonIDF", board));
        File.Delete(dir + "a.idl");
        Assert.Contains("Can't open IDF Data", Click("buttonIDF", board));
    }
}
