partial class frmLanguageEditor
{
  #region "WINDOWS FORM DESIGNER GENERATED CODE "
  //This call is required by the Windows Form Designer.
  private void InitializeComponent()
  {
    gbCurrentLanguage = new System.Windows.Forms.GroupBox();
    pnlCurrentLanguage = new System.Windows.Forms.Panel();
    txtCurrentApplicationRestartText = new System.Windows.Forms.TextBox();
    txtCurrentUpdateCompleteText = new System.Windows.Forms.TextBox();
    txtCurrentUpdateNowText = new System.Windows.Forms.TextBox();
    txtCurrentUpdateFailedText = new System.Windows.Forms.TextBox();
    txtCurrentNewUpdateFoundText = new System.Windows.Forms.TextBox();
    txtCurrentNoNewUpdatesFoundText = new System.Windows.Forms.TextBox();
    txtCurrentNeverText = new System.Windows.Forms.TextBox();
    txtCurrentWeeklyText = new System.Windows.Forms.TextBox();
    txtCurrentDailyText = new System.Windows.Forms.TextBox();
    txtCurrentCheckForProgramUpdateText = new System.Windows.Forms.TextBox();
    txtCurrentCheckForUpdatesText = new System.Windows.Forms.TextBox();
    txtCurrentHelpText = new System.Windows.Forms.TextBox();
    txtCurrentFileText = new System.Windows.Forms.TextBox();
    txtCurrentOKText = new System.Windows.Forms.TextBox();
    txtCurrentNoText = new System.Windows.Forms.TextBox();
    txtCurrentYesText = new System.Windows.Forms.TextBox();
    txtCurrentErrorFontStyleText = new System.Windows.Forms.TextBox();
    txtCurrentErrorStartText = new System.Windows.Forms.TextBox();
    txtCurrentBlueText = new System.Windows.Forms.TextBox();
    txtCurrentGreenText = new System.Windows.Forms.TextBox();
    txtCurrentRedText = new System.Windows.Forms.TextBox();
    txtCurrentLumText = new System.Windows.Forms.TextBox();
    txtCurrentSatText = new System.Windows.Forms.TextBox();
    txtCurrentHueText = new System.Windows.Forms.TextBox();
    txtCurrentAddToCustomColoursButtonText = new System.Windows.Forms.TextBox();
    txtCurrentDefineCustomColoursButtonText = new System.Windows.Forms.TextBox();
    txtCurrentCustomColoursText = new System.Windows.Forms.TextBox();
    txtCurrentBasicColoursText = new System.Windows.Forms.TextBox();
    txtCurrentColourPickerText = new System.Windows.Forms.TextBox();
    txtCurrentErrorDeleteLanguageText = new System.Windows.Forms.TextBox();
    txtCurrentDeleteLanguageText = new System.Windows.Forms.TextBox();
    txtCurrentDeleteLanguageButtonText = new System.Windows.Forms.TextBox();
    txtCurrentErrorLanguageBoxes = new System.Windows.Forms.TextBox();
    txtCurrentDeletePictureQuestionText = new System.Windows.Forms.TextBox();
    txtCurrentDeletePictureText = new System.Windows.Forms.TextBox();
    txtCurrentAreyouSureText = new System.Windows.Forms.TextBox();
    txtCurrentErrorDeletePictureText = new System.Windows.Forms.TextBox();
    txtCurrentErrorDeleteMessageText = new System.Windows.Forms.TextBox();
    txtCurrentErrorDeleteSubcategoryText = new System.Windows.Forms.TextBox();
    txtCurrentErrorDeleteCategoryText = new System.Windows.Forms.TextBox();
    txtCurrentErrorImageFileText = new System.Windows.Forms.TextBox();
    txtCurrentErrorBitmapText = new System.Windows.Forms.TextBox();
    txtCurrentErrorFontPreviewText = new System.Windows.Forms.TextBox();
    txtCurrentErrorPleaseTryAgainText = new System.Windows.Forms.TextBox();
    txtCurrentErrorLoadingFileText = new System.Windows.Forms.TextBox();
    txtCurrentErrorMessageExistsText = new System.Windows.Forms.TextBox();
    txtCurrentErrorSubcategoryExistsText = new System.Windows.Forms.TextBox();
    txtCurrentErrorCategoryExistsText = new System.Windows.Forms.TextBox();
    txtCurrentErrorMessageText = new System.Windows.Forms.TextBox();
    txtCurrentErrorSubcategoryText = new System.Windows.Forms.TextBox();
    txtCurrentErrorCategoryText = new System.Windows.Forms.TextBox();
    txtCurrentNewLanguageText = new System.Windows.Forms.TextBox();
    txtCurrentCurrentLanguageText = new System.Windows.Forms.TextBox();
    txtCurrentDeleteMessageText = new System.Windows.Forms.TextBox();
    txtCurrentDeleteSubcategoryText = new System.Windows.Forms.TextBox();
    txtCurrentDeleteCategoryText = new System.Windows.Forms.TextBox();
    txtCurrentEditMessageText = new System.Windows.Forms.TextBox();
    txtCurrentEditSubcategoryText = new System.Windows.Forms.TextBox();
    txtCurrentEditCategoryText = new System.Windows.Forms.TextBox();
    txtCurrentAddMessageText = new System.Windows.Forms.TextBox();
    txtCurrentAddSubcategoryText = new System.Windows.Forms.TextBox();
    txtCurrentAddCategoryText = new System.Windows.Forms.TextBox();
    txtCurrentMessageText = new System.Windows.Forms.TextBox();
    txtCurrentSubcategoryText = new System.Windows.Forms.TextBox();
    txtCurrentCategoryText = new System.Windows.Forms.TextBox();
    txtCurrentExitButtonText = new System.Windows.Forms.TextBox();
    txtCurrentRestoreButtonText = new System.Windows.Forms.TextBox();
    txtCurrentMinimizeButtonText = new System.Windows.Forms.TextBox();
    txtCurrentHideNewLanguageButtonText = new System.Windows.Forms.TextBox();
    txtCurrentAddNewLanguageButtonText = new System.Windows.Forms.TextBox();
    txtCurrentLanguageEditorButtonText = new System.Windows.Forms.TextBox();
    txtCurrentStopButtonText = new System.Windows.Forms.TextBox();
    txtCurrentStartButtonText = new System.Windows.Forms.TextBox();
    txtCurrentAboutButtonText = new System.Windows.Forms.TextBox();
    txtCurrentCloseButtonText = new System.Windows.Forms.TextBox();
    txtCurrentSaveButtonText = new System.Windows.Forms.TextBox();
    txtCurrentCancelButtonText = new System.Windows.Forms.TextBox();
    txtCurrentPicturePreviewGroupText = new System.Windows.Forms.TextBox();
    txtCurrentPictureOptionsGroupText = new System.Windows.Forms.TextBox();
    txtCurrentMessagePreviewOption1Text = new System.Windows.Forms.TextBox();
    txtCurrentMessagePreviewGroupText = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption9Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption8Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption7Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption6Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption5Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption4Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption3Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption2Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOption1Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageOptionsGroupText = new System.Windows.Forms.TextBox();
    txtCurrentApplicationOption3Text = new System.Windows.Forms.TextBox();
    txtCurrentApplicationOption2Text = new System.Windows.Forms.TextBox();
    txtCurrentApplicationOption1Text = new System.Windows.Forms.TextBox();
    txtCurrentApplicationOptionsGroupText = new System.Windows.Forms.TextBox();
    txtCurrentMessageLocation6Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageLocation5Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageLocation4Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageLocation3Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageLocation2Text = new System.Windows.Forms.TextBox();
    txtCurrentMessageLocation1Text = new System.Windows.Forms.TextBox();
    txtCurrentDisplayOption3Text = new System.Windows.Forms.TextBox();
    txtCurrentDisplayOption2SuffixText = new System.Windows.Forms.TextBox();
    txtCurrentDisplayOption2PrefixText = new System.Windows.Forms.TextBox();
    txtCurrentDisplayOption1SuffixText = new System.Windows.Forms.TextBox();
    txtCurrentDisplayOption1PrefixText = new System.Windows.Forms.TextBox();
    txtCurrentDisplayOptionsGroupText = new System.Windows.Forms.TextBox();
    txtCurrentAddPictureButtonText = new System.Windows.Forms.TextBox();
    txtCurrentDeleteButtonText = new System.Windows.Forms.TextBox();
    txtCurrentEditButtonText = new System.Windows.Forms.TextBox();
    txtCurrentAddButtonText = new System.Windows.Forms.TextBox();
    txtCurrentSubcategoriesGroupText = new System.Windows.Forms.TextBox();
    txtCurrentCategoriesGroupText = new System.Windows.Forms.TextBox();
    txtCurrentOptionsTabText = new System.Windows.Forms.TextBox();
    txtCurrentPicturesTabText = new System.Windows.Forms.TextBox();
    txtCurrentMessagesTabText = new System.Windows.Forms.TextBox();
    txtCurrentLanguageName = new System.Windows.Forms.TextBox();
    gbNewLanguage = new System.Windows.Forms.GroupBox();
    pnlNewLanguage = new System.Windows.Forms.Panel();
    txtNewApplicationRestartText = new System.Windows.Forms.TextBox();
    txtNewUpdateCompleteText = new System.Windows.Forms.TextBox();
    txtNewUpdateFailedText = new System.Windows.Forms.TextBox();
    txtNewUpdateNowText = new System.Windows.Forms.TextBox();
    txtNewNewUpdateFoundText = new System.Windows.Forms.TextBox();
    txtNewNoNewUpdatesFoundText = new System.Windows.Forms.TextBox();
    txtNewNeverText = new System.Windows.Forms.TextBox();
    txtNewWeeklyText = new System.Windows.Forms.TextBox();
    txtNewDailyText = new System.Windows.Forms.TextBox();
    txtNewCheckForProgramUpdateText = new System.Windows.Forms.TextBox();
    txtNewCheckForUpdatesText = new System.Windows.Forms.TextBox();
    txtNewHelpText = new System.Windows.Forms.TextBox();
    txtNewFileText = new System.Windows.Forms.TextBox();
    txtNewOKText = new System.Windows.Forms.TextBox();
    txtNewNoText = new System.Windows.Forms.TextBox();
    txtNewYesText = new System.Windows.Forms.TextBox();
    txtNewErrorFontStyleText = new System.Windows.Forms.TextBox();
    txtNewErrorStartText = new System.Windows.Forms.TextBox();
    txtNewBlueText = new System.Windows.Forms.TextBox();
    txtNewGreenText = new System.Windows.Forms.TextBox();
    txtNewRedText = new System.Windows.Forms.TextBox();
    txtNewLumText = new System.Windows.Forms.TextBox();
    txtNewSatText = new System.Windows.Forms.TextBox();
    txtNewHueText = new System.Windows.Forms.TextBox();
    txtNewAddToCustomColoursButtonText = new System.Windows.Forms.TextBox();
    txtNewDefineCustomColoursButtonText = new System.Windows.Forms.TextBox();
    txtNewCustomColoursText = new System.Windows.Forms.TextBox();
    txtNewBasicColoursText = new System.Windows.Forms.TextBox();
    txtNewColourPickerText = new System.Windows.Forms.TextBox();
    txtNewErrorDeleteLanguageText = new System.Windows.Forms.TextBox();
    txtNewDeleteLanguageText = new System.Windows.Forms.TextBox();
    txtNewDeleteLanguageButtonText = new System.Windows.Forms.TextBox();
    txtNewErrorLanguageBoxes = new System.Windows.Forms.TextBox();
    txtNewDeletePictureQuestionText = new System.Windows.Forms.TextBox();
    txtNewDeletePictureText = new System.Windows.Forms.TextBox();
    txtNewAreyouSureText = new System.Windows.Forms.TextBox();
    txtNewErrorDeletePictureText = new System.Windows.Forms.TextBox();
    txtNewErrorDeleteMessageText = new System.Windows.Forms.TextBox();
    txtNewErrorDeleteSubcategoryText = new System.Windows.Forms.TextBox();
    txtNewErrorDeleteCategoryText = new System.Windows.Forms.TextBox();
    txtNewErrorImageFileText = new System.Windows.Forms.TextBox();
    txtNewErrorBitmapText = new System.Windows.Forms.TextBox();
    txtNewErrorFontPreviewText = new System.Windows.Forms.TextBox();
    txtNewErrorPleaseTryAgainText = new System.Windows.Forms.TextBox();
    txtNewErrorLoadingFileText = new System.Windows.Forms.TextBox();
    txtNewErrorMessageExistsText = new System.Windows.Forms.TextBox();
    txtNewErrorSubcategoryExistsText = new System.Windows.Forms.TextBox();
    txtNewErrorCategoryExistsText = new System.Windows.Forms.TextBox();
    txtNewErrorMessageText = new System.Windows.Forms.TextBox();
    txtNewErrorSubcategoryText = new System.Windows.Forms.TextBox();
    txtNewErrorCategoryText = new System.Windows.Forms.TextBox();
    txtNewNewLanguageText = new System.Windows.Forms.TextBox();
    txtNewCurrentLanguageText = new System.Windows.Forms.TextBox();
    txtNewDeleteMessageText = new System.Windows.Forms.TextBox();
    txtNewDeleteSubcategoryText = new System.Windows.Forms.TextBox();
    txtNewDeleteCategoryText = new System.Windows.Forms.TextBox();
    txtNewEditMessageText = new System.Windows.Forms.TextBox();
    txtNewEditSubcategoryText = new System.Windows.Forms.TextBox();
    txtNewEditCategoryText = new System.Windows.Forms.TextBox();
    txtNewAddMessageText = new System.Windows.Forms.TextBox();
    txtNewAddSubcategoryText = new System.Windows.Forms.TextBox();
    txtNewAddCategoryText = new System.Windows.Forms.TextBox();
    txtNewMessageText = new System.Windows.Forms.TextBox();
    txtNewSubcategoryText = new System.Windows.Forms.TextBox();
    txtNewCategoryText = new System.Windows.Forms.TextBox();
    txtNewExitButtonText = new System.Windows.Forms.TextBox();
    txtNewRestoreButtonText = new System.Windows.Forms.TextBox();
    txtNewMinimizeButtonText = new System.Windows.Forms.TextBox();
    txtNewHideNewLanguageButtonText = new System.Windows.Forms.TextBox();
    txtNewAddNewLanguageButtonText = new System.Windows.Forms.TextBox();
    txtNewLanguageEditorButtonText = new System.Windows.Forms.TextBox();
    txtNewStopButtonText = new System.Windows.Forms.TextBox();
    txtNewStartButtonText = new System.Windows.Forms.TextBox();
    txtNewAboutButtonText = new System.Windows.Forms.TextBox();
    txtNewCloseButtonText = new System.Windows.Forms.TextBox();
    txtNewSaveButtonText = new System.Windows.Forms.TextBox();
    txtNewCancelButtonText = new System.Windows.Forms.TextBox();
    txtNewPicturePreviewGroupText = new System.Windows.Forms.TextBox();
    txtNewPictureOptionsGroupText = new System.Windows.Forms.TextBox();
    txtNewMessagePreviewOption1Text = new System.Windows.Forms.TextBox();
    txtNewMessagePreviewGroupText = new System.Windows.Forms.TextBox();
    txtNewMessageOption9Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption8Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption7Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption6Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption5Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption4Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption3Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption2Text = new System.Windows.Forms.TextBox();
    txtNewMessageOption1Text = new System.Windows.Forms.TextBox();
    txtNewMessageOptionsGroupText = new System.Windows.Forms.TextBox();
    txtNewApplicationOption3Text = new System.Windows.Forms.TextBox();
    txtNewApplicationOption2Text = new System.Windows.Forms.TextBox();
    txtNewApplicationOption1Text = new System.Windows.Forms.TextBox();
    txtNewApplicationOptionsGroupText = new System.Windows.Forms.TextBox();
    txtNewMessageLocation6Text = new System.Windows.Forms.TextBox();
    txtNewMessageLocation5Text = new System.Windows.Forms.TextBox();
    txtNewMessageLocation4Text = new System.Windows.Forms.TextBox();
    txtNewMessageLocation3Text = new System.Windows.Forms.TextBox();
    txtNewMessageLocation2Text = new System.Windows.Forms.TextBox();
    txtNewMessageLocation1Text = new System.Windows.Forms.TextBox();
    txtNewDisplayOption3Text = new System.Windows.Forms.TextBox();
    txtNewDisplayOption2SuffixText = new System.Windows.Forms.TextBox();
    txtNewDisplayOption2PrefixText = new System.Windows.Forms.TextBox();
    txtNewDisplayOption1SuffixText = new System.Windows.Forms.TextBox();
    txtNewDisplayOption1PrefixText = new System.Windows.Forms.TextBox();
    txtNewDisplayOptionsGroupText = new System.Windows.Forms.TextBox();
    txtNewAddPictureButtonText = new System.Windows.Forms.TextBox();
    txtNewDeleteButtonText = new System.Windows.Forms.TextBox();
    txtNewEditButtonText = new System.Windows.Forms.TextBox();
    txtNewAddButtonText = new System.Windows.Forms.TextBox();
    txtNewSubcategoriesGroupText = new System.Windows.Forms.TextBox();
    txtNewCategoriesGroupText = new System.Windows.Forms.TextBox();
    txtNewOptionsTabText = new System.Windows.Forms.TextBox();
    txtNewPicturesTabText = new System.Windows.Forms.TextBox();
    txtNewMessagesTabText = new System.Windows.Forms.TextBox();
    txtNewLanguageName = new System.Windows.Forms.TextBox();
    cmdAddNewLanguage = new System.Windows.Forms.Button();
    cmdSave = new System.Windows.Forms.Button();
    cmdCancel = new System.Windows.Forms.Button();
    txtCurrentRunUpdateAsAdminText = new System.Windows.Forms.TextBox();
    txtNewRunUpdateAsAdminText = new System.Windows.Forms.TextBox();
    gbCurrentLanguage.SuspendLayout();
    pnlCurrentLanguage.SuspendLayout();
    gbNewLanguage.SuspendLayout();
    pnlNewLanguage.SuspendLayout();
    this.SuspendLayout();
    // 
    // gbCurrentLanguage
    // 
    gbCurrentLanguage.Controls.Add(pnlCurrentLanguage);
    gbCurrentLanguage.Location = new System.Drawing.Point(12, 12);
    gbCurrentLanguage.Name = "gbCurrentLanguage";
    gbCurrentLanguage.Size = new System.Drawing.Size(357, 396);
    gbCurrentLanguage.TabIndex = 0;
    gbCurrentLanguage.TabStop = false;
    gbCurrentLanguage.Text = "Current Language:";
    // 
    // pnlCurrentLanguage
    // 
    pnlCurrentLanguage.AutoScroll = true;
    pnlCurrentLanguage.Controls.Add(txtCurrentRunUpdateAsAdminText);
    pnlCurrentLanguage.Controls.Add(txtCurrentApplicationRestartText);
    pnlCurrentLanguage.Controls.Add(txtCurrentUpdateCompleteText);
    pnlCurrentLanguage.Controls.Add(txtCurrentUpdateNowText);
    pnlCurrentLanguage.Controls.Add(txtCurrentUpdateFailedText);
    pnlCurrentLanguage.Controls.Add(txtCurrentNewUpdateFoundText);
    pnlCurrentLanguage.Controls.Add(txtCurrentNoNewUpdatesFoundText);
    pnlCurrentLanguage.Controls.Add(txtCurrentNeverText);
    pnlCurrentLanguage.Controls.Add(txtCurrentWeeklyText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDailyText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCheckForProgramUpdateText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCheckForUpdatesText);
    pnlCurrentLanguage.Controls.Add(txtCurrentHelpText);
    pnlCurrentLanguage.Controls.Add(txtCurrentFileText);
    pnlCurrentLanguage.Controls.Add(txtCurrentOKText);
    pnlCurrentLanguage.Controls.Add(txtCurrentNoText);
    pnlCurrentLanguage.Controls.Add(txtCurrentYesText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorFontStyleText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorStartText);
    pnlCurrentLanguage.Controls.Add(txtCurrentBlueText);
    pnlCurrentLanguage.Controls.Add(txtCurrentGreenText);
    pnlCurrentLanguage.Controls.Add(txtCurrentRedText);
    pnlCurrentLanguage.Controls.Add(txtCurrentLumText);
    pnlCurrentLanguage.Controls.Add(txtCurrentSatText);
    pnlCurrentLanguage.Controls.Add(txtCurrentHueText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAddToCustomColoursButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDefineCustomColoursButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCustomColoursText);
    pnlCurrentLanguage.Controls.Add(txtCurrentBasicColoursText);
    pnlCurrentLanguage.Controls.Add(txtCurrentColourPickerText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorDeleteLanguageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeleteLanguageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeleteLanguageButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorLanguageBoxes);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeletePictureQuestionText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeletePictureText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAreyouSureText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorDeletePictureText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorDeleteMessageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorDeleteSubcategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorDeleteCategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorImageFileText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorBitmapText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorFontPreviewText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorPleaseTryAgainText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorLoadingFileText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorMessageExistsText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorSubcategoryExistsText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorCategoryExistsText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorMessageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorSubcategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentErrorCategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentNewLanguageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCurrentLanguageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeleteMessageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeleteSubcategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeleteCategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentEditMessageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentEditSubcategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentEditCategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAddMessageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAddSubcategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAddCategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageText);
    pnlCurrentLanguage.Controls.Add(txtCurrentSubcategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCategoryText);
    pnlCurrentLanguage.Controls.Add(txtCurrentExitButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentRestoreButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentMinimizeButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentHideNewLanguageButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAddNewLanguageButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentLanguageEditorButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentStopButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentStartButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAboutButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCloseButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentSaveButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCancelButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentPicturePreviewGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentPictureOptionsGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessagePreviewOption1Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessagePreviewGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption9Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption8Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption7Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption6Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption5Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption4Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption3Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption2Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOption1Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageOptionsGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentApplicationOption3Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentApplicationOption2Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentApplicationOption1Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentApplicationOptionsGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageLocation6Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageLocation5Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageLocation4Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageLocation3Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageLocation2Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessageLocation1Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentDisplayOption3Text);
    pnlCurrentLanguage.Controls.Add(txtCurrentDisplayOption2SuffixText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDisplayOption2PrefixText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDisplayOption1SuffixText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDisplayOption1PrefixText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDisplayOptionsGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAddPictureButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentDeleteButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentEditButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentAddButtonText);
    pnlCurrentLanguage.Controls.Add(txtCurrentSubcategoriesGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentCategoriesGroupText);
    pnlCurrentLanguage.Controls.Add(txtCurrentOptionsTabText);
    pnlCurrentLanguage.Controls.Add(txtCurrentPicturesTabText);
    pnlCurrentLanguage.Controls.Add(txtCurrentMessagesTabText);
    pnlCurrentLanguage.Controls.Add(txtCurrentLanguageName);
    pnlCurrentLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
    pnlCurrentLanguage.Location = new System.Drawing.Point(3, 16);
    pnlCurrentLanguage.Name = "pnlCurrentLanguage";
    pnlCurrentLanguage.Size = new System.Drawing.Size(351, 377);
    pnlCurrentLanguage.TabIndex = 0;
    pnlCurrentLanguage.Scroll += new System.Windows.Forms.ScrollEventHandler(pnlCurrentLanguage_Scroll);
    pnlCurrentLanguage.MouseWheel += new System.Windows.Forms.MouseEventHandler(pnlCurrentLanguage_MouseWheel);
    // 
    // txtCurrentApplicationRestartText
    // 
    txtCurrentApplicationRestartText.Location = new System.Drawing.Point(0, 3019);
    txtCurrentApplicationRestartText.Name = "txtCurrentApplicationRestartText";
    txtCurrentApplicationRestartText.Size = new System.Drawing.Size(331, 20);
    txtCurrentApplicationRestartText.TabIndex = 118;
    // 
    // txtCurrentUpdateCompleteText
    // 
    txtCurrentUpdateCompleteText.Location = new System.Drawing.Point(0, 2993);
    txtCurrentUpdateCompleteText.Name = "txtCurrentUpdateCompleteText";
    txtCurrentUpdateCompleteText.Size = new System.Drawing.Size(331, 20);
    txtCurrentUpdateCompleteText.TabIndex = 117;
    // 
    // txtCurrentUpdateNowText
    // 
    txtCurrentUpdateNowText.Location = new System.Drawing.Point(0, 2941);
    txtCurrentUpdateNowText.Name = "txtCurrentUpdateNowText";
    txtCurrentUpdateNowText.Size = new System.Drawing.Size(331, 20);
    txtCurrentUpdateNowText.TabIndex = 115;
    // 
    // txtCurrentUpdateFailedText
    // 
    txtCurrentUpdateFailedText.Location = new System.Drawing.Point(0, 2967);
    txtCurrentUpdateFailedText.Name = "txtCurrentUpdateFailedText";
    txtCurrentUpdateFailedText.Size = new System.Drawing.Size(331, 20);
    txtCurrentUpdateFailedText.TabIndex = 116;
    // 
    // txtCurrentNewUpdateFoundText
    // 
    txtCurrentNewUpdateFoundText.Location = new System.Drawing.Point(0, 2915);
    txtCurrentNewUpdateFoundText.Name = "txtCurrentNewUpdateFoundText";
    txtCurrentNewUpdateFoundText.Size = new System.Drawing.Size(331, 20);
    txtCurrentNewUpdateFoundText.TabIndex = 114;
    // 
    // txtCurrentNoNewUpdatesFoundText
    // 
    txtCurrentNoNewUpdatesFoundText.Location = new System.Drawing.Point(0, 2889);
    txtCurrentNoNewUpdatesFoundText.Name = "txtCurrentNoNewUpdatesFoundText";
    txtCurrentNoNewUpdatesFoundText.Size = new System.Drawing.Size(331, 20);
    txtCurrentNoNewUpdatesFoundText.TabIndex = 113;
    // 
    // txtCurrentNeverText
    // 
    txtCurrentNeverText.Location = new System.Drawing.Point(0, 2863);
    txtCurrentNeverText.Name = "txtCurrentNeverText";
    txtCurrentNeverText.Size = new System.Drawing.Size(331, 20);
    txtCurrentNeverText.TabIndex = 112;
    // 
    // txtCurrentWeeklyText
    // 
    txtCurrentWeeklyText.Location = new System.Drawing.Point(0, 2837);
    txtCurrentWeeklyText.Name = "txtCurrentWeeklyText";
    txtCurrentWeeklyText.Size = new System.Drawing.Size(331, 20);
    txtCurrentWeeklyText.TabIndex = 111;
    // 
    // txtCurrentDailyText
    // 
    txtCurrentDailyText.Location = new System.Drawing.Point(0, 2811);
    txtCurrentDailyText.Name = "txtCurrentDailyText";
    txtCurrentDailyText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDailyText.TabIndex = 110;
    // 
    // txtCurrentCheckForProgramUpdateText
    // 
    txtCurrentCheckForProgramUpdateText.Location = new System.Drawing.Point(0, 2785);
    txtCurrentCheckForProgramUpdateText.Name = "txtCurrentCheckForProgramUpdateText";
    txtCurrentCheckForProgramUpdateText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCheckForProgramUpdateText.TabIndex = 109;
    // 
    // txtCurrentCheckForUpdatesText
    // 
    txtCurrentCheckForUpdatesText.Location = new System.Drawing.Point(0, 2759);
    txtCurrentCheckForUpdatesText.Name = "txtCurrentCheckForUpdatesText";
    txtCurrentCheckForUpdatesText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCheckForUpdatesText.TabIndex = 108;
    // 
    // txtCurrentHelpText
    // 
    txtCurrentHelpText.Location = new System.Drawing.Point(0, 2733);
    txtCurrentHelpText.Name = "txtCurrentHelpText";
    txtCurrentHelpText.Size = new System.Drawing.Size(331, 20);
    txtCurrentHelpText.TabIndex = 107;
    // 
    // txtCurrentFileText
    // 
    txtCurrentFileText.Location = new System.Drawing.Point(0, 2707);
    txtCurrentFileText.Name = "txtCurrentFileText";
    txtCurrentFileText.Size = new System.Drawing.Size(331, 20);
    txtCurrentFileText.TabIndex = 106;
    // 
    // txtCurrentOKText
    // 
    txtCurrentOKText.Location = new System.Drawing.Point(0, 2681);
    txtCurrentOKText.Name = "txtCurrentOKText";
    txtCurrentOKText.Size = new System.Drawing.Size(331, 20);
    txtCurrentOKText.TabIndex = 105;
    // 
    // txtCurrentNoText
    // 
    txtCurrentNoText.Location = new System.Drawing.Point(0, 2655);
    txtCurrentNoText.Name = "txtCurrentNoText";
    txtCurrentNoText.Size = new System.Drawing.Size(331, 20);
    txtCurrentNoText.TabIndex = 104;
    // 
    // txtCurrentYesText
    // 
    txtCurrentYesText.Location = new System.Drawing.Point(0, 2629);
    txtCurrentYesText.Name = "txtCurrentYesText";
    txtCurrentYesText.Size = new System.Drawing.Size(331, 20);
    txtCurrentYesText.TabIndex = 103;
    // 
    // txtCurrentErrorFontStyleText
    // 
    txtCurrentErrorFontStyleText.Location = new System.Drawing.Point(0, 2317);
    txtCurrentErrorFontStyleText.Name = "txtCurrentErrorFontStyleText";
    txtCurrentErrorFontStyleText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorFontStyleText.TabIndex = 91;
    txtCurrentErrorFontStyleText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorStartText
    // 
    txtCurrentErrorStartText.Location = new System.Drawing.Point(0, 2291);
    txtCurrentErrorStartText.Name = "txtCurrentErrorStartText";
    txtCurrentErrorStartText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorStartText.TabIndex = 90;
    txtCurrentErrorStartText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentBlueText
    // 
    txtCurrentBlueText.Location = new System.Drawing.Point(0, 2603);
    txtCurrentBlueText.Name = "txtCurrentBlueText";
    txtCurrentBlueText.Size = new System.Drawing.Size(331, 20);
    txtCurrentBlueText.TabIndex = 102;
    txtCurrentBlueText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentGreenText
    // 
    txtCurrentGreenText.Location = new System.Drawing.Point(0, 2577);
    txtCurrentGreenText.Name = "txtCurrentGreenText";
    txtCurrentGreenText.Size = new System.Drawing.Size(331, 20);
    txtCurrentGreenText.TabIndex = 101;
    txtCurrentGreenText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentRedText
    // 
    txtCurrentRedText.Location = new System.Drawing.Point(0, 2551);
    txtCurrentRedText.Name = "txtCurrentRedText";
    txtCurrentRedText.Size = new System.Drawing.Size(331, 20);
    txtCurrentRedText.TabIndex = 100;
    txtCurrentRedText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentLumText
    // 
    txtCurrentLumText.Location = new System.Drawing.Point(0, 2525);
    txtCurrentLumText.Name = "txtCurrentLumText";
    txtCurrentLumText.Size = new System.Drawing.Size(331, 20);
    txtCurrentLumText.TabIndex = 99;
    txtCurrentLumText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentSatText
    // 
    txtCurrentSatText.Location = new System.Drawing.Point(0, 2499);
    txtCurrentSatText.Name = "txtCurrentSatText";
    txtCurrentSatText.Size = new System.Drawing.Size(331, 20);
    txtCurrentSatText.TabIndex = 98;
    txtCurrentSatText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentHueText
    // 
    txtCurrentHueText.Location = new System.Drawing.Point(0, 2473);
    txtCurrentHueText.Name = "txtCurrentHueText";
    txtCurrentHueText.Size = new System.Drawing.Size(331, 20);
    txtCurrentHueText.TabIndex = 97;
    txtCurrentHueText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAddToCustomColoursButtonText
    // 
    txtCurrentAddToCustomColoursButtonText.Location = new System.Drawing.Point(0, 2447);
    txtCurrentAddToCustomColoursButtonText.Name = "txtCurrentAddToCustomColoursButtonText";
    txtCurrentAddToCustomColoursButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAddToCustomColoursButtonText.TabIndex = 96;
    txtCurrentAddToCustomColoursButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDefineCustomColoursButtonText
    // 
    txtCurrentDefineCustomColoursButtonText.Location = new System.Drawing.Point(0, 2421);
    txtCurrentDefineCustomColoursButtonText.Name = "txtCurrentDefineCustomColoursButtonText";
    txtCurrentDefineCustomColoursButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDefineCustomColoursButtonText.TabIndex = 95;
    txtCurrentDefineCustomColoursButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentCustomColoursText
    // 
    txtCurrentCustomColoursText.Location = new System.Drawing.Point(0, 2395);
    txtCurrentCustomColoursText.Name = "txtCurrentCustomColoursText";
    txtCurrentCustomColoursText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCustomColoursText.TabIndex = 94;
    txtCurrentCustomColoursText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentBasicColoursText
    // 
    txtCurrentBasicColoursText.Location = new System.Drawing.Point(0, 2369);
    txtCurrentBasicColoursText.Name = "txtCurrentBasicColoursText";
    txtCurrentBasicColoursText.Size = new System.Drawing.Size(331, 20);
    txtCurrentBasicColoursText.TabIndex = 93;
    txtCurrentBasicColoursText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentColourPickerText
    // 
    txtCurrentColourPickerText.Location = new System.Drawing.Point(0, 2343);
    txtCurrentColourPickerText.Name = "txtCurrentColourPickerText";
    txtCurrentColourPickerText.Size = new System.Drawing.Size(331, 20);
    txtCurrentColourPickerText.TabIndex = 92;
    txtCurrentColourPickerText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorDeleteLanguageText
    // 
    txtCurrentErrorDeleteLanguageText.Location = new System.Drawing.Point(0, 2265);
    txtCurrentErrorDeleteLanguageText.Name = "txtCurrentErrorDeleteLanguageText";
    txtCurrentErrorDeleteLanguageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorDeleteLanguageText.TabIndex = 89;
    txtCurrentErrorDeleteLanguageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeleteLanguageText
    // 
    txtCurrentDeleteLanguageText.Location = new System.Drawing.Point(0, 2239);
    txtCurrentDeleteLanguageText.Name = "txtCurrentDeleteLanguageText";
    txtCurrentDeleteLanguageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeleteLanguageText.TabIndex = 88;
    txtCurrentDeleteLanguageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeleteLanguageButtonText
    // 
    txtCurrentDeleteLanguageButtonText.Location = new System.Drawing.Point(0, 2213);
    txtCurrentDeleteLanguageButtonText.Name = "txtCurrentDeleteLanguageButtonText";
    txtCurrentDeleteLanguageButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeleteLanguageButtonText.TabIndex = 87;
    txtCurrentDeleteLanguageButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorLanguageBoxes
    // 
    txtCurrentErrorLanguageBoxes.Location = new System.Drawing.Point(0, 1719);
    txtCurrentErrorLanguageBoxes.Name = "txtCurrentErrorLanguageBoxes";
    txtCurrentErrorLanguageBoxes.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorLanguageBoxes.TabIndex = 68;
    txtCurrentErrorLanguageBoxes.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeletePictureQuestionText
    // 
    txtCurrentDeletePictureQuestionText.Location = new System.Drawing.Point(0, 2187);
    txtCurrentDeletePictureQuestionText.Name = "txtCurrentDeletePictureQuestionText";
    txtCurrentDeletePictureQuestionText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeletePictureQuestionText.TabIndex = 86;
    txtCurrentDeletePictureQuestionText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeletePictureText
    // 
    txtCurrentDeletePictureText.Location = new System.Drawing.Point(0, 2161);
    txtCurrentDeletePictureText.Name = "txtCurrentDeletePictureText";
    txtCurrentDeletePictureText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeletePictureText.TabIndex = 85;
    txtCurrentDeletePictureText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAreyouSureText
    // 
    txtCurrentAreyouSureText.Location = new System.Drawing.Point(0, 2135);
    txtCurrentAreyouSureText.Name = "txtCurrentAreyouSureText";
    txtCurrentAreyouSureText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAreyouSureText.TabIndex = 84;
    txtCurrentAreyouSureText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorDeletePictureText
    // 
    txtCurrentErrorDeletePictureText.Location = new System.Drawing.Point(0, 2109);
    txtCurrentErrorDeletePictureText.Name = "txtCurrentErrorDeletePictureText";
    txtCurrentErrorDeletePictureText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorDeletePictureText.TabIndex = 83;
    txtCurrentErrorDeletePictureText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorDeleteMessageText
    // 
    txtCurrentErrorDeleteMessageText.Location = new System.Drawing.Point(0, 2083);
    txtCurrentErrorDeleteMessageText.Name = "txtCurrentErrorDeleteMessageText";
    txtCurrentErrorDeleteMessageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorDeleteMessageText.TabIndex = 82;
    txtCurrentErrorDeleteMessageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorDeleteSubcategoryText
    // 
    txtCurrentErrorDeleteSubcategoryText.Location = new System.Drawing.Point(0, 2057);
    txtCurrentErrorDeleteSubcategoryText.Name = "txtCurrentErrorDeleteSubcategoryText";
    txtCurrentErrorDeleteSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorDeleteSubcategoryText.TabIndex = 81;
    txtCurrentErrorDeleteSubcategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorDeleteCategoryText
    // 
    txtCurrentErrorDeleteCategoryText.Location = new System.Drawing.Point(0, 2031);
    txtCurrentErrorDeleteCategoryText.Name = "txtCurrentErrorDeleteCategoryText";
    txtCurrentErrorDeleteCategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorDeleteCategoryText.TabIndex = 80;
    txtCurrentErrorDeleteCategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorImageFileText
    // 
    txtCurrentErrorImageFileText.Location = new System.Drawing.Point(0, 2005);
    txtCurrentErrorImageFileText.Name = "txtCurrentErrorImageFileText";
    txtCurrentErrorImageFileText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorImageFileText.TabIndex = 79;
    txtCurrentErrorImageFileText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorBitmapText
    // 
    txtCurrentErrorBitmapText.Location = new System.Drawing.Point(0, 1979);
    txtCurrentErrorBitmapText.Name = "txtCurrentErrorBitmapText";
    txtCurrentErrorBitmapText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorBitmapText.TabIndex = 78;
    txtCurrentErrorBitmapText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorFontPreviewText
    // 
    txtCurrentErrorFontPreviewText.Location = new System.Drawing.Point(0, 1953);
    txtCurrentErrorFontPreviewText.Name = "txtCurrentErrorFontPreviewText";
    txtCurrentErrorFontPreviewText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorFontPreviewText.TabIndex = 77;
    txtCurrentErrorFontPreviewText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorPleaseTryAgainText
    // 
    txtCurrentErrorPleaseTryAgainText.Location = new System.Drawing.Point(0, 1927);
    txtCurrentErrorPleaseTryAgainText.Name = "txtCurrentErrorPleaseTryAgainText";
    txtCurrentErrorPleaseTryAgainText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorPleaseTryAgainText.TabIndex = 76;
    txtCurrentErrorPleaseTryAgainText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorLoadingFileText
    // 
    txtCurrentErrorLoadingFileText.Location = new System.Drawing.Point(0, 1901);
    txtCurrentErrorLoadingFileText.Name = "txtCurrentErrorLoadingFileText";
    txtCurrentErrorLoadingFileText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorLoadingFileText.TabIndex = 75;
    txtCurrentErrorLoadingFileText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorMessageExistsText
    // 
    txtCurrentErrorMessageExistsText.Location = new System.Drawing.Point(0, 1875);
    txtCurrentErrorMessageExistsText.Name = "txtCurrentErrorMessageExistsText";
    txtCurrentErrorMessageExistsText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorMessageExistsText.TabIndex = 74;
    txtCurrentErrorMessageExistsText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorSubcategoryExistsText
    // 
    txtCurrentErrorSubcategoryExistsText.Location = new System.Drawing.Point(0, 1849);
    txtCurrentErrorSubcategoryExistsText.Name = "txtCurrentErrorSubcategoryExistsText";
    txtCurrentErrorSubcategoryExistsText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorSubcategoryExistsText.TabIndex = 73;
    txtCurrentErrorSubcategoryExistsText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorCategoryExistsText
    // 
    txtCurrentErrorCategoryExistsText.Location = new System.Drawing.Point(0, 1823);
    txtCurrentErrorCategoryExistsText.Name = "txtCurrentErrorCategoryExistsText";
    txtCurrentErrorCategoryExistsText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorCategoryExistsText.TabIndex = 72;
    txtCurrentErrorCategoryExistsText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorMessageText
    // 
    txtCurrentErrorMessageText.Location = new System.Drawing.Point(0, 1797);
    txtCurrentErrorMessageText.Name = "txtCurrentErrorMessageText";
    txtCurrentErrorMessageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorMessageText.TabIndex = 71;
    txtCurrentErrorMessageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorSubcategoryText
    // 
    txtCurrentErrorSubcategoryText.Location = new System.Drawing.Point(0, 1771);
    txtCurrentErrorSubcategoryText.Name = "txtCurrentErrorSubcategoryText";
    txtCurrentErrorSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorSubcategoryText.TabIndex = 70;
    txtCurrentErrorSubcategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentErrorCategoryText
    // 
    txtCurrentErrorCategoryText.Location = new System.Drawing.Point(0, 1745);
    txtCurrentErrorCategoryText.Name = "txtCurrentErrorCategoryText";
    txtCurrentErrorCategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentErrorCategoryText.TabIndex = 69;
    txtCurrentErrorCategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentNewLanguageText
    // 
    txtCurrentNewLanguageText.Location = new System.Drawing.Point(0, 1693);
    txtCurrentNewLanguageText.Name = "txtCurrentNewLanguageText";
    txtCurrentNewLanguageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentNewLanguageText.TabIndex = 67;
    txtCurrentNewLanguageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentCurrentLanguageText
    // 
    txtCurrentCurrentLanguageText.Location = new System.Drawing.Point(0, 1667);
    txtCurrentCurrentLanguageText.Name = "txtCurrentCurrentLanguageText";
    txtCurrentCurrentLanguageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCurrentLanguageText.TabIndex = 66;
    txtCurrentCurrentLanguageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeleteMessageText
    // 
    txtCurrentDeleteMessageText.Location = new System.Drawing.Point(0, 1641);
    txtCurrentDeleteMessageText.Name = "txtCurrentDeleteMessageText";
    txtCurrentDeleteMessageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeleteMessageText.TabIndex = 65;
    txtCurrentDeleteMessageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeleteSubcategoryText
    // 
    txtCurrentDeleteSubcategoryText.Location = new System.Drawing.Point(0, 1615);
    txtCurrentDeleteSubcategoryText.Name = "txtCurrentDeleteSubcategoryText";
    txtCurrentDeleteSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeleteSubcategoryText.TabIndex = 64;
    txtCurrentDeleteSubcategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeleteCategoryText
    // 
    txtCurrentDeleteCategoryText.Location = new System.Drawing.Point(0, 1589);
    txtCurrentDeleteCategoryText.Name = "txtCurrentDeleteCategoryText";
    txtCurrentDeleteCategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeleteCategoryText.TabIndex = 63;
    txtCurrentDeleteCategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentEditMessageText
    // 
    txtCurrentEditMessageText.Location = new System.Drawing.Point(0, 1563);
    txtCurrentEditMessageText.Name = "txtCurrentEditMessageText";
    txtCurrentEditMessageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentEditMessageText.TabIndex = 62;
    txtCurrentEditMessageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentEditSubcategoryText
    // 
    txtCurrentEditSubcategoryText.Location = new System.Drawing.Point(0, 1537);
    txtCurrentEditSubcategoryText.Name = "txtCurrentEditSubcategoryText";
    txtCurrentEditSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentEditSubcategoryText.TabIndex = 61;
    txtCurrentEditSubcategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentEditCategoryText
    // 
    txtCurrentEditCategoryText.Location = new System.Drawing.Point(0, 1511);
    txtCurrentEditCategoryText.Name = "txtCurrentEditCategoryText";
    txtCurrentEditCategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentEditCategoryText.TabIndex = 60;
    txtCurrentEditCategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAddMessageText
    // 
    txtCurrentAddMessageText.Location = new System.Drawing.Point(0, 1485);
    txtCurrentAddMessageText.Name = "txtCurrentAddMessageText";
    txtCurrentAddMessageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAddMessageText.TabIndex = 59;
    txtCurrentAddMessageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAddSubcategoryText
    // 
    txtCurrentAddSubcategoryText.Location = new System.Drawing.Point(0, 1459);
    txtCurrentAddSubcategoryText.Name = "txtCurrentAddSubcategoryText";
    txtCurrentAddSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAddSubcategoryText.TabIndex = 58;
    txtCurrentAddSubcategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAddCategoryText
    // 
    txtCurrentAddCategoryText.Location = new System.Drawing.Point(0, 1433);
    txtCurrentAddCategoryText.Name = "txtCurrentAddCategoryText";
    txtCurrentAddCategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAddCategoryText.TabIndex = 57;
    txtCurrentAddCategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageText
    // 
    txtCurrentMessageText.Location = new System.Drawing.Point(0, 1407);
    txtCurrentMessageText.Name = "txtCurrentMessageText";
    txtCurrentMessageText.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageText.TabIndex = 56;
    txtCurrentMessageText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentSubcategoryText
    // 
    txtCurrentSubcategoryText.Location = new System.Drawing.Point(0, 1381);
    txtCurrentSubcategoryText.Name = "txtCurrentSubcategoryText";
    txtCurrentSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentSubcategoryText.TabIndex = 55;
    txtCurrentSubcategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentCategoryText
    // 
    txtCurrentCategoryText.Location = new System.Drawing.Point(0, 1355);
    txtCurrentCategoryText.Name = "txtCurrentCategoryText";
    txtCurrentCategoryText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCategoryText.TabIndex = 54;
    txtCurrentCategoryText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentExitButtonText
    // 
    txtCurrentExitButtonText.Location = new System.Drawing.Point(0, 1329);
    txtCurrentExitButtonText.Name = "txtCurrentExitButtonText";
    txtCurrentExitButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentExitButtonText.TabIndex = 53;
    txtCurrentExitButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentRestoreButtonText
    // 
    txtCurrentRestoreButtonText.Location = new System.Drawing.Point(0, 1303);
    txtCurrentRestoreButtonText.Name = "txtCurrentRestoreButtonText";
    txtCurrentRestoreButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentRestoreButtonText.TabIndex = 52;
    txtCurrentRestoreButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMinimizeButtonText
    // 
    txtCurrentMinimizeButtonText.Location = new System.Drawing.Point(0, 1277);
    txtCurrentMinimizeButtonText.Name = "txtCurrentMinimizeButtonText";
    txtCurrentMinimizeButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentMinimizeButtonText.TabIndex = 51;
    txtCurrentMinimizeButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentHideNewLanguageButtonText
    // 
    txtCurrentHideNewLanguageButtonText.Location = new System.Drawing.Point(0, 1251);
    txtCurrentHideNewLanguageButtonText.Name = "txtCurrentHideNewLanguageButtonText";
    txtCurrentHideNewLanguageButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentHideNewLanguageButtonText.TabIndex = 50;
    txtCurrentHideNewLanguageButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAddNewLanguageButtonText
    // 
    txtCurrentAddNewLanguageButtonText.Location = new System.Drawing.Point(0, 1225);
    txtCurrentAddNewLanguageButtonText.Name = "txtCurrentAddNewLanguageButtonText";
    txtCurrentAddNewLanguageButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAddNewLanguageButtonText.TabIndex = 49;
    txtCurrentAddNewLanguageButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentLanguageEditorButtonText
    // 
    txtCurrentLanguageEditorButtonText.Location = new System.Drawing.Point(0, 1199);
    txtCurrentLanguageEditorButtonText.Name = "txtCurrentLanguageEditorButtonText";
    txtCurrentLanguageEditorButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentLanguageEditorButtonText.TabIndex = 48;
    txtCurrentLanguageEditorButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentStopButtonText
    // 
    txtCurrentStopButtonText.Location = new System.Drawing.Point(0, 1173);
    txtCurrentStopButtonText.Name = "txtCurrentStopButtonText";
    txtCurrentStopButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentStopButtonText.TabIndex = 47;
    txtCurrentStopButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentStartButtonText
    // 
    txtCurrentStartButtonText.Location = new System.Drawing.Point(0, 1147);
    txtCurrentStartButtonText.Name = "txtCurrentStartButtonText";
    txtCurrentStartButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentStartButtonText.TabIndex = 46;
    txtCurrentStartButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAboutButtonText
    // 
    txtCurrentAboutButtonText.Location = new System.Drawing.Point(0, 1121);
    txtCurrentAboutButtonText.Name = "txtCurrentAboutButtonText";
    txtCurrentAboutButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAboutButtonText.TabIndex = 45;
    txtCurrentAboutButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentCloseButtonText
    // 
    txtCurrentCloseButtonText.Location = new System.Drawing.Point(0, 1095);
    txtCurrentCloseButtonText.Name = "txtCurrentCloseButtonText";
    txtCurrentCloseButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCloseButtonText.TabIndex = 44;
    txtCurrentCloseButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentSaveButtonText
    // 
    txtCurrentSaveButtonText.Location = new System.Drawing.Point(0, 1069);
    txtCurrentSaveButtonText.Name = "txtCurrentSaveButtonText";
    txtCurrentSaveButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentSaveButtonText.TabIndex = 43;
    txtCurrentSaveButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentCancelButtonText
    // 
    txtCurrentCancelButtonText.Location = new System.Drawing.Point(0, 1043);
    txtCurrentCancelButtonText.Name = "txtCurrentCancelButtonText";
    txtCurrentCancelButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCancelButtonText.TabIndex = 42;
    txtCurrentCancelButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentPicturePreviewGroupText
    // 
    txtCurrentPicturePreviewGroupText.Location = new System.Drawing.Point(0, 1017);
    txtCurrentPicturePreviewGroupText.Name = "txtCurrentPicturePreviewGroupText";
    txtCurrentPicturePreviewGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentPicturePreviewGroupText.TabIndex = 41;
    txtCurrentPicturePreviewGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentPictureOptionsGroupText
    // 
    txtCurrentPictureOptionsGroupText.Location = new System.Drawing.Point(0, 991);
    txtCurrentPictureOptionsGroupText.Name = "txtCurrentPictureOptionsGroupText";
    txtCurrentPictureOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentPictureOptionsGroupText.TabIndex = 40;
    txtCurrentPictureOptionsGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessagePreviewOption1Text
    // 
    txtCurrentMessagePreviewOption1Text.Location = new System.Drawing.Point(0, 965);
    txtCurrentMessagePreviewOption1Text.Name = "txtCurrentMessagePreviewOption1Text";
    txtCurrentMessagePreviewOption1Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessagePreviewOption1Text.TabIndex = 39;
    txtCurrentMessagePreviewOption1Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessagePreviewGroupText
    // 
    txtCurrentMessagePreviewGroupText.Location = new System.Drawing.Point(0, 939);
    txtCurrentMessagePreviewGroupText.Name = "txtCurrentMessagePreviewGroupText";
    txtCurrentMessagePreviewGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessagePreviewGroupText.TabIndex = 38;
    txtCurrentMessagePreviewGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption9Text
    // 
    txtCurrentMessageOption9Text.Location = new System.Drawing.Point(0, 913);
    txtCurrentMessageOption9Text.Name = "txtCurrentMessageOption9Text";
    txtCurrentMessageOption9Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption9Text.TabIndex = 37;
    txtCurrentMessageOption9Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption8Text
    // 
    txtCurrentMessageOption8Text.Location = new System.Drawing.Point(0, 887);
    txtCurrentMessageOption8Text.Name = "txtCurrentMessageOption8Text";
    txtCurrentMessageOption8Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption8Text.TabIndex = 36;
    txtCurrentMessageOption8Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption7Text
    // 
    txtCurrentMessageOption7Text.Location = new System.Drawing.Point(0, 861);
    txtCurrentMessageOption7Text.Name = "txtCurrentMessageOption7Text";
    txtCurrentMessageOption7Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption7Text.TabIndex = 35;
    txtCurrentMessageOption7Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption6Text
    // 
    txtCurrentMessageOption6Text.Location = new System.Drawing.Point(0, 835);
    txtCurrentMessageOption6Text.Name = "txtCurrentMessageOption6Text";
    txtCurrentMessageOption6Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption6Text.TabIndex = 34;
    txtCurrentMessageOption6Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption5Text
    // 
    txtCurrentMessageOption5Text.Location = new System.Drawing.Point(0, 809);
    txtCurrentMessageOption5Text.Name = "txtCurrentMessageOption5Text";
    txtCurrentMessageOption5Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption5Text.TabIndex = 33;
    txtCurrentMessageOption5Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption4Text
    // 
    txtCurrentMessageOption4Text.Location = new System.Drawing.Point(0, 783);
    txtCurrentMessageOption4Text.Name = "txtCurrentMessageOption4Text";
    txtCurrentMessageOption4Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption4Text.TabIndex = 32;
    txtCurrentMessageOption4Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption3Text
    // 
    txtCurrentMessageOption3Text.Location = new System.Drawing.Point(0, 757);
    txtCurrentMessageOption3Text.Name = "txtCurrentMessageOption3Text";
    txtCurrentMessageOption3Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption3Text.TabIndex = 31;
    txtCurrentMessageOption3Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption2Text
    // 
    txtCurrentMessageOption2Text.Location = new System.Drawing.Point(0, 731);
    txtCurrentMessageOption2Text.Name = "txtCurrentMessageOption2Text";
    txtCurrentMessageOption2Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption2Text.TabIndex = 30;
    txtCurrentMessageOption2Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOption1Text
    // 
    txtCurrentMessageOption1Text.Location = new System.Drawing.Point(0, 705);
    txtCurrentMessageOption1Text.Name = "txtCurrentMessageOption1Text";
    txtCurrentMessageOption1Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOption1Text.TabIndex = 29;
    txtCurrentMessageOption1Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageOptionsGroupText
    // 
    txtCurrentMessageOptionsGroupText.Location = new System.Drawing.Point(0, 679);
    txtCurrentMessageOptionsGroupText.Name = "txtCurrentMessageOptionsGroupText";
    txtCurrentMessageOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageOptionsGroupText.TabIndex = 28;
    txtCurrentMessageOptionsGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentApplicationOption3Text
    // 
    txtCurrentApplicationOption3Text.Location = new System.Drawing.Point(0, 653);
    txtCurrentApplicationOption3Text.Name = "txtCurrentApplicationOption3Text";
    txtCurrentApplicationOption3Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentApplicationOption3Text.TabIndex = 27;
    txtCurrentApplicationOption3Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentApplicationOption2Text
    // 
    txtCurrentApplicationOption2Text.Location = new System.Drawing.Point(0, 627);
    txtCurrentApplicationOption2Text.Name = "txtCurrentApplicationOption2Text";
    txtCurrentApplicationOption2Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentApplicationOption2Text.TabIndex = 26;
    txtCurrentApplicationOption2Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentApplicationOption1Text
    // 
    txtCurrentApplicationOption1Text.Location = new System.Drawing.Point(0, 601);
    txtCurrentApplicationOption1Text.Name = "txtCurrentApplicationOption1Text";
    txtCurrentApplicationOption1Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentApplicationOption1Text.TabIndex = 25;
    txtCurrentApplicationOption1Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentApplicationOptionsGroupText
    // 
    txtCurrentApplicationOptionsGroupText.Location = new System.Drawing.Point(0, 575);
    txtCurrentApplicationOptionsGroupText.Name = "txtCurrentApplicationOptionsGroupText";
    txtCurrentApplicationOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentApplicationOptionsGroupText.TabIndex = 24;
    txtCurrentApplicationOptionsGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageLocation6Text
    // 
    txtCurrentMessageLocation6Text.Location = new System.Drawing.Point(0, 549);
    txtCurrentMessageLocation6Text.Name = "txtCurrentMessageLocation6Text";
    txtCurrentMessageLocation6Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageLocation6Text.TabIndex = 23;
    txtCurrentMessageLocation6Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageLocation5Text
    // 
    txtCurrentMessageLocation5Text.Location = new System.Drawing.Point(0, 523);
    txtCurrentMessageLocation5Text.Name = "txtCurrentMessageLocation5Text";
    txtCurrentMessageLocation5Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageLocation5Text.TabIndex = 22;
    txtCurrentMessageLocation5Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageLocation4Text
    // 
    txtCurrentMessageLocation4Text.Location = new System.Drawing.Point(0, 497);
    txtCurrentMessageLocation4Text.Name = "txtCurrentMessageLocation4Text";
    txtCurrentMessageLocation4Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageLocation4Text.TabIndex = 21;
    txtCurrentMessageLocation4Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageLocation3Text
    // 
    txtCurrentMessageLocation3Text.Location = new System.Drawing.Point(0, 471);
    txtCurrentMessageLocation3Text.Name = "txtCurrentMessageLocation3Text";
    txtCurrentMessageLocation3Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageLocation3Text.TabIndex = 20;
    txtCurrentMessageLocation3Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageLocation2Text
    // 
    txtCurrentMessageLocation2Text.Location = new System.Drawing.Point(0, 445);
    txtCurrentMessageLocation2Text.Name = "txtCurrentMessageLocation2Text";
    txtCurrentMessageLocation2Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageLocation2Text.TabIndex = 19;
    txtCurrentMessageLocation2Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessageLocation1Text
    // 
    txtCurrentMessageLocation1Text.Location = new System.Drawing.Point(0, 419);
    txtCurrentMessageLocation1Text.Name = "txtCurrentMessageLocation1Text";
    txtCurrentMessageLocation1Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessageLocation1Text.TabIndex = 18;
    txtCurrentMessageLocation1Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDisplayOption3Text
    // 
    txtCurrentDisplayOption3Text.Location = new System.Drawing.Point(0, 393);
    txtCurrentDisplayOption3Text.Name = "txtCurrentDisplayOption3Text";
    txtCurrentDisplayOption3Text.Size = new System.Drawing.Size(331, 20);
    txtCurrentDisplayOption3Text.TabIndex = 17;
    txtCurrentDisplayOption3Text.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDisplayOption2SuffixText
    // 
    txtCurrentDisplayOption2SuffixText.Location = new System.Drawing.Point(0, 367);
    txtCurrentDisplayOption2SuffixText.Name = "txtCurrentDisplayOption2SuffixText";
    txtCurrentDisplayOption2SuffixText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDisplayOption2SuffixText.TabIndex = 16;
    txtCurrentDisplayOption2SuffixText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDisplayOption2PrefixText
    // 
    txtCurrentDisplayOption2PrefixText.Location = new System.Drawing.Point(0, 341);
    txtCurrentDisplayOption2PrefixText.Name = "txtCurrentDisplayOption2PrefixText";
    txtCurrentDisplayOption2PrefixText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDisplayOption2PrefixText.TabIndex = 15;
    txtCurrentDisplayOption2PrefixText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDisplayOption1SuffixText
    // 
    txtCurrentDisplayOption1SuffixText.Location = new System.Drawing.Point(0, 315);
    txtCurrentDisplayOption1SuffixText.Name = "txtCurrentDisplayOption1SuffixText";
    txtCurrentDisplayOption1SuffixText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDisplayOption1SuffixText.TabIndex = 14;
    txtCurrentDisplayOption1SuffixText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDisplayOption1PrefixText
    // 
    txtCurrentDisplayOption1PrefixText.Location = new System.Drawing.Point(0, 289);
    txtCurrentDisplayOption1PrefixText.Name = "txtCurrentDisplayOption1PrefixText";
    txtCurrentDisplayOption1PrefixText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDisplayOption1PrefixText.TabIndex = 13;
    txtCurrentDisplayOption1PrefixText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDisplayOptionsGroupText
    // 
    txtCurrentDisplayOptionsGroupText.Location = new System.Drawing.Point(0, 263);
    txtCurrentDisplayOptionsGroupText.Name = "txtCurrentDisplayOptionsGroupText";
    txtCurrentDisplayOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDisplayOptionsGroupText.TabIndex = 12;
    txtCurrentDisplayOptionsGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAddPictureButtonText
    // 
    txtCurrentAddPictureButtonText.Location = new System.Drawing.Point(0, 237);
    txtCurrentAddPictureButtonText.Name = "txtCurrentAddPictureButtonText";
    txtCurrentAddPictureButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAddPictureButtonText.TabIndex = 11;
    txtCurrentAddPictureButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentDeleteButtonText
    // 
    txtCurrentDeleteButtonText.Location = new System.Drawing.Point(0, 211);
    txtCurrentDeleteButtonText.Name = "txtCurrentDeleteButtonText";
    txtCurrentDeleteButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentDeleteButtonText.TabIndex = 10;
    txtCurrentDeleteButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentEditButtonText
    // 
    txtCurrentEditButtonText.Location = new System.Drawing.Point(0, 185);
    txtCurrentEditButtonText.Name = "txtCurrentEditButtonText";
    txtCurrentEditButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentEditButtonText.TabIndex = 9;
    txtCurrentEditButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentAddButtonText
    // 
    txtCurrentAddButtonText.Location = new System.Drawing.Point(0, 159);
    txtCurrentAddButtonText.Name = "txtCurrentAddButtonText";
    txtCurrentAddButtonText.Size = new System.Drawing.Size(331, 20);
    txtCurrentAddButtonText.TabIndex = 8;
    txtCurrentAddButtonText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentSubcategoriesGroupText
    // 
    txtCurrentSubcategoriesGroupText.Location = new System.Drawing.Point(0, 133);
    txtCurrentSubcategoriesGroupText.Name = "txtCurrentSubcategoriesGroupText";
    txtCurrentSubcategoriesGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentSubcategoriesGroupText.TabIndex = 6;
    txtCurrentSubcategoriesGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentCategoriesGroupText
    // 
    txtCurrentCategoriesGroupText.Location = new System.Drawing.Point(0, 107);
    txtCurrentCategoriesGroupText.Name = "txtCurrentCategoriesGroupText";
    txtCurrentCategoriesGroupText.Size = new System.Drawing.Size(331, 20);
    txtCurrentCategoriesGroupText.TabIndex = 5;
    txtCurrentCategoriesGroupText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentOptionsTabText
    // 
    txtCurrentOptionsTabText.Location = new System.Drawing.Point(0, 81);
    txtCurrentOptionsTabText.Name = "txtCurrentOptionsTabText";
    txtCurrentOptionsTabText.Size = new System.Drawing.Size(331, 20);
    txtCurrentOptionsTabText.TabIndex = 4;
    txtCurrentOptionsTabText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentPicturesTabText
    // 
    txtCurrentPicturesTabText.Location = new System.Drawing.Point(0, 55);
    txtCurrentPicturesTabText.Name = "txtCurrentPicturesTabText";
    txtCurrentPicturesTabText.Size = new System.Drawing.Size(331, 20);
    txtCurrentPicturesTabText.TabIndex = 3;
    txtCurrentPicturesTabText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentMessagesTabText
    // 
    txtCurrentMessagesTabText.Location = new System.Drawing.Point(0, 29);
    txtCurrentMessagesTabText.Name = "txtCurrentMessagesTabText";
    txtCurrentMessagesTabText.Size = new System.Drawing.Size(331, 20);
    txtCurrentMessagesTabText.TabIndex = 2;
    txtCurrentMessagesTabText.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // txtCurrentLanguageName
    // 
    txtCurrentLanguageName.Location = new System.Drawing.Point(0, 3);
    txtCurrentLanguageName.Name = "txtCurrentLanguageName";
    txtCurrentLanguageName.Size = new System.Drawing.Size(331, 20);
    txtCurrentLanguageName.TabIndex = 1;
    txtCurrentLanguageName.GotFocus += new System.EventHandler(CurrentTextbox_GotFocus);
    // 
    // gbNewLanguage
    // 
    gbNewLanguage.Controls.Add(pnlNewLanguage);
    gbNewLanguage.Location = new System.Drawing.Point(375, 12);
    gbNewLanguage.Name = "gbNewLanguage";
    gbNewLanguage.Size = new System.Drawing.Size(357, 396);
    gbNewLanguage.TabIndex = 200;
    gbNewLanguage.TabStop = false;
    gbNewLanguage.Text = "New Language:";
    // 
    // pnlNewLanguage
    // 
    pnlNewLanguage.AutoScroll = true;
    pnlNewLanguage.Controls.Add(txtNewRunUpdateAsAdminText);
    pnlNewLanguage.Controls.Add(txtNewApplicationRestartText);
    pnlNewLanguage.Controls.Add(txtNewUpdateCompleteText);
    pnlNewLanguage.Controls.Add(txtNewUpdateFailedText);
    pnlNewLanguage.Controls.Add(txtNewUpdateNowText);
    pnlNewLanguage.Controls.Add(txtNewNewUpdateFoundText);
    pnlNewLanguage.Controls.Add(txtNewNoNewUpdatesFoundText);
    pnlNewLanguage.Controls.Add(txtNewNeverText);
    pnlNewLanguage.Controls.Add(txtNewWeeklyText);
    pnlNewLanguage.Controls.Add(txtNewDailyText);
    pnlNewLanguage.Controls.Add(txtNewCheckForProgramUpdateText);
    pnlNewLanguage.Controls.Add(txtNewCheckForUpdatesText);
    pnlNewLanguage.Controls.Add(txtNewHelpText);
    pnlNewLanguage.Controls.Add(txtNewFileText);
    pnlNewLanguage.Controls.Add(txtNewOKText);
    pnlNewLanguage.Controls.Add(txtNewNoText);
    pnlNewLanguage.Controls.Add(txtNewYesText);
    pnlNewLanguage.Controls.Add(txtNewErrorFontStyleText);
    pnlNewLanguage.Controls.Add(txtNewErrorStartText);
    pnlNewLanguage.Controls.Add(txtNewBlueText);
    pnlNewLanguage.Controls.Add(txtNewGreenText);
    pnlNewLanguage.Controls.Add(txtNewRedText);
    pnlNewLanguage.Controls.Add(txtNewLumText);
    pnlNewLanguage.Controls.Add(txtNewSatText);
    pnlNewLanguage.Controls.Add(txtNewHueText);
    pnlNewLanguage.Controls.Add(txtNewAddToCustomColoursButtonText);
    pnlNewLanguage.Controls.Add(txtNewDefineCustomColoursButtonText);
    pnlNewLanguage.Controls.Add(txtNewCustomColoursText);
    pnlNewLanguage.Controls.Add(txtNewBasicColoursText);
    pnlNewLanguage.Controls.Add(txtNewColourPickerText);
    pnlNewLanguage.Controls.Add(txtNewErrorDeleteLanguageText);
    pnlNewLanguage.Controls.Add(txtNewDeleteLanguageText);
    pnlNewLanguage.Controls.Add(txtNewDeleteLanguageButtonText);
    pnlNewLanguage.Controls.Add(txtNewErrorLanguageBoxes);
    pnlNewLanguage.Controls.Add(txtNewDeletePictureQuestionText);
    pnlNewLanguage.Controls.Add(txtNewDeletePictureText);
    pnlNewLanguage.Controls.Add(txtNewAreyouSureText);
    pnlNewLanguage.Controls.Add(txtNewErrorDeletePictureText);
    pnlNewLanguage.Controls.Add(txtNewErrorDeleteMessageText);
    pnlNewLanguage.Controls.Add(txtNewErrorDeleteSubcategoryText);
    pnlNewLanguage.Controls.Add(txtNewErrorDeleteCategoryText);
    pnlNewLanguage.Controls.Add(txtNewErrorImageFileText);
    pnlNewLanguage.Controls.Add(txtNewErrorBitmapText);
    pnlNewLanguage.Controls.Add(txtNewErrorFontPreviewText);
    pnlNewLanguage.Controls.Add(txtNewErrorPleaseTryAgainText);
    pnlNewLanguage.Controls.Add(txtNewErrorLoadingFileText);
    pnlNewLanguage.Controls.Add(txtNewErrorMessageExistsText);
    pnlNewLanguage.Controls.Add(txtNewErrorSubcategoryExistsText);
    pnlNewLanguage.Controls.Add(txtNewErrorCategoryExistsText);
    pnlNewLanguage.Controls.Add(txtNewErrorMessageText);
    pnlNewLanguage.Controls.Add(txtNewErrorSubcategoryText);
    pnlNewLanguage.Controls.Add(txtNewErrorCategoryText);
    pnlNewLanguage.Controls.Add(txtNewNewLanguageText);
    pnlNewLanguage.Controls.Add(txtNewCurrentLanguageText);
    pnlNewLanguage.Controls.Add(txtNewDeleteMessageText);
    pnlNewLanguage.Controls.Add(txtNewDeleteSubcategoryText);
    pnlNewLanguage.Controls.Add(txtNewDeleteCategoryText);
    pnlNewLanguage.Controls.Add(txtNewEditMessageText);
    pnlNewLanguage.Controls.Add(txtNewEditSubcategoryText);
    pnlNewLanguage.Controls.Add(txtNewEditCategoryText);
    pnlNewLanguage.Controls.Add(txtNewAddMessageText);
    pnlNewLanguage.Controls.Add(txtNewAddSubcategoryText);
    pnlNewLanguage.Controls.Add(txtNewAddCategoryText);
    pnlNewLanguage.Controls.Add(txtNewMessageText);
    pnlNewLanguage.Controls.Add(txtNewSubcategoryText);
    pnlNewLanguage.Controls.Add(txtNewCategoryText);
    pnlNewLanguage.Controls.Add(txtNewExitButtonText);
    pnlNewLanguage.Controls.Add(txtNewRestoreButtonText);
    pnlNewLanguage.Controls.Add(txtNewMinimizeButtonText);
    pnlNewLanguage.Controls.Add(txtNewHideNewLanguageButtonText);
    pnlNewLanguage.Controls.Add(txtNewAddNewLanguageButtonText);
    pnlNewLanguage.Controls.Add(txtNewLanguageEditorButtonText);
    pnlNewLanguage.Controls.Add(txtNewStopButtonText);
    pnlNewLanguage.Controls.Add(txtNewStartButtonText);
    pnlNewLanguage.Controls.Add(txtNewAboutButtonText);
    pnlNewLanguage.Controls.Add(txtNewCloseButtonText);
    pnlNewLanguage.Controls.Add(txtNewSaveButtonText);
    pnlNewLanguage.Controls.Add(txtNewCancelButtonText);
    pnlNewLanguage.Controls.Add(txtNewPicturePreviewGroupText);
    pnlNewLanguage.Controls.Add(txtNewPictureOptionsGroupText);
    pnlNewLanguage.Controls.Add(txtNewMessagePreviewOption1Text);
    pnlNewLanguage.Controls.Add(txtNewMessagePreviewGroupText);
    pnlNewLanguage.Controls.Add(txtNewMessageOption9Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption8Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption7Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption6Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption5Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption4Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption3Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption2Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOption1Text);
    pnlNewLanguage.Controls.Add(txtNewMessageOptionsGroupText);
    pnlNewLanguage.Controls.Add(txtNewApplicationOption3Text);
    pnlNewLanguage.Controls.Add(txtNewApplicationOption2Text);
    pnlNewLanguage.Controls.Add(txtNewApplicationOption1Text);
    pnlNewLanguage.Controls.Add(txtNewApplicationOptionsGroupText);
    pnlNewLanguage.Controls.Add(txtNewMessageLocation6Text);
    pnlNewLanguage.Controls.Add(txtNewMessageLocation5Text);
    pnlNewLanguage.Controls.Add(txtNewMessageLocation4Text);
    pnlNewLanguage.Controls.Add(txtNewMessageLocation3Text);
    pnlNewLanguage.Controls.Add(txtNewMessageLocation2Text);
    pnlNewLanguage.Controls.Add(txtNewMessageLocation1Text);
    pnlNewLanguage.Controls.Add(txtNewDisplayOption3Text);
    pnlNewLanguage.Controls.Add(txtNewDisplayOption2SuffixText);
    pnlNewLanguage.Controls.Add(txtNewDisplayOption2PrefixText);
    pnlNewLanguage.Controls.Add(txtNewDisplayOption1SuffixText);
    pnlNewLanguage.Controls.Add(txtNewDisplayOption1PrefixText);
    pnlNewLanguage.Controls.Add(txtNewDisplayOptionsGroupText);
    pnlNewLanguage.Controls.Add(txtNewAddPictureButtonText);
    pnlNewLanguage.Controls.Add(txtNewDeleteButtonText);
    pnlNewLanguage.Controls.Add(txtNewEditButtonText);
    pnlNewLanguage.Controls.Add(txtNewAddButtonText);
    pnlNewLanguage.Controls.Add(txtNewSubcategoriesGroupText);
    pnlNewLanguage.Controls.Add(txtNewCategoriesGroupText);
    pnlNewLanguage.Controls.Add(txtNewOptionsTabText);
    pnlNewLanguage.Controls.Add(txtNewPicturesTabText);
    pnlNewLanguage.Controls.Add(txtNewMessagesTabText);
    pnlNewLanguage.Controls.Add(txtNewLanguageName);
    pnlNewLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
    pnlNewLanguage.Location = new System.Drawing.Point(3, 16);
    pnlNewLanguage.Name = "pnlNewLanguage";
    pnlNewLanguage.Size = new System.Drawing.Size(351, 377);
    pnlNewLanguage.TabIndex = 1;
    pnlNewLanguage.Scroll += new System.Windows.Forms.ScrollEventHandler(pnlNewLanguage_Scroll);
    pnlNewLanguage.MouseWheel += new System.Windows.Forms.MouseEventHandler(pnlNewLanguage_MouseWheel);
    // 
    // txtNewApplicationRestartText
    // 
    txtNewApplicationRestartText.Location = new System.Drawing.Point(0, 3019);
    txtNewApplicationRestartText.Name = "txtNewApplicationRestartText";
    txtNewApplicationRestartText.Size = new System.Drawing.Size(331, 20);
    txtNewApplicationRestartText.TabIndex = 318;
    // 
    // txtNewUpdateCompleteText
    // 
    txtNewUpdateCompleteText.Location = new System.Drawing.Point(0, 2993);
    txtNewUpdateCompleteText.Name = "txtNewUpdateCompleteText";
    txtNewUpdateCompleteText.Size = new System.Drawing.Size(331, 20);
    txtNewUpdateCompleteText.TabIndex = 317;
    // 
    // txtNewUpdateFailedText
    // 
    txtNewUpdateFailedText.Location = new System.Drawing.Point(0, 2967);
    txtNewUpdateFailedText.Name = "txtNewUpdateFailedText";
    txtNewUpdateFailedText.Size = new System.Drawing.Size(331, 20);
    txtNewUpdateFailedText.TabIndex = 316;
    // 
    // txtNewUpdateNowText
    // 
    txtNewUpdateNowText.Location = new System.Drawing.Point(0, 2941);
    txtNewUpdateNowText.Name = "txtNewUpdateNowText";
    txtNewUpdateNowText.Size = new System.Drawing.Size(331, 20);
    txtNewUpdateNowText.TabIndex = 315;
    // 
    // txtNewNewUpdateFoundText
    // 
    txtNewNewUpdateFoundText.Location = new System.Drawing.Point(0, 2915);
    txtNewNewUpdateFoundText.Name = "txtNewNewUpdateFoundText";
    txtNewNewUpdateFoundText.Size = new System.Drawing.Size(331, 20);
    txtNewNewUpdateFoundText.TabIndex = 314;
    // 
    // txtNewNoNewUpdatesFoundText
    // 
    txtNewNoNewUpdatesFoundText.Location = new System.Drawing.Point(0, 2889);
    txtNewNoNewUpdatesFoundText.Name = "txtNewNoNewUpdatesFoundText";
    txtNewNoNewUpdatesFoundText.Size = new System.Drawing.Size(331, 20);
    txtNewNoNewUpdatesFoundText.TabIndex = 313;
    // 
    // txtNewNeverText
    // 
    txtNewNeverText.Location = new System.Drawing.Point(0, 2863);
    txtNewNeverText.Name = "txtNewNeverText";
    txtNewNeverText.Size = new System.Drawing.Size(331, 20);
    txtNewNeverText.TabIndex = 312;
    // 
    // txtNewWeeklyText
    // 
    txtNewWeeklyText.Location = new System.Drawing.Point(0, 2837);
    txtNewWeeklyText.Name = "txtNewWeeklyText";
    txtNewWeeklyText.Size = new System.Drawing.Size(331, 20);
    txtNewWeeklyText.TabIndex = 311;
    // 
    // txtNewDailyText
    // 
    txtNewDailyText.Location = new System.Drawing.Point(0, 2811);
    txtNewDailyText.Name = "txtNewDailyText";
    txtNewDailyText.Size = new System.Drawing.Size(331, 20);
    txtNewDailyText.TabIndex = 310;
    // 
    // txtNewCheckForProgramUpdateText
    // 
    txtNewCheckForProgramUpdateText.Location = new System.Drawing.Point(0, 2785);
    txtNewCheckForProgramUpdateText.Name = "txtNewCheckForProgramUpdateText";
    txtNewCheckForProgramUpdateText.Size = new System.Drawing.Size(331, 20);
    txtNewCheckForProgramUpdateText.TabIndex = 309;
    // 
    // txtNewCheckForUpdatesText
    // 
    txtNewCheckForUpdatesText.Location = new System.Drawing.Point(0, 2759);
    txtNewCheckForUpdatesText.Name = "txtNewCheckForUpdatesText";
    txtNewCheckForUpdatesText.Size = new System.Drawing.Size(331, 20);
    txtNewCheckForUpdatesText.TabIndex = 308;
    // 
    // txtNewHelpText
    // 
    txtNewHelpText.Location = new System.Drawing.Point(0, 2733);
    txtNewHelpText.Name = "txtNewHelpText";
    txtNewHelpText.Size = new System.Drawing.Size(331, 20);
    txtNewHelpText.TabIndex = 307;
    // 
    // txtNewFileText
    // 
    txtNewFileText.Location = new System.Drawing.Point(0, 2707);
    txtNewFileText.Name = "txtNewFileText";
    txtNewFileText.Size = new System.Drawing.Size(331, 20);
    txtNewFileText.TabIndex = 306;
    // 
    // txtNewOKText
    // 
    txtNewOKText.Location = new System.Drawing.Point(0, 2681);
    txtNewOKText.Name = "txtNewOKText";
    txtNewOKText.Size = new System.Drawing.Size(331, 20);
    txtNewOKText.TabIndex = 305;
    // 
    // txtNewNoText
    // 
    txtNewNoText.Location = new System.Drawing.Point(0, 2655);
    txtNewNoText.Name = "txtNewNoText";
    txtNewNoText.Size = new System.Drawing.Size(331, 20);
    txtNewNoText.TabIndex = 304;
    // 
    // txtNewYesText
    // 
    txtNewYesText.Location = new System.Drawing.Point(0, 2629);
    txtNewYesText.Name = "txtNewYesText";
    txtNewYesText.Size = new System.Drawing.Size(331, 20);
    txtNewYesText.TabIndex = 303;
    // 
    // txtNewErrorFontStyleText
    // 
    txtNewErrorFontStyleText.Location = new System.Drawing.Point(0, 2317);
    txtNewErrorFontStyleText.Name = "txtNewErrorFontStyleText";
    txtNewErrorFontStyleText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorFontStyleText.TabIndex = 291;
    txtNewErrorFontStyleText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorStartText
    // 
    txtNewErrorStartText.Location = new System.Drawing.Point(0, 2291);
    txtNewErrorStartText.Name = "txtNewErrorStartText";
    txtNewErrorStartText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorStartText.TabIndex = 290;
    txtNewErrorStartText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewBlueText
    // 
    txtNewBlueText.Location = new System.Drawing.Point(0, 2603);
    txtNewBlueText.Name = "txtNewBlueText";
    txtNewBlueText.Size = new System.Drawing.Size(331, 20);
    txtNewBlueText.TabIndex = 302;
    txtNewBlueText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewGreenText
    // 
    txtNewGreenText.Location = new System.Drawing.Point(0, 2577);
    txtNewGreenText.Name = "txtNewGreenText";
    txtNewGreenText.Size = new System.Drawing.Size(331, 20);
    txtNewGreenText.TabIndex = 301;
    txtNewGreenText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewRedText
    // 
    txtNewRedText.Location = new System.Drawing.Point(0, 2551);
    txtNewRedText.Name = "txtNewRedText";
    txtNewRedText.Size = new System.Drawing.Size(331, 20);
    txtNewRedText.TabIndex = 300;
    txtNewRedText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewLumText
    // 
    txtNewLumText.Location = new System.Drawing.Point(0, 2525);
    txtNewLumText.Name = "txtNewLumText";
    txtNewLumText.Size = new System.Drawing.Size(331, 20);
    txtNewLumText.TabIndex = 299;
    txtNewLumText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewSatText
    // 
    txtNewSatText.Location = new System.Drawing.Point(0, 2499);
    txtNewSatText.Name = "txtNewSatText";
    txtNewSatText.Size = new System.Drawing.Size(331, 20);
    txtNewSatText.TabIndex = 298;
    txtNewSatText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewHueText
    // 
    txtNewHueText.Location = new System.Drawing.Point(0, 2473);
    txtNewHueText.Name = "txtNewHueText";
    txtNewHueText.Size = new System.Drawing.Size(331, 20);
    txtNewHueText.TabIndex = 297;
    txtNewHueText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAddToCustomColoursButtonText
    // 
    txtNewAddToCustomColoursButtonText.Location = new System.Drawing.Point(0, 2447);
    txtNewAddToCustomColoursButtonText.Name = "txtNewAddToCustomColoursButtonText";
    txtNewAddToCustomColoursButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewAddToCustomColoursButtonText.TabIndex = 296;
    txtNewAddToCustomColoursButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDefineCustomColoursButtonText
    // 
    txtNewDefineCustomColoursButtonText.Location = new System.Drawing.Point(0, 2421);
    txtNewDefineCustomColoursButtonText.Name = "txtNewDefineCustomColoursButtonText";
    txtNewDefineCustomColoursButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewDefineCustomColoursButtonText.TabIndex = 295;
    txtNewDefineCustomColoursButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewCustomColoursText
    // 
    txtNewCustomColoursText.Location = new System.Drawing.Point(0, 2395);
    txtNewCustomColoursText.Name = "txtNewCustomColoursText";
    txtNewCustomColoursText.Size = new System.Drawing.Size(331, 20);
    txtNewCustomColoursText.TabIndex = 294;
    txtNewCustomColoursText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewBasicColoursText
    // 
    txtNewBasicColoursText.Location = new System.Drawing.Point(0, 2369);
    txtNewBasicColoursText.Name = "txtNewBasicColoursText";
    txtNewBasicColoursText.Size = new System.Drawing.Size(331, 20);
    txtNewBasicColoursText.TabIndex = 293;
    txtNewBasicColoursText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewColourPickerText
    // 
    txtNewColourPickerText.Location = new System.Drawing.Point(0, 2343);
    txtNewColourPickerText.Name = "txtNewColourPickerText";
    txtNewColourPickerText.Size = new System.Drawing.Size(331, 20);
    txtNewColourPickerText.TabIndex = 292;
    txtNewColourPickerText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorDeleteLanguageText
    // 
    txtNewErrorDeleteLanguageText.Location = new System.Drawing.Point(0, 2265);
    txtNewErrorDeleteLanguageText.Name = "txtNewErrorDeleteLanguageText";
    txtNewErrorDeleteLanguageText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorDeleteLanguageText.TabIndex = 289;
    txtNewErrorDeleteLanguageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeleteLanguageText
    // 
    txtNewDeleteLanguageText.Location = new System.Drawing.Point(0, 2239);
    txtNewDeleteLanguageText.Name = "txtNewDeleteLanguageText";
    txtNewDeleteLanguageText.Size = new System.Drawing.Size(331, 20);
    txtNewDeleteLanguageText.TabIndex = 288;
    txtNewDeleteLanguageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeleteLanguageButtonText
    // 
    txtNewDeleteLanguageButtonText.Location = new System.Drawing.Point(0, 2213);
    txtNewDeleteLanguageButtonText.Name = "txtNewDeleteLanguageButtonText";
    txtNewDeleteLanguageButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewDeleteLanguageButtonText.TabIndex = 287;
    txtNewDeleteLanguageButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorLanguageBoxes
    // 
    txtNewErrorLanguageBoxes.Location = new System.Drawing.Point(0, 1719);
    txtNewErrorLanguageBoxes.Name = "txtNewErrorLanguageBoxes";
    txtNewErrorLanguageBoxes.Size = new System.Drawing.Size(331, 20);
    txtNewErrorLanguageBoxes.TabIndex = 268;
    txtNewErrorLanguageBoxes.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeletePictureQuestionText
    // 
    txtNewDeletePictureQuestionText.Location = new System.Drawing.Point(0, 2187);
    txtNewDeletePictureQuestionText.Name = "txtNewDeletePictureQuestionText";
    txtNewDeletePictureQuestionText.Size = new System.Drawing.Size(331, 20);
    txtNewDeletePictureQuestionText.TabIndex = 286;
    txtNewDeletePictureQuestionText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeletePictureText
    // 
    txtNewDeletePictureText.Location = new System.Drawing.Point(0, 2161);
    txtNewDeletePictureText.Name = "txtNewDeletePictureText";
    txtNewDeletePictureText.Size = new System.Drawing.Size(331, 20);
    txtNewDeletePictureText.TabIndex = 285;
    txtNewDeletePictureText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAreyouSureText
    // 
    txtNewAreyouSureText.Location = new System.Drawing.Point(0, 2135);
    txtNewAreyouSureText.Name = "txtNewAreyouSureText";
    txtNewAreyouSureText.Size = new System.Drawing.Size(331, 20);
    txtNewAreyouSureText.TabIndex = 284;
    txtNewAreyouSureText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorDeletePictureText
    // 
    txtNewErrorDeletePictureText.Location = new System.Drawing.Point(0, 2109);
    txtNewErrorDeletePictureText.Name = "txtNewErrorDeletePictureText";
    txtNewErrorDeletePictureText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorDeletePictureText.TabIndex = 283;
    txtNewErrorDeletePictureText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorDeleteMessageText
    // 
    txtNewErrorDeleteMessageText.Location = new System.Drawing.Point(0, 2083);
    txtNewErrorDeleteMessageText.Name = "txtNewErrorDeleteMessageText";
    txtNewErrorDeleteMessageText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorDeleteMessageText.TabIndex = 282;
    txtNewErrorDeleteMessageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorDeleteSubcategoryText
    // 
    txtNewErrorDeleteSubcategoryText.Location = new System.Drawing.Point(0, 2057);
    txtNewErrorDeleteSubcategoryText.Name = "txtNewErrorDeleteSubcategoryText";
    txtNewErrorDeleteSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorDeleteSubcategoryText.TabIndex = 281;
    txtNewErrorDeleteSubcategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorDeleteCategoryText
    // 
    txtNewErrorDeleteCategoryText.Location = new System.Drawing.Point(0, 2031);
    txtNewErrorDeleteCategoryText.Name = "txtNewErrorDeleteCategoryText";
    txtNewErrorDeleteCategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorDeleteCategoryText.TabIndex = 280;
    txtNewErrorDeleteCategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorImageFileText
    // 
    txtNewErrorImageFileText.Location = new System.Drawing.Point(0, 2005);
    txtNewErrorImageFileText.Name = "txtNewErrorImageFileText";
    txtNewErrorImageFileText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorImageFileText.TabIndex = 279;
    txtNewErrorImageFileText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorBitmapText
    // 
    txtNewErrorBitmapText.Location = new System.Drawing.Point(0, 1979);
    txtNewErrorBitmapText.Name = "txtNewErrorBitmapText";
    txtNewErrorBitmapText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorBitmapText.TabIndex = 278;
    txtNewErrorBitmapText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorFontPreviewText
    // 
    txtNewErrorFontPreviewText.Location = new System.Drawing.Point(0, 1953);
    txtNewErrorFontPreviewText.Name = "txtNewErrorFontPreviewText";
    txtNewErrorFontPreviewText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorFontPreviewText.TabIndex = 277;
    txtNewErrorFontPreviewText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorPleaseTryAgainText
    // 
    txtNewErrorPleaseTryAgainText.Location = new System.Drawing.Point(0, 1927);
    txtNewErrorPleaseTryAgainText.Name = "txtNewErrorPleaseTryAgainText";
    txtNewErrorPleaseTryAgainText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorPleaseTryAgainText.TabIndex = 276;
    txtNewErrorPleaseTryAgainText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorLoadingFileText
    // 
    txtNewErrorLoadingFileText.Location = new System.Drawing.Point(0, 1901);
    txtNewErrorLoadingFileText.Name = "txtNewErrorLoadingFileText";
    txtNewErrorLoadingFileText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorLoadingFileText.TabIndex = 275;
    txtNewErrorLoadingFileText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorMessageExistsText
    // 
    txtNewErrorMessageExistsText.Location = new System.Drawing.Point(0, 1875);
    txtNewErrorMessageExistsText.Name = "txtNewErrorMessageExistsText";
    txtNewErrorMessageExistsText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorMessageExistsText.TabIndex = 274;
    txtNewErrorMessageExistsText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorSubcategoryExistsText
    // 
    txtNewErrorSubcategoryExistsText.Location = new System.Drawing.Point(0, 1849);
    txtNewErrorSubcategoryExistsText.Name = "txtNewErrorSubcategoryExistsText";
    txtNewErrorSubcategoryExistsText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorSubcategoryExistsText.TabIndex = 273;
    txtNewErrorSubcategoryExistsText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorCategoryExistsText
    // 
    txtNewErrorCategoryExistsText.Location = new System.Drawing.Point(0, 1823);
    txtNewErrorCategoryExistsText.Name = "txtNewErrorCategoryExistsText";
    txtNewErrorCategoryExistsText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorCategoryExistsText.TabIndex = 272;
    txtNewErrorCategoryExistsText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorMessageText
    // 
    txtNewErrorMessageText.Location = new System.Drawing.Point(0, 1797);
    txtNewErrorMessageText.Name = "txtNewErrorMessageText";
    txtNewErrorMessageText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorMessageText.TabIndex = 271;
    txtNewErrorMessageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorSubcategoryText
    // 
    txtNewErrorSubcategoryText.Location = new System.Drawing.Point(0, 1771);
    txtNewErrorSubcategoryText.Name = "txtNewErrorSubcategoryText";
    txtNewErrorSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorSubcategoryText.TabIndex = 270;
    txtNewErrorSubcategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewErrorCategoryText
    // 
    txtNewErrorCategoryText.Location = new System.Drawing.Point(0, 1745);
    txtNewErrorCategoryText.Name = "txtNewErrorCategoryText";
    txtNewErrorCategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewErrorCategoryText.TabIndex = 269;
    txtNewErrorCategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewNewLanguageText
    // 
    txtNewNewLanguageText.Location = new System.Drawing.Point(0, 1693);
    txtNewNewLanguageText.Name = "txtNewNewLanguageText";
    txtNewNewLanguageText.Size = new System.Drawing.Size(331, 20);
    txtNewNewLanguageText.TabIndex = 267;
    txtNewNewLanguageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewCurrentLanguageText
    // 
    txtNewCurrentLanguageText.Location = new System.Drawing.Point(0, 1667);
    txtNewCurrentLanguageText.Name = "txtNewCurrentLanguageText";
    txtNewCurrentLanguageText.Size = new System.Drawing.Size(331, 20);
    txtNewCurrentLanguageText.TabIndex = 266;
    txtNewCurrentLanguageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeleteMessageText
    // 
    txtNewDeleteMessageText.Location = new System.Drawing.Point(0, 1641);
    txtNewDeleteMessageText.Name = "txtNewDeleteMessageText";
    txtNewDeleteMessageText.Size = new System.Drawing.Size(331, 20);
    txtNewDeleteMessageText.TabIndex = 265;
    txtNewDeleteMessageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeleteSubcategoryText
    // 
    txtNewDeleteSubcategoryText.Location = new System.Drawing.Point(0, 1615);
    txtNewDeleteSubcategoryText.Name = "txtNewDeleteSubcategoryText";
    txtNewDeleteSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewDeleteSubcategoryText.TabIndex = 264;
    txtNewDeleteSubcategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeleteCategoryText
    // 
    txtNewDeleteCategoryText.Location = new System.Drawing.Point(0, 1589);
    txtNewDeleteCategoryText.Name = "txtNewDeleteCategoryText";
    txtNewDeleteCategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewDeleteCategoryText.TabIndex = 263;
    txtNewDeleteCategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewEditMessageText
    // 
    txtNewEditMessageText.Location = new System.Drawing.Point(0, 1563);
    txtNewEditMessageText.Name = "txtNewEditMessageText";
    txtNewEditMessageText.Size = new System.Drawing.Size(331, 20);
    txtNewEditMessageText.TabIndex = 262;
    txtNewEditMessageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewEditSubcategoryText
    // 
    txtNewEditSubcategoryText.Location = new System.Drawing.Point(0, 1537);
    txtNewEditSubcategoryText.Name = "txtNewEditSubcategoryText";
    txtNewEditSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewEditSubcategoryText.TabIndex = 261;
    txtNewEditSubcategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewEditCategoryText
    // 
    txtNewEditCategoryText.Location = new System.Drawing.Point(0, 1511);
    txtNewEditCategoryText.Name = "txtNewEditCategoryText";
    txtNewEditCategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewEditCategoryText.TabIndex = 260;
    txtNewEditCategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAddMessageText
    // 
    txtNewAddMessageText.Location = new System.Drawing.Point(0, 1485);
    txtNewAddMessageText.Name = "txtNewAddMessageText";
    txtNewAddMessageText.Size = new System.Drawing.Size(331, 20);
    txtNewAddMessageText.TabIndex = 259;
    txtNewAddMessageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAddSubcategoryText
    // 
    txtNewAddSubcategoryText.Location = new System.Drawing.Point(0, 1459);
    txtNewAddSubcategoryText.Name = "txtNewAddSubcategoryText";
    txtNewAddSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewAddSubcategoryText.TabIndex = 258;
    txtNewAddSubcategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAddCategoryText
    // 
    txtNewAddCategoryText.Location = new System.Drawing.Point(0, 1433);
    txtNewAddCategoryText.Name = "txtNewAddCategoryText";
    txtNewAddCategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewAddCategoryText.TabIndex = 257;
    txtNewAddCategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageText
    // 
    txtNewMessageText.Location = new System.Drawing.Point(0, 1407);
    txtNewMessageText.Name = "txtNewMessageText";
    txtNewMessageText.Size = new System.Drawing.Size(331, 20);
    txtNewMessageText.TabIndex = 256;
    txtNewMessageText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewSubcategoryText
    // 
    txtNewSubcategoryText.Location = new System.Drawing.Point(0, 1381);
    txtNewSubcategoryText.Name = "txtNewSubcategoryText";
    txtNewSubcategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewSubcategoryText.TabIndex = 255;
    txtNewSubcategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewCategoryText
    // 
    txtNewCategoryText.Location = new System.Drawing.Point(0, 1355);
    txtNewCategoryText.Name = "txtNewCategoryText";
    txtNewCategoryText.Size = new System.Drawing.Size(331, 20);
    txtNewCategoryText.TabIndex = 254;
    txtNewCategoryText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewExitButtonText
    // 
    txtNewExitButtonText.Location = new System.Drawing.Point(0, 1329);
    txtNewExitButtonText.Name = "txtNewExitButtonText";
    txtNewExitButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewExitButtonText.TabIndex = 253;
    txtNewExitButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewRestoreButtonText
    // 
    txtNewRestoreButtonText.Location = new System.Drawing.Point(0, 1303);
    txtNewRestoreButtonText.Name = "txtNewRestoreButtonText";
    txtNewRestoreButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewRestoreButtonText.TabIndex = 252;
    txtNewRestoreButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMinimizeButtonText
    // 
    txtNewMinimizeButtonText.Location = new System.Drawing.Point(0, 1277);
    txtNewMinimizeButtonText.Name = "txtNewMinimizeButtonText";
    txtNewMinimizeButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewMinimizeButtonText.TabIndex = 251;
    txtNewMinimizeButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewHideNewLanguageButtonText
    // 
    txtNewHideNewLanguageButtonText.Location = new System.Drawing.Point(0, 1251);
    txtNewHideNewLanguageButtonText.Name = "txtNewHideNewLanguageButtonText";
    txtNewHideNewLanguageButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewHideNewLanguageButtonText.TabIndex = 250;
    txtNewHideNewLanguageButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAddNewLanguageButtonText
    // 
    txtNewAddNewLanguageButtonText.Location = new System.Drawing.Point(0, 1225);
    txtNewAddNewLanguageButtonText.Name = "txtNewAddNewLanguageButtonText";
    txtNewAddNewLanguageButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewAddNewLanguageButtonText.TabIndex = 249;
    txtNewAddNewLanguageButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewLanguageEditorButtonText
    // 
    txtNewLanguageEditorButtonText.Location = new System.Drawing.Point(0, 1199);
    txtNewLanguageEditorButtonText.Name = "txtNewLanguageEditorButtonText";
    txtNewLanguageEditorButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewLanguageEditorButtonText.TabIndex = 248;
    txtNewLanguageEditorButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewStopButtonText
    // 
    txtNewStopButtonText.Location = new System.Drawing.Point(0, 1173);
    txtNewStopButtonText.Name = "txtNewStopButtonText";
    txtNewStopButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewStopButtonText.TabIndex = 247;
    txtNewStopButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewStartButtonText
    // 
    txtNewStartButtonText.Location = new System.Drawing.Point(0, 1147);
    txtNewStartButtonText.Name = "txtNewStartButtonText";
    txtNewStartButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewStartButtonText.TabIndex = 246;
    txtNewStartButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAboutButtonText
    // 
    txtNewAboutButtonText.Location = new System.Drawing.Point(0, 1121);
    txtNewAboutButtonText.Name = "txtNewAboutButtonText";
    txtNewAboutButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewAboutButtonText.TabIndex = 245;
    txtNewAboutButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewCloseButtonText
    // 
    txtNewCloseButtonText.Location = new System.Drawing.Point(0, 1095);
    txtNewCloseButtonText.Name = "txtNewCloseButtonText";
    txtNewCloseButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewCloseButtonText.TabIndex = 244;
    txtNewCloseButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewSaveButtonText
    // 
    txtNewSaveButtonText.Location = new System.Drawing.Point(0, 1069);
    txtNewSaveButtonText.Name = "txtNewSaveButtonText";
    txtNewSaveButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewSaveButtonText.TabIndex = 243;
    txtNewSaveButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewCancelButtonText
    // 
    txtNewCancelButtonText.Location = new System.Drawing.Point(0, 1043);
    txtNewCancelButtonText.Name = "txtNewCancelButtonText";
    txtNewCancelButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewCancelButtonText.TabIndex = 242;
    txtNewCancelButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewPicturePreviewGroupText
    // 
    txtNewPicturePreviewGroupText.Location = new System.Drawing.Point(0, 1017);
    txtNewPicturePreviewGroupText.Name = "txtNewPicturePreviewGroupText";
    txtNewPicturePreviewGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewPicturePreviewGroupText.TabIndex = 241;
    txtNewPicturePreviewGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewPictureOptionsGroupText
    // 
    txtNewPictureOptionsGroupText.Location = new System.Drawing.Point(0, 991);
    txtNewPictureOptionsGroupText.Name = "txtNewPictureOptionsGroupText";
    txtNewPictureOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewPictureOptionsGroupText.TabIndex = 240;
    txtNewPictureOptionsGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessagePreviewOption1Text
    // 
    txtNewMessagePreviewOption1Text.Location = new System.Drawing.Point(0, 965);
    txtNewMessagePreviewOption1Text.Name = "txtNewMessagePreviewOption1Text";
    txtNewMessagePreviewOption1Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessagePreviewOption1Text.TabIndex = 239;
    txtNewMessagePreviewOption1Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessagePreviewGroupText
    // 
    txtNewMessagePreviewGroupText.Location = new System.Drawing.Point(0, 939);
    txtNewMessagePreviewGroupText.Name = "txtNewMessagePreviewGroupText";
    txtNewMessagePreviewGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewMessagePreviewGroupText.TabIndex = 238;
    txtNewMessagePreviewGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption9Text
    // 
    txtNewMessageOption9Text.Location = new System.Drawing.Point(0, 913);
    txtNewMessageOption9Text.Name = "txtNewMessageOption9Text";
    txtNewMessageOption9Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption9Text.TabIndex = 237;
    txtNewMessageOption9Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption8Text
    // 
    txtNewMessageOption8Text.Location = new System.Drawing.Point(0, 887);
    txtNewMessageOption8Text.Name = "txtNewMessageOption8Text";
    txtNewMessageOption8Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption8Text.TabIndex = 236;
    txtNewMessageOption8Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption7Text
    // 
    txtNewMessageOption7Text.Location = new System.Drawing.Point(0, 861);
    txtNewMessageOption7Text.Name = "txtNewMessageOption7Text";
    txtNewMessageOption7Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption7Text.TabIndex = 235;
    txtNewMessageOption7Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption6Text
    // 
    txtNewMessageOption6Text.Location = new System.Drawing.Point(0, 835);
    txtNewMessageOption6Text.Name = "txtNewMessageOption6Text";
    txtNewMessageOption6Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption6Text.TabIndex = 234;
    txtNewMessageOption6Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption5Text
    // 
    txtNewMessageOption5Text.Location = new System.Drawing.Point(0, 809);
    txtNewMessageOption5Text.Name = "txtNewMessageOption5Text";
    txtNewMessageOption5Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption5Text.TabIndex = 233;
    txtNewMessageOption5Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption4Text
    // 
    txtNewMessageOption4Text.Location = new System.Drawing.Point(0, 783);
    txtNewMessageOption4Text.Name = "txtNewMessageOption4Text";
    txtNewMessageOption4Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption4Text.TabIndex = 232;
    txtNewMessageOption4Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption3Text
    // 
    txtNewMessageOption3Text.Location = new System.Drawing.Point(0, 757);
    txtNewMessageOption3Text.Name = "txtNewMessageOption3Text";
    txtNewMessageOption3Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption3Text.TabIndex = 231;
    txtNewMessageOption3Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption2Text
    // 
    txtNewMessageOption2Text.Location = new System.Drawing.Point(0, 731);
    txtNewMessageOption2Text.Name = "txtNewMessageOption2Text";
    txtNewMessageOption2Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption2Text.TabIndex = 230;
    txtNewMessageOption2Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOption1Text
    // 
    txtNewMessageOption1Text.Location = new System.Drawing.Point(0, 705);
    txtNewMessageOption1Text.Name = "txtNewMessageOption1Text";
    txtNewMessageOption1Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOption1Text.TabIndex = 229;
    txtNewMessageOption1Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageOptionsGroupText
    // 
    txtNewMessageOptionsGroupText.Location = new System.Drawing.Point(0, 679);
    txtNewMessageOptionsGroupText.Name = "txtNewMessageOptionsGroupText";
    txtNewMessageOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewMessageOptionsGroupText.TabIndex = 228;
    txtNewMessageOptionsGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewApplicationOption3Text
    // 
    txtNewApplicationOption3Text.Location = new System.Drawing.Point(0, 653);
    txtNewApplicationOption3Text.Name = "txtNewApplicationOption3Text";
    txtNewApplicationOption3Text.Size = new System.Drawing.Size(331, 20);
    txtNewApplicationOption3Text.TabIndex = 227;
    txtNewApplicationOption3Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewApplicationOption2Text
    // 
    txtNewApplicationOption2Text.Location = new System.Drawing.Point(0, 627);
    txtNewApplicationOption2Text.Name = "txtNewApplicationOption2Text";
    txtNewApplicationOption2Text.Size = new System.Drawing.Size(331, 20);
    txtNewApplicationOption2Text.TabIndex = 226;
    txtNewApplicationOption2Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewApplicationOption1Text
    // 
    txtNewApplicationOption1Text.Location = new System.Drawing.Point(0, 601);
    txtNewApplicationOption1Text.Name = "txtNewApplicationOption1Text";
    txtNewApplicationOption1Text.Size = new System.Drawing.Size(331, 20);
    txtNewApplicationOption1Text.TabIndex = 225;
    txtNewApplicationOption1Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewApplicationOptionsGroupText
    // 
    txtNewApplicationOptionsGroupText.Location = new System.Drawing.Point(0, 575);
    txtNewApplicationOptionsGroupText.Name = "txtNewApplicationOptionsGroupText";
    txtNewApplicationOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewApplicationOptionsGroupText.TabIndex = 224;
    txtNewApplicationOptionsGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageLocation6Text
    // 
    txtNewMessageLocation6Text.Location = new System.Drawing.Point(0, 549);
    txtNewMessageLocation6Text.Name = "txtNewMessageLocation6Text";
    txtNewMessageLocation6Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageLocation6Text.TabIndex = 223;
    txtNewMessageLocation6Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageLocation5Text
    // 
    txtNewMessageLocation5Text.Location = new System.Drawing.Point(0, 523);
    txtNewMessageLocation5Text.Name = "txtNewMessageLocation5Text";
    txtNewMessageLocation5Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageLocation5Text.TabIndex = 222;
    txtNewMessageLocation5Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageLocation4Text
    // 
    txtNewMessageLocation4Text.Location = new System.Drawing.Point(0, 497);
    txtNewMessageLocation4Text.Name = "txtNewMessageLocation4Text";
    txtNewMessageLocation4Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageLocation4Text.TabIndex = 221;
    txtNewMessageLocation4Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageLocation3Text
    // 
    txtNewMessageLocation3Text.Location = new System.Drawing.Point(0, 471);
    txtNewMessageLocation3Text.Name = "txtNewMessageLocation3Text";
    txtNewMessageLocation3Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageLocation3Text.TabIndex = 220;
    txtNewMessageLocation3Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageLocation2Text
    // 
    txtNewMessageLocation2Text.Location = new System.Drawing.Point(0, 445);
    txtNewMessageLocation2Text.Name = "txtNewMessageLocation2Text";
    txtNewMessageLocation2Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageLocation2Text.TabIndex = 219;
    txtNewMessageLocation2Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessageLocation1Text
    // 
    txtNewMessageLocation1Text.Location = new System.Drawing.Point(0, 419);
    txtNewMessageLocation1Text.Name = "txtNewMessageLocation1Text";
    txtNewMessageLocation1Text.Size = new System.Drawing.Size(331, 20);
    txtNewMessageLocation1Text.TabIndex = 218;
    txtNewMessageLocation1Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDisplayOption3Text
    // 
    txtNewDisplayOption3Text.Location = new System.Drawing.Point(0, 393);
    txtNewDisplayOption3Text.Name = "txtNewDisplayOption3Text";
    txtNewDisplayOption3Text.Size = new System.Drawing.Size(331, 20);
    txtNewDisplayOption3Text.TabIndex = 217;
    txtNewDisplayOption3Text.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDisplayOption2SuffixText
    // 
    txtNewDisplayOption2SuffixText.Location = new System.Drawing.Point(0, 367);
    txtNewDisplayOption2SuffixText.Name = "txtNewDisplayOption2SuffixText";
    txtNewDisplayOption2SuffixText.Size = new System.Drawing.Size(331, 20);
    txtNewDisplayOption2SuffixText.TabIndex = 216;
    txtNewDisplayOption2SuffixText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDisplayOption2PrefixText
    // 
    txtNewDisplayOption2PrefixText.Location = new System.Drawing.Point(0, 341);
    txtNewDisplayOption2PrefixText.Name = "txtNewDisplayOption2PrefixText";
    txtNewDisplayOption2PrefixText.Size = new System.Drawing.Size(331, 20);
    txtNewDisplayOption2PrefixText.TabIndex = 215;
    txtNewDisplayOption2PrefixText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDisplayOption1SuffixText
    // 
    txtNewDisplayOption1SuffixText.Location = new System.Drawing.Point(0, 315);
    txtNewDisplayOption1SuffixText.Name = "txtNewDisplayOption1SuffixText";
    txtNewDisplayOption1SuffixText.Size = new System.Drawing.Size(331, 20);
    txtNewDisplayOption1SuffixText.TabIndex = 214;
    txtNewDisplayOption1SuffixText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDisplayOption1PrefixText
    // 
    txtNewDisplayOption1PrefixText.Location = new System.Drawing.Point(0, 289);
    txtNewDisplayOption1PrefixText.Name = "txtNewDisplayOption1PrefixText";
    txtNewDisplayOption1PrefixText.Size = new System.Drawing.Size(331, 20);
    txtNewDisplayOption1PrefixText.TabIndex = 213;
    txtNewDisplayOption1PrefixText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDisplayOptionsGroupText
    // 
    txtNewDisplayOptionsGroupText.Location = new System.Drawing.Point(0, 263);
    txtNewDisplayOptionsGroupText.Name = "txtNewDisplayOptionsGroupText";
    txtNewDisplayOptionsGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewDisplayOptionsGroupText.TabIndex = 212;
    txtNewDisplayOptionsGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAddPictureButtonText
    // 
    txtNewAddPictureButtonText.Location = new System.Drawing.Point(0, 237);
    txtNewAddPictureButtonText.Name = "txtNewAddPictureButtonText";
    txtNewAddPictureButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewAddPictureButtonText.TabIndex = 211;
    txtNewAddPictureButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewDeleteButtonText
    // 
    txtNewDeleteButtonText.Location = new System.Drawing.Point(0, 211);
    txtNewDeleteButtonText.Name = "txtNewDeleteButtonText";
    txtNewDeleteButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewDeleteButtonText.TabIndex = 210;
    txtNewDeleteButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewEditButtonText
    // 
    txtNewEditButtonText.Location = new System.Drawing.Point(0, 185);
    txtNewEditButtonText.Name = "txtNewEditButtonText";
    txtNewEditButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewEditButtonText.TabIndex = 209;
    txtNewEditButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewAddButtonText
    // 
    txtNewAddButtonText.Location = new System.Drawing.Point(0, 159);
    txtNewAddButtonText.Name = "txtNewAddButtonText";
    txtNewAddButtonText.Size = new System.Drawing.Size(331, 20);
    txtNewAddButtonText.TabIndex = 208;
    txtNewAddButtonText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewSubcategoriesGroupText
    // 
    txtNewSubcategoriesGroupText.Location = new System.Drawing.Point(0, 133);
    txtNewSubcategoriesGroupText.Name = "txtNewSubcategoriesGroupText";
    txtNewSubcategoriesGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewSubcategoriesGroupText.TabIndex = 206;
    txtNewSubcategoriesGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewCategoriesGroupText
    // 
    txtNewCategoriesGroupText.Location = new System.Drawing.Point(0, 107);
    txtNewCategoriesGroupText.Name = "txtNewCategoriesGroupText";
    txtNewCategoriesGroupText.Size = new System.Drawing.Size(331, 20);
    txtNewCategoriesGroupText.TabIndex = 205;
    txtNewCategoriesGroupText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewOptionsTabText
    // 
    txtNewOptionsTabText.Location = new System.Drawing.Point(0, 81);
    txtNewOptionsTabText.Name = "txtNewOptionsTabText";
    txtNewOptionsTabText.Size = new System.Drawing.Size(331, 20);
    txtNewOptionsTabText.TabIndex = 204;
    txtNewOptionsTabText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewPicturesTabText
    // 
    txtNewPicturesTabText.Location = new System.Drawing.Point(0, 55);
    txtNewPicturesTabText.Name = "txtNewPicturesTabText";
    txtNewPicturesTabText.Size = new System.Drawing.Size(331, 20);
    txtNewPicturesTabText.TabIndex = 203;
    txtNewPicturesTabText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewMessagesTabText
    // 
    txtNewMessagesTabText.Location = new System.Drawing.Point(0, 29);
    txtNewMessagesTabText.Name = "txtNewMessagesTabText";
    txtNewMessagesTabText.Size = new System.Drawing.Size(331, 20);
    txtNewMessagesTabText.TabIndex = 202;
    txtNewMessagesTabText.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // txtNewLanguageName
    // 
    txtNewLanguageName.Location = new System.Drawing.Point(0, 3);
    txtNewLanguageName.Name = "txtNewLanguageName";
    txtNewLanguageName.Size = new System.Drawing.Size(331, 20);
    txtNewLanguageName.TabIndex = 201;
    txtNewLanguageName.GotFocus += new System.EventHandler(NewTextbox_GotFocus);
    // 
    // cmdAddNewLanguage
    // 
    cmdAddNewLanguage.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
    cmdAddNewLanguage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    cmdAddNewLanguage.Image = SubliminalMsgsDotNet.Properties.Resources.right16;
    cmdAddNewLanguage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    cmdAddNewLanguage.Location = new System.Drawing.Point(311, 414);
    cmdAddNewLanguage.Name = "cmdAddNewLanguage";
    cmdAddNewLanguage.Size = new System.Drawing.Size(128, 23);
    cmdAddNewLanguage.TabIndex = 307;
    cmdAddNewLanguage.Text = "Add New Language";
    cmdAddNewLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    cmdAddNewLanguage.UseVisualStyleBackColor = true;
    cmdAddNewLanguage.Click += new System.EventHandler(cmdAddNewLanguage_Click);
    // 
    // cmdSave
    // 
    cmdSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    cmdSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    cmdSave.Image = SubliminalMsgsDotNet.Properties.Resources.save16;
    cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    cmdSave.Location = new System.Drawing.Point(674, 414);
    cmdSave.Name = "cmdSave";
    cmdSave.Size = new System.Drawing.Size(58, 23);
    cmdSave.TabIndex = 308;
    cmdSave.Text = "Save";
    cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    cmdSave.UseVisualStyleBackColor = true;
    cmdSave.Click += new System.EventHandler(cmdSave_Click);
    // 
    // cmdCancel
    // 
    cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    cmdCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    cmdCancel.Image = SubliminalMsgsDotNet.Properties.Resources.cancel16;
    cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    cmdCancel.Location = new System.Drawing.Point(12, 414);
    cmdCancel.Name = "cmdCancel";
    cmdCancel.Size = new System.Drawing.Size(65, 23);
    cmdCancel.TabIndex = 306;
    cmdCancel.Text = "Cancel";
    cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    cmdCancel.UseVisualStyleBackColor = true;
    cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
    // 
    // txtCurrentRunUpdateAsAdminText
    // 
    txtCurrentRunUpdateAsAdminText.Location = new System.Drawing.Point(0, 3045);
    txtCurrentRunUpdateAsAdminText.Name = "txtCurrentRunUpdateAsAdminText";
    txtCurrentRunUpdateAsAdminText.Size = new System.Drawing.Size(331, 20);
    txtCurrentRunUpdateAsAdminText.TabIndex = 119;
    // 
    // txtNewRunUpdateAsAdminText
    // 
    txtNewRunUpdateAsAdminText.Location = new System.Drawing.Point(0, 3045);
    txtNewRunUpdateAsAdminText.Name = "txtNewRunUpdateAsAdminText";
    txtNewRunUpdateAsAdminText.Size = new System.Drawing.Size(331, 20);
    txtNewRunUpdateAsAdminText.TabIndex = 319;
    // 
    // frmLanguageEditor
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    ClientSize = new System.Drawing.Size(744, 444);
    this.Controls.Add(cmdAddNewLanguage);
    this.Controls.Add(cmdSave);
    this.Controls.Add(cmdCancel);
    this.Controls.Add(gbNewLanguage);
    this.Controls.Add(gbCurrentLanguage);
    MinimizeBox = false;
    this.MinimumSize = new System.Drawing.Size(760, 482);
    this.Name = "frmLanguageEditor";
    ShowIcon = false;
    ShowInTaskbar = false;
    StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "Language Editor";
    Load += new System.EventHandler(frmLanguageEditor_Load);
    Resize += new System.EventHandler(frmLanguageEditor_Resize);
    gbCurrentLanguage.ResumeLayout(false);
    pnlCurrentLanguage.ResumeLayout(false);
    pnlCurrentLanguage.PerformLayout();
    gbNewLanguage.ResumeLayout(false);
    pnlNewLanguage.ResumeLayout(false);
    pnlNewLanguage.PerformLayout();
    this.ResumeLayout(false);

  }
  #endregion

}
