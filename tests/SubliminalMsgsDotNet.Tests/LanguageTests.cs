/*
 * Exercises the language editor opened from frmMain: editing the current language, adding a new
 * one, switching with cboLanguage, deleting, and using the editor with no calling form. Editor and
 * message box answers are queued before the click that opens the editor. Every message box text is
 * gathered in sTexts and checked once Run has returned.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static clsTestProgram;

public class LanguageTests
{
    /// <summary>
    /// Searches nested controls too, since the new boxes sit inside pnlNewLanguage; Single fails
    /// the test unless exactly one control has the name.
    /// </summary>
    private static TextBox box(Form oEditor, string sName)
    {
        return (TextBox)oEditor.Controls.Find(sName, true).Single();
    }

    [Fact]
    public void EditorSavesTheCurrentAndANewLanguageWhichCanBeChosenAndDeleted()
    {
        clsTestProgram.NewFolder();
        List<string> sTexts = new List<string>();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            Get<TabControl>(oMain, "tcTabs").SelectedIndex = 2;
            Button cmdStart = Get<Button>(oMain, "cmdStart");
            ComboBox cboLanguage = Get<ComboBox>(oMain, "cboLanguage");

            // The current language, edited and saved
            clsTestProgram.When("frmLanguageEditor", oEditor =>
            {
                box(oEditor, "txtCurrentStartButtonText").Text = "Go";
                clsTestProgram.Click(clsTestProgram.Get<Button>(oEditor, "cmdSave"));
            });
            clsTestProgram.Click(Get<Button>(oMain, "cmdLanguageEditor"));
            // Saving the current language changes the main form's texts at once.
            Assert.Equal("Go", cmdStart.Text);

            // A new language: refused while a box is empty, then saved and chosen
            clsTestProgram.When("frmLanguageEditor", oEditor =>
            {
                clsTestProgram.Click(clsTestProgram.Get<Button>(oEditor, "cmdAddNewLanguage"));
                clsTestProgram.Click(clsTestProgram.Get<Button>(oEditor, "cmdSave"));
            });
            // Answers the warning raised by the first save, made while every new box is still
            // empty.
            clsTestProgram.WhenMessageBox("OK", sTexts);
            clsTestProgram.When("frmLanguageEditor", oEditor =>
            {
                foreach (TextBox oNew in oEditor.Controls.Find("pnlNewLanguage", true)[0].Controls.OfType<TextBox>())
                {
                    // Each new box copies its current twin, found by swapping the txtNew prefix
                    // for txtCurrent, and adds " (P)": "Options" becomes "Options (P)", as the tab
                    // caption shows below.
                    oNew.Text = box(oEditor, oNew.Name.Replace("txtNew", "txtCurrent")).Text + " (P)";
                }
                box(oEditor, "txtNewLanguageName").Text = "Pirate";
                box(oEditor, "txtNewStartButtonText").Text = "Sail";
                clsTestProgram.Click(clsTestProgram.Get<Button>(oEditor, "cmdSave"));
            });
            clsTestProgram.Click(Get<Button>(oMain, "cmdLanguageEditor"));
            Assert.True(File.Exists(Path.Combine(clsTestProgram.gsFolder, "Languages", "Pirate.xml")));
            // Saving a new language also makes it the current one.
            Assert.Equal("Pirate", clsGlobal.goCurrentLanguage.LanguageName);
            Assert.Equal("Sail", cmdStart.Text);

            // Choosing a language changes the texts at once
            cboLanguage.SelectedValue = "English";
            // English still has the Go saved at the start.
            Assert.Equal("Go", cmdStart.Text);
            Assert.Equal("Options", Get<TabPage>(oMain, "tpOptions").Text);
            cboLanguage.SelectedValue = "Pirate";
            Assert.Equal("Options (P)", Get<TabPage>(oMain, "tpOptions").Text);

            // Deleting removes the chosen language; the last one is kept
            clsTestProgram.WhenMessageBox("Yes");
            clsTestProgram.Click(Get<Button>(oMain, "cmdDeleteLanguage"));
            Assert.False(File.Exists(Path.Combine(clsTestProgram.gsFolder, "Languages", "Pirate.xml")));
            Assert.Equal("English", clsGlobal.goCurrentLanguage.LanguageName);
            // With Pirate gone, English is the only language, so this delete is refused with a
            // message and its file stays.
            clsTestProgram.WhenMessageBox("OK", sTexts);
            clsTestProgram.Click(Get<Button>(oMain, "cmdDeleteLanguage"));
            Assert.True(File.Exists(Path.Combine(clsTestProgram.gsFolder, "Languages", "English.xml")));

            // Opened without a calling form, the editor saves a new language and closes
            frmLanguageEditor oAlone = new frmLanguageEditor();
            oAlone.Show();
            // Every new box, the name box included, gets Parrot, which also names the file.
            foreach (TextBox oNew in oAlone.Controls.Find("pnlNewLanguage", true)[0].Controls.OfType<TextBox>()) oNew.Text = "Parrot";
            clsTestProgram.Click(clsTestProgram.Get<Button>(oAlone, "cmdSave"));
            Assert.True(File.Exists(Path.Combine(clsTestProgram.gsFolder, "Languages", "Parrot.xml")));
            Assert.True(oAlone.IsDisposed);
            oMain.Close();
        });
        Assert.Equal(new[] { "Please fill in every box.", "The last language cannot be deleted." }, sTexts);
    }
}
