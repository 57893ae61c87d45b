/*
 * Drives the category, subcategory and message lists of frmMain through its buttons and the
 * frmAddEdit dialog, working inside Run in a fresh folder made by NewFolder. Each dialog answer is
 * queued with When before the click that opens the dialog, and message box answers are queued
 * likewise with WhenMessageBox. The tests check the captions and starting texts the dialog shows,
 * the refusal messages, the files left in the Categories folder and what a restarted main form
 * lists.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class CategoryTests
{
    // Answers frmAddEdit with a value and Save, keeping its caption and starting value
    private static void whenAddEdit(string sValue, List<string> sSeen = null)
    {
        clsTestProgram.When("frmAddEdit", oForm =>
        {
            TextBox txtValue = clsTestProgram.Get<TextBox>(oForm, "txtValue");
            // Entries read caption|text, so a new item records for example "Add Category|" with an
            // empty box.
            if (sSeen != null) sSeen.Add(oForm.Text + "|" + txtValue.Text);
            txtValue.Text = sValue;
            clsTestProgram.Click(clsTestProgram.Get<Button>(oForm, "cmdSave"));
        });
    }

    private static void click(frmMain oMain, string sButton)
    {
        clsTestProgram.Click(clsTestProgram.Get<Button>(oMain, sButton));
    }

    [Fact]
    public void AddEditAndDeleteEachKindThroughTheDialog()
    {
        clsTestProgram.NewFolder();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            CheckedListBox lstCategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstCategories");
            CheckedListBox lstSubcategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstSubcategories");
            CheckedListBox lstMessages = clsTestProgram.Get<CheckedListBox>(oMain, "lstMessages");
            List<string> sSeen = new List<string>();

            whenAddEdit("Work", sSeen);
            click(oMain, "cmdAddCategory");
            whenAddEdit("Daily", sSeen);
            click(oMain, "cmdAddSubcategory");
            whenAddEdit("Be calm", sSeen);
            click(oMain, "cmdAddMessage");
            // New items open with an Add caption and an empty box.
            Assert.Equal(new[] { "Add Category|", "Add Subcategory|", "Add Message|" }, sSeen);

            sSeen.Clear();
            whenAddEdit("Home", sSeen);
            click(oMain, "cmdEditCategory");
            whenAddEdit("Weekly", sSeen);
            click(oMain, "cmdEditSubcategory");
            whenAddEdit("Be kind", sSeen);
            click(oMain, "cmdEditMessage");
            // Editing shows the Edit caption, with the name added above as the starting text.
            Assert.Equal(new[] { "Edit Category|Work", "Edit Subcategory|Daily", "Edit Message|Be calm" }, sSeen);
            oMain.Close();

            // The category keeps its first file name and is listed again after a restart
            clsCategory oSaved = clsTestData.LoadCategory("Work");
            Assert.Equal("Home", oSaved.CategoryName);
            Assert.Equal("Be kind", oSaved.Subcategories.Single(s => s.SubcategoryName == "Weekly").Messages.Single().Message);

            oMain = clsTestProgram.Start();
            lstCategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstCategories");
            lstSubcategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstSubcategories");
            lstMessages = clsTestProgram.Get<CheckedListBox>(oMain, "lstMessages");
            Assert.Equal(new object[] { "Home" }, lstCategories.Items.Cast<object>());
            Assert.Equal(new object[] { "Be kind" }, lstMessages.Items.Cast<object>());

            lstMessages.SelectedIndex = 0;
            // Each delete asks for confirmation, which is answered Yes before its click.
            clsTestProgram.WhenMessageBox("Yes");
            click(oMain, "cmdDeleteMessage");
            Assert.Empty(lstMessages.Items);
            clsTestProgram.WhenMessageBox("Yes");
            click(oMain, "cmdDeleteSubcategory");
            Assert.Empty(lstSubcategories.Items);
            clsTestProgram.WhenMessageBox("Yes");
            click(oMain, "cmdDeleteCategory");
            Assert.Empty(lstCategories.Items);
            // Deleting the category also removes its file, leaving the folder empty.
            Assert.Empty(Directory.GetFiles(Path.Combine(clsTestProgram.gsFolder, "Categories")));
            oMain.Close();
        });
    }

    [Fact]
    public void EmptyAndDuplicateNamesAreRefusedAndTheDialogStaysOpen()
    {
        clsTestProgram.NewFolder();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            List<string> sErrors = new List<string>();

            whenAddEdit("Work");
            click(oMain, "cmdAddCategory");

            // Three answers for one Add click, queued in the order they are used. A blank value is
            // refused and its warning answered OK. The dialog stays open for "Work", which already
            // exists and is refused too. Cancel then closes it.
            whenAddEdit("  ");
            clsTestProgram.WhenMessageBox("OK", sErrors);
            whenAddEdit("Work");
            clsTestProgram.WhenMessageBox("OK", sErrors);
            clsTestProgram.When("frmAddEdit", oForm => clsTestProgram.Click(clsTestProgram.Get<Button>(oForm, "cmdCancel")));
            click(oMain, "cmdAddCategory");

            // Each text ends with the full stop that Show adds, and the duplicate text also
            // carries its own full stop before the blank line. Replace makes the expected line
            // breaks match Environment.NewLine.
            Assert.Equal(new[] { "Please enter a category name.", "This category already exists.\r\n\r\nPlease try again.".Replace("\r\n", System.Environment.NewLine) }, sErrors);
            // Only the first Work was saved.
            Assert.Single(Directory.GetFiles(Path.Combine(clsTestProgram.gsFolder, "Categories")));
            oMain.Close();
        });
    }

    [Fact]
    public void NamesThatMakeTheSameFileNameGetNumberedFiles()
    {
        clsTestProgram.NewFolder();
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            whenAddEdit("A/B");
            click(oMain, "cmdAddCategory");
            whenAddEdit("A_B");
            click(oMain, "cmdAddCategory");
            oMain.Close();

            oMain = clsTestProgram.Start();
            // Sorted so that the check does not rest on list order.
            Assert.Equal(new object[] { "A/B", "A_B" }, clsTestProgram.Get<CheckedListBox>(oMain, "lstCategories").Items.Cast<object>().OrderBy(o => o.ToString()));
            oMain.Close();
        });
        // Checked after Run returns. Both names map to A_B.xml, so the second category gets
        // A_B1.xml.
        Assert.Equal(new[] { "A_B.xml", "A_B1.xml" }, Directory.GetFiles(Path.Combine(clsTestProgram.gsFolder, "Categories")).Select(Path.GetFileName).OrderBy(s => s).ToArray());
    }
}
