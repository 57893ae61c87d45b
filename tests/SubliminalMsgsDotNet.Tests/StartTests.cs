/*
 * Starts frmMain in a fresh folder with no saved options and checks that it is shown in English,
 * with its combo box texts read from the language file.
 */
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsTheWindowInTheSavedLanguageElseEnglish()
    {
        clsTestProgram.NewFolder();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();

            Assert.True(oMain.Visible);
            // Start sets goCurrentLanguage to null, so this value was loaded by the form itself.
            Assert.Equal("English", clsGlobal.goCurrentLanguage.LanguageName);
            // The location names come from the language file, not from the designer
            Assert.Equal("Centre", clsTestProgram.Get<ComboBox>(oMain, "cboMessageLocation").Text);
            Assert.Equal("Weekly", clsTestProgram.Get<ComboBox>(oMain, "cboUpdateOptions").Text);
            oMain.Close();
        });
    }
}
