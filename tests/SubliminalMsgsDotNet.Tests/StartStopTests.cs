/*
 * Drives frmMain through starting and stopping the message display. Each test builds a fresh
 * program folder with category and picture files, runs the form on its own UI thread, and reaches
 * private controls and handlers by reflection. The tick helper calls the frequency timer's handler
 * directly rather than waiting, so messages can be stepped through one by one. Message boxes are
 * answered by queuing a WhenMessageBox before the click that opens them, because the modal box
 * keeps the click from returning until it is answered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static clsTestProgram;

public class StartStopTests
{
    // The next message, as the frequency timer shows it
    private static frmMsg tick(frmMain oMain)
    {
        // Sender and arguments match the handler's (object, EventArgs) signature, as reflection's
        // Invoke needs the argument count to fit.
        clsTestProgram.Call(oMain, "tmrMessageFrequency_Tick", null, EventArgs.Empty);
        // The handler leaves the form it just showed in oMsgForm, so reading that field after the
        // call gives the current message.
        return Get<frmMsg>(oMain, "oMsgForm");
    }

    [Fact]
    public void StartIsRefusedWhenNothingIsTicked()
    {
        clsTestProgram.NewFolder();
        // One subcategory with one message, all unticked, so nothing can be shown.
        clsTestData.SaveCategory("Work", CheckState.Unchecked, "Daily:A");
        List<string> sTexts = new List<string>();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            // Queued before the click, since the refusal box is modal and the click returns only
            // after this step answers it.
            clsTestProgram.WhenMessageBox("OK", sTexts);
            clsTestProgram.Click(Get<Button>(oMain, "cmdStart"));
            // The timer staying off shows that the start was refused, apart from the message text.
            Assert.False(Get<Timer>(oMain, "tmrMessageFrequency").Enabled);
            oMain.Close();
        });
        // Checked after Run has returned, when the UI thread is done and sTexts holds every text
        // it collected.
        Assert.Equal(new[] { "Please tick at least one message or picture first." }, sTexts);
    }

    [Fact]
    public void TickedMessagesAndPicturesAreShownInTurnAtTheChosenPlaceUntilStop()
    {
        clsTestProgram.NewFolder();
        clsTestData.SaveCategory("Work", CheckState.Checked, "Daily:Be calm,Be kind");
        // If Home's message were shown, the cycle would be longer than three and oSizes[3] would
        // not match oSizes[0].
        clsTestData.SaveCategory("Home", CheckState.Unchecked, "Daily:Not shown");
        clsTestData.SavePicture("sun", 40, 30, CheckState.Checked);
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            clsTestData.ChooseInstalledFont(oMain);
            Get<ComboBox>(oMain, "cboMessageLocation").SelectedIndex = 2;
            // The value is in seconds: 3 becomes an Interval of 3000 ms.
            Get<NumericUpDown>(oMain, "txtMessageFrequency").Value = 3;
            clsTestProgram.Click(Get<Button>(oMain, "cmdStart"));

            Timer tmrMessageFrequency = Get<Timer>(oMain, "tmrMessageFrequency");
            Assert.True(tmrMessageFrequency.Enabled);
            Assert.Equal(3000, tmrMessageFrequency.Interval);

            List<Size> oSizes = new List<Size>();
            // Four ticks: one full cycle of two messages and one picture, plus one more to see it
            // wrap round.
            for (int i = 0; i < 4; i++)
            {
                frmMsg oMsg = tick(oMain);
                // Top centre of the working area
                Assert.Equal(new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - oMsg.Width / 2, 0), oMsg.Location);
                oSizes.Add(oMsg.Size);
            }
            // Two messages, the picture, then the first message again
            Assert.Equal(new Size(40, 30), oSizes[2]);
            // Text messages differ in size from the 40x30 picture, which tells the picture apart
            // from text without reading its content.
            Assert.NotEqual(oSizes[0], oSizes[2]);
            Assert.NotEqual(oSizes[1], oSizes[2]);
            Assert.Equal(oSizes[0], oSizes[3]);

            // The tray item stops what the button started, so both share one running state.
            Get<ToolStripMenuItem>(oMain, "mnuStartStop").PerformClick();
            Assert.False(tmrMessageFrequency.Enabled);
            // The last message form is disposed, not just hidden.
            Assert.True(Get<frmMsg>(oMain, "oMsgForm").IsDisposed);
            Assert.Equal("Start", Get<Button>(oMain, "cmdStart").Text);
            oMain.Close();
        });
    }

    [Fact]
    public void TrayMenuMinimizesRestoresStartsAndStops()
    {
        clsTestProgram.NewFolder();
        clsTestData.SaveCategory("Work", CheckState.Checked, "Daily:Be calm");
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            ToolStripMenuItem mnuRestoreMinimize = Get<ToolStripMenuItem>(oMain, "mnuRestoreMinimize");
            ToolStripMenuItem mnuStartStop = Get<ToolStripMenuItem>(oMain, "mnuStartStop");

            // Twice, as the second minimize starts from a restored window
            for (int i = 0; i < 2; i++)
            {
                // The first click hides the window; Pump lets the window system's replies arrive
                // before Visible is read.
                mnuRestoreMinimize.PerformClick();
                clsTestProgram.Pump();
                Assert.False(oMain.Visible);
                mnuRestoreMinimize.PerformClick();
                clsTestProgram.Pump();
                Assert.True(oMain.Visible);
                // A restore brings back a normal window, not a minimized one.
                Assert.Equal(FormWindowState.Normal, oMain.WindowState);
            }

            // Starting from the tray flips the item's text to Stop.
            mnuStartStop.PerformClick();
            Assert.Equal("Stop", mnuStartStop.Text);
            Assert.True(Get<Timer>(oMain, "tmrMessageFrequency").Enabled);
            mnuStartStop.PerformClick();
            Assert.Equal("Start", mnuStartStop.Text);
            Assert.False(Get<Timer>(oMain, "tmrMessageFrequency").Enabled);
            oMain.Close();
        });
    }

    [Fact]
    public void ShowMessagesImmediatelyStartsThemAtTheNextStartWithTheWindowHidden()
    {
        clsTestProgram.NewFolder();
        clsTestData.SaveCategory("Work", CheckState.Checked, "Daily:Be calm");
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            Get<CheckBox>(oMain, "chkShowMessagesImmediately").Checked = true;
            // Closing keeps the folder and the registry, so the next Start reads the option back.
            oMain.Close();

            oMain = clsTestProgram.Start();
            // The window stays hidden while the messages run.
            Assert.False(oMain.Visible);
            Assert.True(Get<Timer>(oMain, "tmrMessageFrequency").Enabled);
            Assert.Equal("Stop", Get<ToolStripMenuItem>(oMain, "mnuStartStop").Text);
            oMain.Close();
        });
    }

    [Fact]
    public void CloseStopsTheMessagesAndRemovesTheTemporaryPictureFiles()
    {
        clsTestProgram.NewFolder();
        clsTestData.SavePicture("sun", 40, 30, CheckState.Checked);
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            // The program writes the picture out to a temporary file when it starts; Single
            // requires exactly one.
            List<string> oTempFiles = Get<List<string>>(oMain, "oTempFiles");
            Assert.True(File.Exists(oTempFiles.Single()));
            clsTestProgram.Click(Get<Button>(oMain, "cmdStart"));
            frmMsg oMsg = tick(oMain);

            oMain.Close();
            // The list still holds its one entry after Close, while the file itself is gone.
            Assert.False(File.Exists(oTempFiles.Single()));
            Assert.True(oMsg.IsDisposed);
            Assert.False(Get<Timer>(oMain, "tmrMessageFrequency").Enabled);
        });
    }
}
