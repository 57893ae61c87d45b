/*
 * A language editor form that lists every interface string of the active language in text boxes
 * and can save them either as a new language file or over the current one. On load it fills the
 * current-language boxes and sizes the form for one group box; the add/hide button toggles a
 * second group box for the new language and widens or narrows the form. Resizing, scrolling and
 * wheel events keep the two boxes the same size and their panels at the same scroll offset. Saving
 * checks that every box in the active panel is filled, writes the language through
 * clsGlobal.SaveLanguage and refreshes the calling form's language list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public partial class frmLanguageEditor : Form
{
    /// <summary>
    /// Everything here runs only when a calling form was supplied; without one the form keeps its
    /// designer layout and the current-language boxes stay unfilled.
    /// </summary>
    private void frmLanguageEditor_Load(object sender, EventArgs e)
    {
        if (oCallingForm != null)
        {
            // The editor opens in single-box mode, with only the current language visible.
            gbNewLanguage.Visible = false;
            // The minimum width is one default box, the group box's left margin on both sides, and
            // the frame width (Width minus ClientSize.Width). For example, a 400 px box, a 12 px
            // margin and a 16 px frame give 400 + 24 + 16 = 440.
            this.MinimumSize = new Size(nDefaultBoxWidth + gbCurrentLanguage.Location.X * 2 + (this.Width - this.ClientSize.Width), this.MinimumSize.Height);
            this.Width = this.MinimumSize.Width;
            // Centres the form on the primary screen's working area, using the width just set.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - this.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2 - this.Height / 2);
            gbCurrentLanguage.Text = clsGlobal.goCurrentLanguage.CurrentLanguageText + ":";
            gbNewLanguage.Text = clsGlobal.goCurrentLanguage.NewLanguageText + ":";
            cmdCancel.Text = clsGlobal.goCurrentLanguage.CancelButtonText;
            cmdAddNewLanguage.Text = clsGlobal.goCurrentLanguage.AddNewLanguageButtonText;
            cmdSave.Text = clsGlobal.goCurrentLanguage.SaveButtonText;
            // Each button is sized to its preferred width for the localized caption plus 16 px of
            // padding, so longer translations are not clipped.
            cmdCancel.Width = cmdCancel.GetPreferredSize(cmdCancel.Size).Width + 16;
            cmdSave.Width = cmdSave.GetPreferredSize(cmdSave.Size).Width + 16;
            // Right-aligns Save with the right edge of the default-width box.
            cmdSave.Left = gbCurrentLanguage.Location.X + nDefaultBoxWidth - cmdSave.Width;
            cmdAddNewLanguage.Width = cmdAddNewLanguage.GetPreferredSize(cmdAddNewLanguage.Size).Width + 16;
            // Centres the add button under the default-width box; the toggle handler later
            // recentres it over the whole client area.
            cmdAddNewLanguage.Left = gbCurrentLanguage.Location.X + (nDefaultBoxWidth / 2) - (cmdAddNewLanguage.Width / 2);
            // Copies each string of clsGlobal.goCurrentLanguage into its matching current-language
            // box, one box per property.
            txtCurrentLanguageName.Text = clsGlobal.goCurrentLanguage.LanguageName;
            txtCurrentMessagesTabText.Text = clsGlobal.goCurrentLanguage.MessagesTabText;
            txtCurrentPicturesTabText.Text = clsGlobal.goCurrentLanguage.PicturesTabText;
            txtCurrentOptionsTabText.Text = clsGlobal.goCurrentLanguage.OptionsTabText;
            txtCurrentCategoriesGroupText.Text = clsGlobal.goCurrentLanguage.CategoriesGroupText;
            txtCurrentSubcategoriesGroupText.Text = clsGlobal.goCurrentLanguage.SubcategoriesGroupText;
            txtCurrentAddButtonText.Text = clsGlobal.goCurrentLanguage.AddButtonText;
            txtCurrentEditButtonText.Text = clsGlobal.goCurrentLanguage.EditButtonText;
            txtCurrentDeleteButtonText.Text = clsGlobal.goCurrentLanguage.DeleteButtonText;
            txtCurrentAddPictureButtonText.Text = clsGlobal.goCurrentLanguage.AddPictureButtonText;
            txtCurrentDisplayOptionsGroupText.Text = clsGlobal.goCurrentLanguage.DisplayOptionsGroupText;
            txtCurrentDisplayOption1PrefixText.Text = clsGlobal.goCurrentLanguage.DisplayOption1PrefixText;
            txtCurrentDisplayOption1SuffixText.Text = clsGlobal.goCurrentLanguage.DisplayOption1SuffixText;
            txtCurrentDisplayOption2PrefixText.Text = clsGlobal.goCurrentLanguage.DisplayOption2PrefixText;
            txtCurrentDisplayOption2SuffixText.Text = clsGlobal.goCurrentLanguage.DisplayOption2SuffixText;
            txtCurrentDisplayOption3Text.Text = clsGlobal.goCurrentLanguage.DisplayOption3Text;
            txtCurrentMessageLocation1Text.Text = clsGlobal.goCurrentLanguage.MessageLocation1Text;
            txtCurrentMessageLocation2Text.Text = clsGlobal.goCurrentLanguage.MessageLocation2Text;
            txtCurrentMessageLocation3Text.Text = clsGlobal.goCurrentLanguage.MessageLocation3Text;
            txtCurrentMessageLocation4Text.Text = clsGlobal.goCurrentLanguage.MessageLocation4Text;
            txtCurrentMessageLocation5Text.Text = clsGlobal.goCurrentLanguage.MessageLocation5Text;
            txtCurrentMessageLocation6Text.Text = clsGlobal.goCurrentLanguage.MessageLocation6Text;
            txtCurrentApplicationOptionsGroupText.Text = clsGlobal.goCurrentLanguage.ApplicationOptionsGroupText;
            txtCurrentApplicationOption1Text.Text = clsGlobal.goCurrentLanguage.ApplicationOption1Text;
            txtCurrentApplicationOption2Text.Text = clsGlobal.goCurrentLanguage.ApplicationOption2Text;
            txtCurrentApplicationOption3Text.Text = clsGlobal.goCurrentLanguage.ApplicationOption3Text;
            txtCurrentMessageOptionsGroupText.Text = clsGlobal.goCurrentLanguage.MessageOptionsGroupText;
            txtCurrentMessageOption1Text.Text = clsGlobal.goCurrentLanguage.MessageOption1Text;
            txtCurrentMessageOption2Text.Text = clsGlobal.goCurrentLanguage.MessageOption2Text;
            txtCurrentMessageOption3Text.Text = clsGlobal.goCurrentLanguage.MessageOption3Text;
            txtCurrentMessageOption4Text.Text = clsGlobal.goCurrentLanguage.MessageOption4Text;
            txtCurrentMessageOption5Text.Text = clsGlobal.goCurrentLanguage.MessageOption5Text;
            txtCurrentMessageOption6Text.Text = clsGlobal.goCurrentLanguage.MessageOption6Text;
            txtCurrentMessageOption7Text.Text = clsGlobal.goCurrentLanguage.MessageOption7Text;
            txtCurrentMessageOption8Text.Text = clsGlobal.goCurrentLanguage.MessageOption8Text;
            txtCurrentMessageOption9Text.Text = clsGlobal.goCurrentLanguage.MessageOption9Text;
            txtCurrentMessagePreviewGroupText.Text = clsGlobal.goCurrentLanguage.MessagePreviewGroupText;
            txtCurrentMessagePreviewOption1Text.Text = clsGlobal.goCurrentLanguage.MessagePreviewOption1Text;
            txtCurrentPictureOptionsGroupText.Text = clsGlobal.goCurrentLanguage.PictureOptionsGroupText;
            txtCurrentPicturePreviewGroupText.Text = clsGlobal.goCurrentLanguage.PicturePreviewGroupText;
            txtCurrentCancelButtonText.Text = clsGlobal.goCurrentLanguage.CancelButtonText;
            txtCurrentSaveButtonText.Text = clsGlobal.goCurrentLanguage.SaveButtonText;
            txtCurrentCloseButtonText.Text = clsGlobal.goCurrentLanguage.CloseButtonText;
            txtCurrentAboutButtonText.Text = clsGlobal.goCurrentLanguage.AboutButtonText;
            txtCurrentStartButtonText.Text = clsGlobal.goCurrentLanguage.StartButtonText;
            txtCurrentStopButtonText.Text = clsGlobal.goCurrentLanguage.StopButtonText;
            txtCurrentLanguageEditorButtonText.Text = clsGlobal.goCurrentLanguage.LanguageEditorButtonText;
            txtCurrentAddNewLanguageButtonText.Text = clsGlobal.goCurrentLanguage.AddNewLanguageButtonText;
            txtCurrentHideNewLanguageButtonText.Text = clsGlobal.goCurrentLanguage.HideNewLanguageButtonText;
            txtCurrentMinimizeButtonText.Text = clsGlobal.goCurrentLanguage.MinimizeButtonText;
            txtCurrentRestoreButtonText.Text = clsGlobal.goCurrentLanguage.RestoreButtonText;
            txtCurrentExitButtonText.Text = clsGlobal.goCurrentLanguage.ExitButtonText;
            txtCurrentCategoryText.Text = clsGlobal.goCurrentLanguage.CategoryText;
            txtCurrentSubcategoryText.Text = clsGlobal.goCurrentLanguage.SubcategoryText;
            txtCurrentMessageText.Text = clsGlobal.goCurrentLanguage.MessageText;
            txtCurrentAddCategoryText.Text = clsGlobal.goCurrentLanguage.AddCategoryText;
            txtCurrentAddSubcategoryText.Text = clsGlobal.goCurrentLanguage.AddSubcategoryText;
            txtCurrentAddMessageText.Text = clsGlobal.goCurrentLanguage.AddMessageText;
            txtCurrentEditCategoryText.Text = clsGlobal.goCurrentLanguage.EditCategoryText;
            txtCurrentEditSubcategoryText.Text = clsGlobal.goCurrentLanguage.EditSubcategoryText;
            txtCurrentEditMessageText.Text = clsGlobal.goCurrentLanguage.EditMessageText;
            txtCurrentDeleteCategoryText.Text = clsGlobal.goCurrentLanguage.DeleteCategoryText;
            txtCurrentDeleteSubcategoryText.Text = clsGlobal.goCurrentLanguage.DeleteSubcategoryText;
            txtCurrentDeleteMessageText.Text = clsGlobal.goCurrentLanguage.DeleteMessageText;
            txtCurrentCurrentLanguageText.Text = clsGlobal.goCurrentLanguage.CurrentLanguageText;
            txtCurrentNewLanguageText.Text = clsGlobal.goCurrentLanguage.NewLanguageText;
            txtCurrentErrorLanguageBoxes.Text = clsGlobal.goCurrentLanguage.ErrorLanguageBoxes;
            txtCurrentErrorCategoryText.Text = clsGlobal.goCurrentLanguage.ErrorCategoryText;
            txtCurrentErrorSubcategoryText.Text = clsGlobal.goCurrentLanguage.ErrorSubcategoryText;
            txtCurrentErrorMessageText.Text = clsGlobal.goCurrentLanguage.ErrorMessageText;
            txtCurrentErrorCategoryExistsText.Text = clsGlobal.goCurrentLanguage.ErrorCategoryExistsText;
            txtCurrentErrorSubcategoryExistsText.Text = clsGlobal.goCurrentLanguage.ErrorSubcategoryExistsText;
            txtCurrentErrorMessageExistsText.Text = clsGlobal.goCurrentLanguage.ErrorMessageExistsText;
            txtCurrentErrorLoadingFileText.Text = clsGlobal.goCurrentLanguage.ErrorLoadingFileText;
            txtCurrentErrorPleaseTryAgainText.Text = clsGlobal.goCurrentLanguage.ErrorPleaseTryAgainText;
            txtCurrentErrorFontPreviewText.Text = clsGlobal.goCurrentLanguage.ErrorFontPreviewText;
            txtCurrentErrorBitmapText.Text = clsGlobal.goCurrentLanguage.ErrorBitmapText;
            txtCurrentErrorImageFileText.Text = clsGlobal.goCurrentLanguage.ErrorImageFileText;
            txtCurrentErrorDeleteCategoryText.Text = clsGlobal.goCurrentLanguage.ErrorDeleteCategoryText;
            txtCurrentErrorDeleteSubcategoryText.Text = clsGlobal.goCurrentLanguage.ErrorDeleteSubcategoryText;
            txtCurrentErrorDeleteMessageText.Text = clsGlobal.goCurrentLanguage.ErrorDeleteMessageText;
            txtCurrentErrorDeletePictureText.Text = clsGlobal.goCurrentLanguage.ErrorDeletePictureText;
            txtCurrentAreyouSureText.Text = clsGlobal.goCurrentLanguage.AreyouSureText;
            txtCurrentDeletePictureText.Text = clsGlobal.goCurrentLanguage.DeletePictureText;
            txtCurrentDeletePictureQuestionText.Text = clsGlobal.goCurrentLanguage.DeletePictureQuestionText;
            txtCurrentDeleteLanguageButtonText.Text = clsGlobal.goCurrentLanguage.DeleteLanguageButtonText;
            txtCurrentDeleteLanguageText.Text = clsGlobal.goCurrentLanguage.DeleteLanguageText;
            txtCurrentErrorDeleteLanguageText.Text = clsGlobal.goCurrentLanguage.ErrorDeleteLanguageText;
            txtCurrentErrorStartText.Text = clsGlobal.goCurrentLanguage.ErrorStartText;
            txtCurrentErrorFontStyleText.Text = clsGlobal.goCurrentLanguage.ErrorFontStyleText;
            txtCurrentColourPickerText.Text = clsGlobal.goCurrentLanguage.ColourPickerText;
            txtCurrentBasicColoursText.Text = clsGlobal.goCurrentLanguage.BasicColoursText;
            txtCurrentCustomColoursText.Text = clsGlobal.goCurrentLanguage.CustomColoursText;
            txtCurrentDefineCustomColoursButtonText.Text = clsGlobal.goCurrentLanguage.DefineCustomColoursButtonText;
            txtCurrentAddToCustomColoursButtonText.Text = clsGlobal.goCurrentLanguage.AddToCustomColoursButtonText;
            txtCurrentHueText.Text = clsGlobal.goCurrentLanguage.HueText;
            txtCurrentSatText.Text = clsGlobal.goCurrentLanguage.SatText;
            txtCurrentLumText.Text = clsGlobal.goCurrentLanguage.LumText;
            txtCurrentRedText.Text = clsGlobal.goCurrentLanguage.RedText;
            txtCurrentGreenText.Text = clsGlobal.goCurrentLanguage.GreenText;
            txtCurrentBlueText.Text = clsGlobal.goCurrentLanguage.BlueText;
            txtCurrentYesText.Text = clsGlobal.goCurrentLanguage.YesText;
            txtCurrentNoText.Text = clsGlobal.goCurrentLanguage.NoText;
            txtCurrentOKText.Text = clsGlobal.goCurrentLanguage.OKText;
            txtCurrentFileText.Text = clsGlobal.goCurrentLanguage.FileText;
            txtCurrentHelpText.Text = clsGlobal.goCurrentLanguage.HelpText;
            txtCurrentCheckForUpdatesText.Text = clsGlobal.goCurrentLanguage.CheckForUpdatesText;
            txtCurrentCheckForProgramUpdateText.Text = clsGlobal.goCurrentLanguage.CheckForProgramUpdateText;
            txtCurrentDailyText.Text = clsGlobal.goCurrentLanguage.DailyText;
            txtCurrentWeeklyText.Text = clsGlobal.goCurrentLanguage.WeeklyText;
            txtCurrentNeverText.Text = clsGlobal.goCurrentLanguage.NeverText;
            txtCurrentNoNewUpdatesFoundText.Text = clsGlobal.goCurrentLanguage.NoNewUpdatesFoundText;
            txtCurrentNewUpdateFoundText.Text = clsGlobal.goCurrentLanguage.NewUpdateFoundText;
            txtCurrentUpdateNowText.Text = clsGlobal.goCurrentLanguage.UpdateNowText;
            txtCurrentUpdateFailedText.Text = clsGlobal.goCurrentLanguage.UpdateFailedText;
            txtCurrentUpdateCompleteText.Text = clsGlobal.goCurrentLanguage.UpdateCompleteText;
            txtCurrentApplicationRestartText.Text = clsGlobal.goCurrentLanguage.ApplicationRestartText;
            txtCurrentRunUpdateAsAdminText.Text = clsGlobal.goCurrentLanguage.RunUpdateAsAdminText;
        }
    }

    /// <summary>
    /// Closes without writing anything; edits in the boxes are discarded.
    /// </summary>
    private void cmdCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// bPreventResize stops frmLanguageEditor_Resize from recomputing the boxes while Size and
    /// Width change mid-layout; resizeLanguageBoxes runs once at the end instead.
    /// </summary>
    private void cmdAddNewLanguage_Click(object sender, EventArgs e)
    {
        bPreventResize = true;
        // The button caption holds the toggle state: the add caption means the new-language box is
        // hidden and is about to be shown.
        if (cmdAddNewLanguage.Text == clsGlobal.goCurrentLanguage.AddNewLanguageButtonText)
        {
            // Each box gets half the client width left after both margins and a 6 px gap, but
            // never less than nDefaultBoxWidth. For example, Width 900, Left 12, frame 16: (900 −
            // 24 − 16 − 6) / 2 = 427, which is used if it exceeds the default.
            if ((this.Width - gbCurrentLanguage.Left * 2 - (this.Width - this.ClientSize.Width) - 6) / 2 > nDefaultBoxWidth)
            {
                gbCurrentLanguage.Width = (this.Width - gbCurrentLanguage.Left * 2 - (this.Width - this.ClientSize.Width) - 6) / 2;
            }
            else
            {
                gbCurrentLanguage.Width = nDefaultBoxWidth;
            }
            // The new box sits 6 px to the right of the current box and copies its size.
            gbNewLanguage.Left = gbCurrentLanguage.Left + gbCurrentLanguage.Width + 6;
            gbNewLanguage.Size = gbCurrentLanguage.Size;
            // Grows the form only when it is too narrow for two boxes of the chosen width, the
            // margins, the frame and the gap; a wider form is left as it is.
            if (this.Size.Width < gbCurrentLanguage.Width * 2 + gbCurrentLanguage.Location.X * 2 + (this.Width - this.ClientSize.Width) + 6)
            {
                this.Size = new Size(gbCurrentLanguage.Width * 2 + gbCurrentLanguage.Location.X * 2 + (this.Width - this.ClientSize.Width) + 6, this.Size.Height);
            }
            // The minimum width becomes two default boxes plus margins, frame and gap, so the user
            // cannot shrink the form until the boxes overlap.
            this.MinimumSize = new Size(nDefaultBoxWidth * 2 + gbCurrentLanguage.Location.X * 2 + (this.Width - this.ClientSize.Width) + 6, this.MinimumSize.Height);
            gbNewLanguage.Visible = true;
            cmdAddNewLanguage.Text = clsGlobal.goCurrentLanguage.HideNewLanguageButtonText;
            cmdAddNewLanguage.Image = global::SubliminalMsgsDotNet.Properties.Resources.left16;
            cmdAddNewLanguage.Width = cmdAddNewLanguage.GetPreferredSize(cmdAddNewLanguage.Size).Width + 16;
            // Centres the button over the client width, which now spans both boxes.
            cmdAddNewLanguage.Left = ((this.Width - (this.Width - this.ClientSize.Width)) / 2) - (cmdAddNewLanguage.Width / 2);
            // Passing true makes every current-language text box read-only while the new-language
            // box is shown.
            EnableDisableTextboxes(true);
        }
        else
        {
            // Hiding restores the single-box minimum width and shrinks the form back around the
            // current box.
            this.MinimumSize = new Size(gbCurrentLanguage.Location.X * 2 + (this.Width - this.ClientSize.Width) + nDefaultBoxWidth, this.MinimumSize.Height);
            this.Width = gbCurrentLanguage.Left * 2 + gbCurrentLanguage.Width;
            gbNewLanguage.Visible = false;
            cmdAddNewLanguage.Text = clsGlobal.goCurrentLanguage.AddNewLanguageButtonText;
            cmdAddNewLanguage.Image = global::SubliminalMsgsDotNet.Properties.Resources.right16;
            cmdAddNewLanguage.Width = cmdAddNewLanguage.GetPreferredSize(cmdAddNewLanguage.Size).Width + 16;
            // The button is recentred under the current box only in the Normal window state.
            if (this.WindowState == FormWindowState.Normal)
            {
                cmdAddNewLanguage.Left = gbCurrentLanguage.Location.X + gbCurrentLanguage.Width / 2 - cmdAddNewLanguage.Width / 2;
            }
            // Passing false makes the current-language boxes editable again, so Save then writes
            // over the current language.
            EnableDisableTextboxes(false);
        }
        bPreventResize = false;
        resizeLanguageBoxes();
    }

    /// <summary>
    /// Sets ReadOnly on every TextBox directly inside pnlCurrentLanguage to bEnable; other control
    /// types are skipped.
    /// </summary>
    private void EnableDisableTextboxes(bool bEnable)
    {
        foreach (var oControl in pnlCurrentLanguage.Controls)
        {
            if (oControl is TextBox)
            {
                ((TextBox) oControl).ReadOnly = bEnable;
            }
        }
    }

    /// <summary>
    /// Skips relayout while cmdAddNewLanguage_Click is arranging the boxes itself.
    /// </summary>
    private void frmLanguageEditor_Resize(object sender, EventArgs e)
    {
        if (!bPreventResize)
        {
            resizeLanguageBoxes();
        }
    }

    /// <summary>
    /// Fits the visible group boxes to the form. The height is the form height minus 105 when fDPI
    /// is 120 and minus 86 otherwise; for example, Height 600 at another DPI gives 514.
    /// </summary>
    private void resizeLanguageBoxes()
    {
        if (!gbNewLanguage.Visible)
        {
            // With one box, it takes the full width inside both margins and the frame.
            gbCurrentLanguage.Size = new Size(this.Width - gbCurrentLanguage.Left * 2 - (this.Width - this.ClientSize.Width), this.Height - (fDPI == 120 ? 105 : 86));
        }
        else
        {
            // With two boxes, each takes half of that width less the 6 px gap, and the new box is
            // placed after the gap with the same size.
            gbCurrentLanguage.Size = new Size((this.Width - gbCurrentLanguage.Left * 2 - (this.Width - this.ClientSize.Width) - 6) / 2, this.Height - (fDPI == 120 ? 105 : 86));
            gbNewLanguage.Left = gbCurrentLanguage.Left + gbCurrentLanguage.Width + 6;
            gbNewLanguage.Size = gbCurrentLanguage.Size;
        }
    }

    /// <summary>
    /// Scroll-bar and wheel events on either panel copy its offset to the other, so matching rows
    /// of the two languages stay side by side.
    /// </summary>
    private void pnlCurrentLanguage_Scroll(object sender, ScrollEventArgs e)
    {
        syncNewScrollToCurrent();
    }

    private void pnlNewLanguage_Scroll(object sender, ScrollEventArgs e)
    {
        syncCurrentScrollToNew();
    }

    private void pnlCurrentLanguage_MouseWheel(object sender, MouseEventArgs e)
    {
        syncNewScrollToCurrent();
    }

    private void pnlNewLanguage_MouseWheel(object sender, MouseEventArgs e)
    {
        syncCurrentScrollToNew();
    }

    /// <summary>
    /// Copies the new panel's vertical offset to the current panel, then calls PerformLayout on the
    /// current panel after the value change.
    /// </summary>
    private void syncCurrentScrollToNew()
    {
        pnlCurrentLanguage.VerticalScroll.Value = pnlNewLanguage.VerticalScroll.Value;
        pnlCurrentLanguage.PerformLayout();
    }

    /// <summary>
    /// Same as syncCurrentScrollToNew in the opposite direction.
    /// </summary>
    private void syncNewScrollToCurrent()
    {
        pnlNewLanguage.VerticalScroll.Value = pnlCurrentLanguage.VerticalScroll.Value;
        pnlNewLanguage.PerformLayout();
    }

    /// <summary>
    /// Saves the new language when its box is visible, otherwise saves over the current language.
    /// Either path stops at the first blank box.
    /// </summary>
    private void cmdSave_Click(object sender, EventArgs e)
    {
        clsLanguage oNewLanguage;
        bool bContinue = true;

        // Validation covers only the TextBoxes directly in the visible panel; a value made only of
        // whitespace counts as blank.
        if (gbNewLanguage.Visible)
        {
            foreach (var oControl in pnlNewLanguage.Controls)
            {
                if (oControl is TextBox)
                {
                    if (((TextBox) oControl).Text.Trim() == "")
                    {
                        // The last argument is the current language when a calling form exists and
                        // null otherwise.
                        MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorLanguageBoxes + ".", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, (oCallingForm == null ? null : (clsLanguage) clsGlobal.goCurrentLanguage));
                        ((TextBox) oControl).Focus();
                        // Focusing the blank box can scroll the new panel, so the current panel is
                        // brought to the same offset.
                        syncCurrentScrollToNew();
                        bContinue = false;
                        break;
                    }
                }
            }
            if (bContinue)
            {
                // The string argument selects the set of boxes to read; the current-language boxes
                // in this form all use the txtCurrent prefix.
                oNewLanguage = populateLanguageClass("txtNew");
                // The file name comes from the language name with illegal path characters removed.
                string sFilename = clsGlobal.removeIllegalPathCharacters(oNewLanguage.LanguageName);
                int nFilename = 1;
                // If that name is taken, a counter from 1 is appended until the name is free. For
                // example, with French.xml and French1.xml present, the loop tries French1
                // (taken), then French2, which is free, so it saves French2.xml.
                if (File.Exists(Path.Combine(clsGlobal.gsLanguagePath, sFilename + ".xml")))
                {
                    do
                    {
                        sFilename = clsGlobal.removeIllegalPathCharacters(oNewLanguage.LanguageName) + nFilename;
                        nFilename += 1;
                    } while (File.Exists(Path.Combine(clsGlobal.gsLanguagePath, sFilename + ".xml")));
                }
                // Writes the new language file into clsGlobal.gsLanguagePath.
                clsGlobal.SaveLanguage(Path.Combine(clsGlobal.gsLanguagePath, sFilename + ".xml"), oNewLanguage);
                // With a calling form, language changes are blocked while its list is refilled and
                // reset, so those steps do not apply a language. The new one is then selected by
                // name once changes are allowed again.
                if (oCallingForm != null)
                {
                    // The refresh sequence runs in this order: block changes, refill, reset, allow
                    // changes, then select by name.
                    oCallingForm.bAllowChangeLanguage = false;
                    oCallingForm.populateLanguages();
                    oCallingForm.resetLanguageValue();
                    oCallingForm.bAllowChangeLanguage = true;
                    oCallingForm.setLanguage(oNewLanguage.LanguageName);
                }
                Close();
            }
        }
        else
        {
            // The current-language path uses the same blank-box check, with the scroll sync
            // reversed.
            foreach (var oControl in pnlCurrentLanguage.Controls)
            {
                if (oControl is TextBox)
                {
                    if (((TextBox) oControl).Text.Trim() == "")
                    {
                        MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorLanguageBoxes + ".", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, (oCallingForm == null ? null : (clsLanguage) clsGlobal.goCurrentLanguage));
                        ((TextBox) oControl).Focus();
                        syncNewScrollToCurrent();
                        bContinue = false;
                        break;
                    }
                }
            }
            if (bContinue)
            {
                // Reads the edited current-language boxes into a new language object.
                oNewLanguage = populateLanguageClass("txtCurrent");
                // This path calls oCallingForm without a null check, so it expects a calling form.
                // It overwrites the file the calling form reports as current instead of choosing a
                // new name.
                clsGlobal.SaveLanguage(Path.Combine(clsGlobal.gsLanguagePath, oCallingForm.getCurrentLanguageFilename()), oNewLanguage);
                // Refreshes the calling form in the same guarded order as the new-language path
                // and selects the language by its possibly edited name.
                oCallingForm.bAllowChangeLanguage = false;
                oCallingForm.populateLanguages();
                oCallingForm.resetLanguageValue();
                oCallingForm.bAllowChangeLanguage = true;
                oCallingForm.setLanguage(oNewLanguage.LanguageName);
                Close();
            }
        }
    }
}
