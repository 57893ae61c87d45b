/*
 * Tests the three-state ticks of the category, subcategory and message lists. Clicks go straight
 * to the ListBox_MouseClick handler, at a point inside the item's tick box. The checks cover ticks
 * flowing down to children, mixed states rolling up to parents, every change being written to the
 * category file at once, and the states being read back on restart.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class TickTests
{
    // A click on an item's tick box, as the mouse gives it: the press selects, the click ticks
    private static void clickTick(frmMain oMain, CheckedListBox oList, int nIndex)
    {
        // The item is selected first, as a mouse press would leave it before the click.
        oList.SelectedIndex = nIndex;
        System.Drawing.Rectangle oItem = oList.GetItemRectangle(nIndex);
        // X is 4 pixels in from the item's left edge, where the tick box sits, and Y is its
        // middle: an item at (0, 17) with height 17 gives (4, 25).
        clsTestProgram.Call(oMain, "ListBox_MouseClick", oList, new MouseEventArgs(MouseButtons.Left, 1, oItem.X + 4, oItem.Y + oItem.Height / 2, 0));
    }

    private static CheckState[] states(CheckedListBox oList)
    {
        // One state per item, in list order.
        return Enumerable.Range(0, oList.Items.Count).Select(oList.GetItemCheckState).ToArray();
    }

    [Fact]
    public void TicksPushDownRollUpAndAreSavedAtOnce()
    {
        clsTestProgram.NewFolder();
        // Two subcategories, Daily with A and B and Weekly with C; lstMessages shows Daily's two
        // messages.
        clsTestData.SaveCategory("Work", CheckState.Unchecked, "Daily:A,B", "Weekly:C");
        clsTestProgram.Run(() =>
        {
            frmMain oMain = clsTestProgram.Start();
            CheckedListBox lstCategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstCategories");
            CheckedListBox lstSubcategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstSubcategories");
            CheckedListBox lstMessages = clsTestProgram.Get<CheckedListBox>(oMain, "lstMessages");

            // Ticking the category ticks everything under it
            clickTick(oMain, lstCategories, 0);
            Assert.Equal(new[] { CheckState.Checked, CheckState.Checked }, states(lstSubcategories));
            Assert.Equal(new[] { CheckState.Checked, CheckState.Checked }, states(lstMessages));
            // The file is read while the form is still open, which shows that the tick was saved
            // at once.
            Assert.All(clsTestData.LoadCategory("Work").Subcategories.SelectMany(s => s.Messages), m => Assert.Equal(CheckState.Checked, m.Checked));

            // One message unticked leaves its subcategory and the category mixed
            clickTick(oMain, lstMessages, 0);
            // Unticking A leaves Daily with one ticked and one unticked message.
            Assert.Equal(CheckState.Indeterminate, lstSubcategories.GetItemCheckState(0));
            Assert.Equal(CheckState.Indeterminate, lstCategories.GetItemCheckState(0));

            // A mixed item is unticked by a click, and so is all under it
            clickTick(oMain, lstSubcategories, 0);
            // Clicking the mixed Daily unticks A and B; Work stays mixed because Weekly is still
            // ticked.
            Assert.Equal(new[] { CheckState.Unchecked, CheckState.Unchecked }, states(lstMessages));
            Assert.Equal(CheckState.Indeterminate, lstCategories.GetItemCheckState(0));
            oMain.Close();

            clsCategory oSaved = clsTestData.LoadCategory("Work");
            Assert.Equal(CheckState.Indeterminate, oSaved.Checked);
            // Daily is unticked and Weekly keeps its tick.
            Assert.Equal(new[] { CheckState.Unchecked, CheckState.Checked }, oSaved.Subcategories.Select(s => s.Checked).ToArray());

            // A restart loads these states back from the file into the lists.
            oMain = clsTestProgram.Start();
            lstCategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstCategories");
            lstSubcategories = clsTestProgram.Get<CheckedListBox>(oMain, "lstSubcategories");
            Assert.Equal(CheckState.Indeterminate, lstCategories.GetItemCheckState(0));
            Assert.Equal(new[] { CheckState.Unchecked, CheckState.Checked }, states(lstSubcategories));
            oMain.Close();
        });
    }
}
