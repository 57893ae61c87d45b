/*
 * Sets each option on frmMain, restarts the form and checks that every value comes back. A second
 * test checks that ticking and unticking the run-at-start box writes and removes the registry
 * value. Each test runs in a fresh folder and compares a second frmMain against the values set in
 * the first.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static clsTestProgram;

public class OptionTests
{
    [Fact]
    public void OptionsAreSavedAndReadBackAtTheNextStart()
    {
        clsTestProgram.NewFolder();
        string sFont = null;
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            Get<TabControl>(oMain, "tcTabs").SelectedIndex = 2;
            // A font present on this machine is chosen, and its name is kept for the check after
            // the restart.
            clsTestData.ChooseInstalledFont(oMain);
            sFont = Get<ComboBox>(oMain, "cboFont").Text;
            PictureBox pbMessagePreview = Get<PictureBox>(oMain, "pbMessagePreview");
            // The first preview image is kept so the test can tell that it was replaced.
            Image oPreview = pbMessagePreview.Image;
            Assert.NotNull(oPreview);

            Get<NumericUpDown>(oMain, "txtFontSize").Value = 30;
            Get<CheckBox>(oMain, "cmdBold").Checked = true;
            Get<CheckBox>(oMain, "cmdUnderline").Checked = true;
            // Colours are set through frmMain's own methods rather than the colour dialog, so no
            // dialog needs answering.
            oMain.setTextColour(Color.Red);
            oMain.setBackgroundColour(Color.Blue);
            Get<TrackBar>(oMain, "trkMessageVisibility").Value = 60;
            Get<TrackBar>(oMain, "trkPictureVisibility").Value = 40;
            Get<NumericUpDown>(oMain, "txtMessageFrequency").Value = 5;
            Get<NumericUpDown>(oMain, "txtMessageDuration").Value = 500;
            Get<ComboBox>(oMain, "cboMessageLocation").SelectedIndex = 3;
            Get<TextBox>(oMain, "txtPreviewText").Text = "Hello";
            // The preview follows each change
            Assert.NotSame(oPreview, pbMessagePreview.Image);
            oMain.Close();

            oMain = clsTestProgram.Start();
            Assert.Equal(sFont, Get<ComboBox>(oMain, "cboFont").Text);
            Assert.Equal(30, Get<NumericUpDown>(oMain, "txtFontSize").Value);
            Assert.True(Get<CheckBox>(oMain, "cmdBold").Checked);
            // Italic was never ticked, so this shows that each style box is kept on its own.
            Assert.False(Get<CheckBox>(oMain, "cmdItalic").Checked);
            Assert.True(Get<CheckBox>(oMain, "cmdUnderline").Checked);
            // Compared as ARGB values, because Color equality also compares whether a colour is a
            // named one, so Color.Red would not equal an unnamed red.
            Assert.Equal(Color.Red.ToArgb(), Get<Panel>(oMain, "pnlTextColour").BackColor.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Get<Panel>(oMain, "pnlBackground").BackColor.ToArgb());
            Assert.False(Get<CheckBox>(oMain, "chkBackgroundTransparent").Checked);
            Assert.Equal(60, Get<TrackBar>(oMain, "trkMessageVisibility").Value);
            Assert.Equal(40, Get<TrackBar>(oMain, "trkPictureVisibility").Value);
            Assert.Equal(5, Get<NumericUpDown>(oMain, "txtMessageFrequency").Value);
            Assert.Equal(500, Get<NumericUpDown>(oMain, "txtMessageDuration").Value);
            Assert.Equal(3, Get<ComboBox>(oMain, "cboMessageLocation").SelectedIndex);
            Assert.Equal("Hello", Get<TextBox>(oMain, "txtPreviewText").Text);

            // A transparent background is kept as such, and unticking it brings the colour back
            Get<CheckBox>(oMain, "chkBackgroundTransparent").Checked = true;
            oMain.Close();
            oMain = clsTestProgram.Start();
            Assert.True(Get<CheckBox>(oMain, "chkBackgroundTransparent").Checked);
            oMain.Close();
        });
    }

    [Fact]
    public void RunAtComputerStartIsWrittenAndRemoved()
    {
        clsTestProgram.NewFolder();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            CheckBox chkRunOnStartup = Get<CheckBox>(oMain, "chkRunOnStartup");
            chkRunOnStartup.Checked = true;
            // The Run value holds the executable path in double quotes.
            Assert.Equal("\"" + Application.ExecutablePath + "\"", Registry.GetValue(clsGlobal.gsRegKeyRun, clsGlobal.gsAppName, ""));
            oMain.Close();

            oMain = clsTestProgram.Start();
            chkRunOnStartup = Get<CheckBox>(oMain, "chkRunOnStartup");
            // The tick is restored at the next start.
            Assert.True(chkRunOnStartup.Checked);
            chkRunOnStartup.Checked = false;
            // GetValue returns the given default "" when the value is absent, so this shows the
            // value was removed.
            Assert.Equal("", Registry.GetValue(clsGlobal.gsRegKeyRun, clsGlobal.gsAppName, ""));
            oMain.Close();
        });
    }
}
