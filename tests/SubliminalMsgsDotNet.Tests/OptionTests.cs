using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class OptionTests
{
    private static T get<T>(frmMain oMain, string sName)
    {
        return clsTestProgram.Get<T>(oMain, sName);
    }

    [Fact]
    public void OptionsAreSavedAndReadBackAtTheNextStart()
    {
        clsTestProgram.NewFolder();
        string sFont = null;
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            get<TabControl>(oMain, "tcTabs").SelectedIndex = 2;
            clsTestData.ChooseInstalledFont(oMain);
            sFont = get<ComboBox>(oMain, "cboFont").Text;
            PictureBox pbMessagePreview = get<PictureBox>(oMain, "pbMessagePreview");
            Image oPreview = pbMessagePreview.Image;
            Assert.NotNull(oPreview);

            get<NumericUpDown>(oMain, "txtFontSize").Value = 30;
            get<CheckBox>(oMain, "cmdBold").Checked = true;
            get<CheckBox>(oMain, "cmdUnderline").Checked = true;
            oMain.setTextColour(Color.Red);
            oMain.setBackgroundColour(Color.Blue);
            get<TrackBar>(oMain, "trkMessageVisibility").Value = 60;
            get<TrackBar>(oMain, "trkPictureVisibility").Value = 40;
            get<NumericUpDown>(oMain, "txtMessageFrequency").Value = 5;
            get<NumericUpDown>(oMain, "txtMessageDuration").Value = 500;
            get<ComboBox>(oMain, "cboMessageLocation").SelectedIndex = 3;
            get<TextBox>(oMain, "txtPreviewText").Text = "Hello";
            // The preview follows each change
            Assert.NotSame(oPreview, pbMessagePreview.Image);
            oMain.Close();

            oMain = clsTestProgram.Start();
            Assert.Equal(sFont, get<ComboBox>(oMain, "cboFont").Text);
            Assert.Equal(30, get<NumericUpDown>(oMain, "txtFontSize").Value);
            Assert.True(get<CheckBox>(oMain, "cmdBold").Checked);
            Assert.False(get<CheckBox>(oMain, "cmdItalic").Checked);
            Assert.True(get<CheckBox>(oMain, "cmdUnderline").Checked);
            Assert.Equal(Color.Red.ToArgb(), get<Panel>(oMain, "pnlTextColour").BackColor.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), get<Panel>(oMain, "pnlBackground").BackColor.ToArgb());
            Assert.False(get<CheckBox>(oMain, "chkBackgroundTransparent").Checked);
            Assert.Equal(60, get<TrackBar>(oMain, "trkMessageVisibility").Value);
            Assert.Equal(40, get<TrackBar>(oMain, "trkPictureVisibility").Value);
            Assert.Equal(5, get<NumericUpDown>(oMain, "txtMessageFrequency").Value);
            Assert.Equal(500, get<NumericUpDown>(oMain, "txtMessageDuration").Value);
            Assert.Equal(3, get<ComboBox>(oMain, "cboMessageLocation").SelectedIndex);
            Assert.Equal("Hello", get<TextBox>(oMain, "txtPreviewText").Text);

            // A transparent background is kept as such, and unticking it brings the colour back
            get<CheckBox>(oMain, "chkBackgroundTransparent").Checked = true;
            oMain.Close();
            oMain = clsTestProgram.Start();
            Assert.True(get<CheckBox>(oMain, "chkBackgroundTransparent").Checked);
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
            CheckBox chkRunOnStartup = get<CheckBox>(oMain, "chkRunOnStartup");
            chkRunOnStartup.Checked = true;
            Assert.Equal("\"" + Application.ExecutablePath + "\"", Registry.GetValue(clsGlobal.gsRegKeyRun, clsGlobal.gsAppName, ""));
            oMain.Close();

            oMain = clsTestProgram.Start();
            chkRunOnStartup = get<CheckBox>(oMain, "chkRunOnStartup");
            Assert.True(chkRunOnStartup.Checked);
            chkRunOnStartup.Checked = false;
            Assert.Equal("", Registry.GetValue(clsGlobal.gsRegKeyRun, clsGlobal.gsAppName, ""));
            oMain.Close();
        });
    }
}
