/*
 * Tests the update paths against a local Python server script started on port 8731, the address
 * Start writes into the program's settings. One test runs a copy of the program with /update under
 * mono and checks the files it leaves behind. The others drive the update-check menu and the
 * hourly timer handler inside the test UI. Each server is stopped in a finally block, so no server
 * process outlives its test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class UpdateTests
{
    // The update server stand-in on the port that the program's setting names
    private static Process startServer(string sVersion, string sFolder)
    {
        // The script is given the version to offer, a changelog text and the folder or file to
        // serve.
        Process oServer = Process.Start(new ProcessStartInfo("python3", "update_server.py --port 8731 --version " + sVersion + " --changelog \"New texts\" \"" + sFolder + "\"")
        {
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            UseShellExecute = false,
        });
        // Up to 100 tries 100 ms apart, about ten seconds, until a TCP connection succeeds; that
        // connection is closed at once.
        for (int i = 0; i < 100; i++)
        {
            try
            {
                using (new TcpClient("127.0.0.1", 8731)) return oServer;
            }
            catch (SocketException)
            {
                Thread.Sleep(100);
            }
        }
        // A server that never began listening is killed before the test fails.
        oServer.Kill();
        throw new Exception("The update server stand-in did not start.");
    }

    private static void stopServer(Process oServer)
    {
        // Kill throws on a process that has already exited, hence the check; WaitForExit returns
        // only once the process is gone.
        if (!oServer.HasExited) oServer.Kill();
        oServer.WaitForExit();
    }

    private static string englishText(string sFile)
    {
        // The language files are UTF-16, so they are read and written with Encoding.Unicode both
        // ways.
        return Encoding.Unicode.GetString(File.ReadAllBytes(sFile));
    }

    [Fact]
    public void UpdateSwitchAppliesANewerVersionWithoutAsking()
    {
        // A copy of the program, with an old text file beside it
        string sApp = Path.Combine(Path.GetTempPath(), "SubliminalMsgsTests", Guid.NewGuid().ToString("N"));
        // The served folder sits beside the copy and holds what the server offers as the new
        // version.
        string sServed = sApp + "-served";
        Directory.CreateDirectory(Path.Combine(sServed, "Languages"));
        clsGlobal.copyFilesRecursively(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory), Directory.CreateDirectory(sApp));
        File.WriteAllText(Path.Combine(sApp, "notes.txt"), "old");

        File.WriteAllText(Path.Combine(sServed, "notes.txt"), "new");
        // The served English.xml says Begin where the copy says Start, so each version can be told
        // apart after the update.
        File.WriteAllBytes(Path.Combine(sServed, "Languages", "English.xml"), Encoding.Unicode.GetBytes(englishText(Path.Combine(sApp, "Languages", "English.xml")).Replace("<StartButtonText>Start<", "<StartButtonText>Begin<")));

        Process oServer = startServer("1.0.1", sServed);
        try
        {
            // The update runs in its own process in the copied folder, so the files it replaces
            // are the copy's.
            Process oProgram = Process.Start(new ProcessStartInfo("mono", "SubliminalMsgsDotNet.exe /update") { WorkingDirectory = sApp, UseShellExecute = false });
            Assert.True(oProgram.WaitForExit(60000), "/update did not finish");
        }
        finally
        {
            stopServer(oServer);
        }

        Assert.Equal("new", File.ReadAllText(Path.Combine(sApp, "notes.txt")));
        // The replaced file is kept with a .bak suffix.
        Assert.Equal("old", File.ReadAllText(Path.Combine(sApp, "notes.txt.bak")));
        Assert.Contains("<StartButtonText>Begin<", englishText(Path.Combine(sApp, "Languages", "English.xml")));
        // The old languages are kept in a dated copy of the folder
        Assert.Contains("<StartButtonText>Start<", englishText(Path.Combine(sApp, "Languages-" + DateTime.Now.ToString("dd-MMM-yyyy"), "English.xml")));
    }

    [Fact]
    public void CheckForUpdatesSaysWhenThereIsNoneOrTheServerCannotBeReached()
    {
        clsTestProgram.NewFolder();
        List<string> sTexts = new List<string>();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            ToolStripMenuItem mnuUpdateCheck = clsTestProgram.Get<ToolStripMenuItem>(oMain, "mnuUpdateCheck");

            // The offered version 1.0.0 is not newer, so each of the three checks reports none.
            Process oServer = startServer("1.0.0", clsTestProgram.gsFolder);
            try
            {
                // Each check lets go of its connection, so the third is not kept waiting
                for (int i = 0; i < 3; i++)
                {
                    // One answer is queued per click, since each check shows its own box.
                    clsTestProgram.WhenMessageBox("OK", sTexts);
                    mnuUpdateCheck.PerformClick();
                }
            }
            finally
            {
                stopServer(oServer);
            }

            // An update that is not a zip archive fails, and is not left running
            string sErrorPage = Path.Combine(clsTestProgram.gsFolder, "error.html");
            File.WriteAllText(sErrorPage, "<html>Not found</html>");
            // Version 1.0.1 is offered, but what gets downloaded is an HTML page.
            oServer = startServer("1.0.1", sErrorPage);
            try
            {
                // The update offer is accepted and its text not kept; the box after the failure is
                // answered No and its text becomes sTexts[3].
                clsTestProgram.WhenMessageBox("Yes");
                clsTestProgram.WhenMessageBox("No", sTexts);
                mnuUpdateCheck.PerformClick();
            }
            finally
            {
                stopServer(oServer);
            }

            // The server is stopped now, so this check cannot connect and its text differs from
            // the no-update text.
            clsTestProgram.WhenMessageBox("OK", sTexts);
            mnuUpdateCheck.PerformClick();
            // The flag is clear again after the failures, so a later check is not blocked.
            Assert.False(clsGlobal.gbCheckingUpdate);
            oMain.Close();
        });

        Assert.Equal(new[] { "No new updates found.", "No new updates found.", "No new updates found." }, sTexts.GetRange(0, 3));
        Assert.StartsWith("Update failed.", sTexts[3]);
        // Four kept texts plus the unreachable one; the accepted offer is not counted.
        Assert.Equal(5, sTexts.Count);
        Assert.NotEqual(sTexts[0], sTexts[4]);
    }

    [Fact]
    public void HourlyCheckRunsOnceTheChosenDailyOrWeeklyWaitHasPassed()
    {
        clsTestProgram.NewFolder();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            ComboBox cboUpdateOptions = clsTestProgram.Get<ComboBox>(oMain, "cboUpdateOptions");
            // The same date format as the stored check date.
            string sTwoDaysAgo = DateTime.Now.AddDays(-2).ToString("dd-MMM-yyyy HH:mm:ss");

            Process oServer = startServer("1.0.0", clsTestProgram.gsFolder);
            try
            {
                // Weekly: two days are not enough, and the stored date stays
                cboUpdateOptions.SelectedIndex = 1;
                clsGlobal.gsLastUpdateCheckDate = sTwoDaysAgo;
                // Weekly needs seven days, and two have passed.
                clsTestProgram.Call(oMain, "tmrUpdateCheck_Tick", null, EventArgs.Empty);
                Assert.Equal(sTwoDaysAgo, clsGlobal.gsLastUpdateCheckDate);

                // Daily: the check runs without a word and stores when it ran, read back in 24 hours
                cboUpdateOptions.SelectedIndex = 0;
                // No box is queued, so any message box here would hang until Run's one-minute
                // timeout; the check must stay silent.
                clsTestProgram.Call(oMain, "tmrUpdateCheck_Tick", null, EventArgs.Empty);
            }
            finally
            {
                stopServer(oServer);
            }

            // Read from the registry, where the check stores its time, rather than from the global
            // variable.
            string sStored = (string)Registry.GetValue(clsGlobal.gsRegKey, clsGlobal.gsLastUpdateCheckDateText, "");
            Assert.InRange((DateTime.Now - DateTime.Parse(sStored)).TotalMinutes, 0, 1);
            oMain.Close();
        });
    }
}
