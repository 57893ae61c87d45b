/*
 * Tests the pictures tab of frmMain: adding a picture through the file dialog, keeping its tick
 * across a restart, and deleting through the button shown over a hovered picture. Private fields
 * such as oPictures, oCheckBoxes and sPictureFileNames are read with Get. Private handlers are
 * called with Call in place of real mouse events. The second test checks that after a deletion
 * each remaining tick still writes to its own picture's file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class PictureTests
{
    private static frmMain startOnPicturesTab()
    {
        frmMain oMain = clsTestProgram.Start();
        clsTestProgram.Get<TabControl>(oMain, "tcTabs").SelectedIndex = 1;
        return oMain;
    }

    // Answers the file dialog with a path and Open
    private static void whenFileDialog(string sPath)
    {
        clsTestProgram.When("DialogForm", oDialog =>
        {
            // Mono's dialog makes thumbnails of the pictures in its folder on a thread that
            // waits for this one: Open before they are done hangs both
            for (int i = 0; i < 20; i++)
            {
                // Twenty rounds of message pumping and a 50 ms sleep, about one second in all.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // The path goes into the editable combo box, the one with DropDown style, and the Open
            // button is found by its caption.
            oDialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = sPath;
            clsTestProgram.Click(oDialog.Controls.OfType<Button>().First(b => b.Text == "Open"));
        });
    }

    [Fact]
    public void AddedPictureIsKeptWithItsTickAndDeleteRemovesItsFile()
    {
        clsTestProgram.NewFolder();
        string sPng = clsTestData.SavePng("sun.png", 40, 30);
        clsTestProgram.Run(() =>
        {
            frmMain oMain = startOnPicturesTab();
            whenFileDialog(sPng);
            clsTestProgram.Click(clsTestProgram.Get<Button>(oMain, "cmdAddPicture"));
            // The picture's entry is saved as an XML file named after the image file, so sun.png
            // gives sun.xml.
            Assert.True(File.Exists(Path.Combine(clsTestProgram.gsFolder, "Pictures", "sun.xml")));
            clsTestProgram.Get<List<CheckBox>>(oMain, "oCheckBoxes")[0].Checked = true;
            oMain.Close();

            oMain = clsTestProgram.Start();
            PictureBox oPicture = clsTestProgram.Get<List<PictureBox>>(oMain, "oPictures").Single();
            Assert.True(clsTestProgram.Get<List<CheckBox>>(oMain, "oCheckBoxes").Single().Checked);
            // The 40 by 30 size of the saved PNG survives the reload.
            Assert.Equal(new System.Drawing.Size(40, 30), oPicture.Image.Size);

            // Hovering shows the delete button on the picture; Yes deletes it
            clsTestProgram.Call(oMain, "Picturebox_MouseEnter", oPicture, EventArgs.Empty);
            PictureBox pbDelete = clsTestProgram.Get<PictureBox>(oMain, "pbDelete");
            // The delete button is moved onto the hovered picture.
            Assert.Same(oPicture, pbDelete.Parent);
            clsTestProgram.WhenMessageBox("Yes");
            clsTestProgram.Call(oMain, "pbDelete_Click", pbDelete, EventArgs.Empty);
            Assert.Empty(clsTestProgram.Get<List<PictureBox>>(oMain, "oPictures"));
            // No file is left in the Pictures folder after the delete.
            Assert.Empty(Directory.GetFiles(Path.Combine(clsTestProgram.gsFolder, "Pictures")));
            oMain.Close();
        });
    }

    [Fact]
    public void DeletingAPictureKeepsTheOthersInStepWithTheirFiles()
    {
        clsTestProgram.NewFolder();
        clsTestData.SavePicture("a", 40, 30, CheckState.Unchecked);
        clsTestData.SavePicture("b", 40, 30, CheckState.Unchecked);
        // Three unticked pictures are saved before the form starts.
        clsTestData.SavePicture("c", 40, 30, CheckState.Unchecked);
        string[] sNames = null;
        clsTestProgram.Run(() =>
        {
            frmMain oMain = startOnPicturesTab();
            // The pictures in the order they were loaded
            sNames = clsTestProgram.Get<List<string>>(oMain, "sPictureFileNames").ToArray();
            List<PictureBox> oPictures = clsTestProgram.Get<List<PictureBox>>(oMain, "oPictures");
            clsTestProgram.Call(oMain, "Picturebox_MouseEnter", oPictures[0], EventArgs.Empty);
            clsTestProgram.WhenMessageBox("Yes");
            clsTestProgram.Call(oMain, "pbDelete_Click", clsTestProgram.Get<PictureBox>(oMain, "pbDelete"), EventArgs.Empty);

            // The last one's tick still reaches its own file, and its picture still paints
            clsTestProgram.Get<List<CheckBox>>(oMain, "oCheckBoxes")[1].Checked = true;
            oPictures[1].Refresh();
            oMain.Close();
        });

        // Checked after Run returns. With the first of three deleted, box 1 belongs to the picture
        // loaded third, so only sNames[2] is ticked and sNames[1] stays unticked, as it was saved.
        Assert.False(File.Exists(Path.Combine(clsTestProgram.gsFolder, "Pictures", sNames[0] + ".xml")));
        Assert.Equal(CheckState.Unchecked, clsGlobal.LoadPicture(Path.Combine(clsTestProgram.gsFolder, "Pictures", sNames[1] + ".xml"), "", null).Checked);
        Assert.Equal(CheckState.Checked, clsGlobal.LoadPicture(Path.Combine(clsTestProgram.gsFolder, "Pictures", sNames[2] + ".xml"), "", null).Checked);
    }
}
