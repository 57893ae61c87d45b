/*
 * Collects the trimmed text of a set of controls, found by name under a prefix the caller gives,
 * into one new clsLanguage object, and passes focus events from text boxes on to two helper
 * methods. populateLanguageClass builds each lookup name by joining the prefix to a fixed suffix
 * that matches the clsLanguage property it fills. Any group of controls named this way can
 * therefore be read into an object by the same call with a different prefix. The two focus
 * handlers keep no state of their own and only delegate. Dispose releases the form's component
 * container and then hands off to the base Form cleanup.
 */
using System;
using System.Windows.Forms;

public partial class frmLanguageEditor : Form {
	#region Methods
	/// <summary>
	/// This method takes all the text boxes under the specified sPrefix
	/// and puts the values inside a clsLanguage object.
	/// </summary>
	private clsLanguage populateLanguageClass(string sPrefix) {
		// Every property is filled the same way. Controls.Find with searchAllChildren set to true
		// searches the whole control tree, not just the form's direct children, so controls nested
		// inside tab pages or group boxes are found. Index [0] takes the first match, so when two
		// controls share a name, only the first one returned is read. Trim removes leading and
		// trailing whitespace, so a box holding only spaces gives an empty string. For example,
		// with the prefix "x", LanguageName reads the control named "xLanguageName".
		clsLanguage value = new clsLanguage {
			LanguageName = this.Controls.Find(sPrefix + "LanguageName", true)[0].Text.Trim(),
			MessagesTabText = this.Controls.Find(sPrefix + "MessagesTabText", true)[0].Text.Trim(),
			PicturesTabText = this.Controls.Find(sPrefix + "PicturesTabText", true)[0].Text.Trim(),
			OptionsTabText = this.Controls.Find(sPrefix + "OptionsTabText", true)[0].Text.Trim(),
			CategoriesGroupText = this.Controls.Find(sPrefix + "CategoriesGroupText", true)[0].Text.Trim(),
			SubcategoriesGroupText = this.Controls.Find(sPrefix + "SubcategoriesGroupText", true)[0].Text.Trim(),
			AddButtonText = this.Controls.Find(sPrefix + "AddButtonText", true)[0].Text.Trim(),
			EditButtonText = this.Controls.Find(sPrefix + "EditButtonText", true)[0].Text.Trim(),
			DeleteButtonText = this.Controls.Find(sPrefix + "DeleteButtonText", true)[0].Text.Trim(),
			AddPictureButtonText = this.Controls.Find(sPrefix + "AddPictureButtonText", true)[0].Text.Trim(),
			DisplayOptionsGroupText = this.Controls.Find(sPrefix + "DisplayOptionsGroupText", true)[0].Text.Trim(),
			DisplayOption1PrefixText = this.Controls.Find(sPrefix + "DisplayOption1PrefixText", true)[0].Text.Trim(),
			DisplayOption1SuffixText = this.Controls.Find(sPrefix + "DisplayOption1SuffixText", true)[0].Text.Trim(),
			DisplayOption2PrefixText = this.Controls.Find(sPrefix + "DisplayOption2PrefixText", true)[0].Text.Trim(),
			DisplayOption2SuffixText = this.Controls.Find(sPrefix + "DisplayOption2SuffixText", true)[0].Text.Trim(),
			DisplayOption3Text = this.Controls.Find(sPrefix + "DisplayOption3Text", true)[0].Text.Trim(),
			MessageLocation1Text = this.Controls.Find(sPrefix + "MessageLocation1Text", true)[0].Text.Trim(),
			MessageLocation2Text = this.Controls.Find(sPrefix + "MessageLocation2Text", true)[0].Text.Trim(),
			MessageLocation3Text = this.Controls.Find(sPrefix + "MessageLocation3Text", true)[0].Text.Trim(),
			MessageLocation4Text = this.Controls.Find(sPrefix + "MessageLocation4Text", true)[0].Text.Trim(),
			MessageLocation5Text = this.Controls.Find(sPrefix + "MessageLocation5Text", true)[0].Text.Trim(),
			MessageLocation6Text = this.Controls.Find(sPrefix + "MessageLocation6Text", true)[0].Text.Trim(),
			ApplicationOptionsGroupText = this.Controls.Find(sPrefix + "ApplicationOptionsGroupText", true)[0].Text.Trim(),
			ApplicationOption1Text = this.Controls.Find(sPrefix + "ApplicationOption1Text", true)[0].Text.Trim(),
			ApplicationOption2Text = this.Controls.Find(sPrefix + "ApplicationOption2Text", true)[0].Text.Trim(),
			ApplicationOption3Text = this.Controls.Find(sPrefix + "ApplicationOption3Text", true)[0].Text.Trim(),
			MessageOptionsGroupText = this.Controls.Find(sPrefix + "MessageOptionsGroupText", true)[0].Text.Trim(),
			MessageOption1Text = this.Controls.Find(sPrefix + "MessageOption1Text", true)[0].Text.Trim(),
			MessageOption2Text = this.Controls.Find(sPrefix + "MessageOption2Text", true)[0].Text.Trim(),
			MessageOption3Text = this.Controls.Find(sPrefix + "MessageOption3Text", true)[0].Text.Trim(),
			MessageOption4Text = this.Controls.Find(sPrefix + "MessageOption4Text", true)[0].Text.Trim(),
			MessageOption5Text = this.Controls.Find(sPrefix + "MessageOption5Text", true)[0].Text.Trim(),
			MessageOption6Text = this.Controls.Find(sPrefix + "MessageOption6Text", true)[0].Text.Trim(),
			MessageOption7Text = this.Controls.Find(sPrefix + "MessageOption7Text", true)[0].Text.Trim(),
			MessageOption8Text = this.Controls.Find(sPrefix + "MessageOption8Text", true)[0].Text.Trim(),
			MessageOption9Text = this.Controls.Find(sPrefix + "MessageOption9Text", true)[0].Text.Trim(),
			MessagePreviewGroupText = this.Controls.Find(sPrefix + "MessagePreviewGroupText", true)[0].Text.Trim(),
			MessagePreviewOption1Text = this.Controls.Find(sPrefix + "MessagePreviewOption1Text", true)[0].Text.Trim(),
			PictureOptionsGroupText = this.Controls.Find(sPrefix + "PictureOptionsGroupText", true)[0].Text.Trim(),
			PicturePreviewGroupText = this.Controls.Find(sPrefix + "PicturePreviewGroupText", true)[0].Text.Trim(),
			CancelButtonText = this.Controls.Find(sPrefix + "CancelButtonText", true)[0].Text.Trim(),
			SaveButtonText = this.Controls.Find(sPrefix + "SaveButtonText", true)[0].Text.Trim(),
			CloseButtonText = this.Controls.Find(sPrefix + "CloseButtonText", true)[0].Text.Trim(),
			AboutButtonText = this.Controls.Find(sPrefix + "AboutButtonText", true)[0].Text.Trim(),
			StartButtonText = this.Controls.Find(sPrefix + "StartButtonText", true)[0].Text.Trim(),
			StopButtonText = this.Controls.Find(sPrefix + "StopButtonText", true)[0].Text.Trim(),
			LanguageEditorButtonText = this.Controls.Find(sPrefix + "LanguageEditorButtonText", true)[0].Text.Trim(),
			AddNewLanguageButtonText = this.Controls.Find(sPrefix + "AddNewLanguageButtonText", true)[0].Text.Trim(),
			HideNewLanguageButtonText = this.Controls.Find(sPrefix + "HideNewLanguageButtonText", true)[0].Text.Trim(),
			MinimizeButtonText = this.Controls.Find(sPrefix + "MinimizeButtonText", true)[0].Text.Trim(),
			RestoreButtonText = this.Controls.Find(sPrefix + "RestoreButtonText", true)[0].Text.Trim(),
			ExitButtonText = this.Controls.Find(sPrefix + "ExitButtonText", true)[0].Text.Trim(),
			CategoryText = this.Controls.Find(sPrefix + "CategoryText", true)[0].Text.Trim(),
			SubcategoryText = this.Controls.Find(sPrefix + "SubcategoryText", true)[0].Text.Trim(),
			MessageText = this.Controls.Find(sPrefix + "MessageText", true)[0].Text.Trim(),
			AddCategoryText = this.Controls.Find(sPrefix + "AddCategoryText", true)[0].Text.Trim(),
			AddSubcategoryText = this.Controls.Find(sPrefix + "AddSubcategoryText", true)[0].Text.Trim(),
			AddMessageText = this.Controls.Find(sPrefix + "AddMessageText", true)[0].Text.Trim(),
			EditCategoryText = this.Controls.Find(sPrefix + "EditCategoryText", true)[0].Text.Trim(),
			EditSubcategoryText = this.Controls.Find(sPrefix + "EditSubcategoryText", true)[0].Text.Trim(),
			EditMessageText = this.Controls.Find(sPrefix + "EditMessageText", true)[0].Text.Trim(),
			DeleteCategoryText = this.Controls.Find(sPrefix + "DeleteCategoryText", true)[0].Text.Trim(),
			DeleteSubcategoryText = this.Controls.Find(sPrefix + "DeleteSubcategoryText", true)[0].Text.Trim(),
			DeleteMessageText = this.Controls.Find(sPrefix + "DeleteMessageText", true)[0].Text.Trim(),
			CurrentLanguageText = this.Controls.Find(sPrefix + "CurrentLanguageText", true)[0].Text.Trim(),
			NewLanguageText = this.Controls.Find(sPrefix + "NewLanguageText", true)[0].Text.Trim(),
			ErrorLanguageBoxes = this.Controls.Find(sPrefix + "ErrorLanguageBoxes", true)[0].Text.Trim(),
			ErrorCategoryText = this.Controls.Find(sPrefix + "ErrorCategoryText", true)[0].Text.Trim(),
			ErrorSubcategoryText = this.Controls.Find(sPrefix + "ErrorSubcategoryText", true)[0].Text.Trim(),
			ErrorMessageText =this.Controls.Find(sPrefix + "ErrorMessageText", true)[0].Text.Trim(),
			ErrorCategoryExistsText = this.Controls.Find(sPrefix + "ErrorCategoryExistsText", true)[0].Text.Trim(),
			ErrorSubcategoryExistsText = this.Controls.Find(sPrefix + "ErrorSubcategoryExistsText", true)[0].Text.Trim(),
			ErrorMessageExistsText = this.Controls.Find(sPrefix + "ErrorMessageExistsText", true)[0].Text.Trim(),
			ErrorLoadingFileText = this.Controls.Find(sPrefix + "ErrorLoadingFileText", true)[0].Text.Trim(),
			ErrorPleaseTryAgainText = this.Controls.Find(sPrefix + "ErrorPleaseTryAgainText", true)[0].Text.Trim(),
			ErrorFontPreviewText = this.Controls.Find(sPrefix + "ErrorFontPreviewText", true)[0].Text.Trim(),
			ErrorBitmapText = this.Controls.Find(sPrefix + "ErrorBitmapText", true)[0].Text.Trim(),
			ErrorImageFileText = this.Controls.Find(sPrefix + "ErrorImageFileText", true)[0].Text.Trim(),
			ErrorDeleteCategoryText = this.Controls.Find(sPrefix + "ErrorDeleteCategoryText", true)[0].Text.Trim(),
			ErrorDeleteSubcategoryText = this.Controls.Find(sPrefix + "ErrorDeleteSubcategoryText", true)[0].Text.Trim(),
			ErrorDeleteMessageText = this.Controls.Find(sPrefix + "ErrorDeleteMessageText", true)[0].Text.Trim(),
			ErrorDeletePictureText = this.Controls.Find(sPrefix + "ErrorDeletePictureText", true)[0].Text.Trim(),
			AreyouSureText = this.Controls.Find(sPrefix + "AreyouSureText", true)[0].Text.Trim(),
			DeletePictureText = this.Controls.Find(sPrefix + "DeletePictureText", true)[0].Text.Trim(),
			DeletePictureQuestionText = this.Controls.Find(sPrefix + "DeletePictureQuestionText", true)[0].Text.Trim(),
			DeleteLanguageButtonText = this.Controls.Find(sPrefix + "DeleteLanguageButtonText", true)[0].Text.Trim(),
			DeleteLanguageText = this.Controls.Find(sPrefix + "DeleteLanguageText", true)[0].Text.Trim(),
			ErrorDeleteLanguageText = this.Controls.Find(sPrefix + "ErrorDeleteLanguageText", true)[0].Text.Trim(),
			ErrorStartText = this.Controls.Find(sPrefix + "ErrorStartText", true)[0].Text.Trim(),
			ErrorFontStyleText = this.Controls.Find(sPrefix + "ErrorFontStyleText", true)[0].Text.Trim(),
			ColourPickerText = this.Controls.Find(sPrefix + "ColourPickerText", true)[0].Text.Trim(),
			BasicColoursText = this.Controls.Find(sPrefix + "BasicColoursText", true)[0].Text.Trim(),
			CustomColoursText = this.Controls.Find(sPrefix + "CustomColoursText", true)[0].Text.Trim(),
			DefineCustomColoursButtonText = this.Controls.Find(sPrefix + "DefineCustomColoursButtonText", true)[0].Text.Trim(),
			AddToCustomColoursButtonText = this.Controls.Find(sPrefix + "AddToCustomColoursButtonText", true)[0].Text.Trim(),
			HueText = this.Controls.Find(sPrefix + "HueText", true)[0].Text.Trim(),
			SatText = this.Controls.Find(sPrefix + "SatText", true)[0].Text.Trim(),
			LumText = this.Controls.Find(sPrefix + "LumText", true)[0].Text.Trim(),
			RedText = this.Controls.Find(sPrefix + "RedText", true)[0].Text.Trim(),
			GreenText = this.Controls.Find(sPrefix + "GreenText", true)[0].Text.Trim(),
			BlueText = this.Controls.Find(sPrefix + "BlueText", true)[0].Text.Trim(),
			YesText = this.Controls.Find(sPrefix + "YesText", true)[0].Text.Trim(),
			NoText = this.Controls.Find(sPrefix + "NoText", true)[0].Text.Trim(),
			OKText = this.Controls.Find(sPrefix + "OKText", true)[0].Text.Trim(),
			FileText = this.Controls.Find(sPrefix + "FileText", true)[0].Text.Trim(),
			HelpText = this.Controls.Find(sPrefix + "HelpText", true)[0].Text.Trim(),
			CheckForUpdatesText = this.Controls.Find(sPrefix + "CheckForUpdatesText", true)[0].Text.Trim(),
			CheckForProgramUpdateText = this.Controls.Find(sPrefix + "CheckForProgramUpdateText", true)[0].Text.Trim(),
			DailyText = this.Controls.Find(sPrefix + "DailyText", true)[0].Text.Trim(),
			WeeklyText = this.Controls.Find(sPrefix + "WeeklyText", true)[0].Text.Trim(),
			NeverText = this.Controls.Find(sPrefix + "NeverText", true)[0].Text.Trim(),
			NoNewUpdatesFoundText = this.Controls.Find(sPrefix + "NoNewUpdatesFoundText", true)[0].Text.Trim(),
			NewUpdateFoundText = this.Controls.Find(sPrefix + "NewUpdateFoundText", true)[0].Text.Trim(),
			UpdateNowText = this.Controls.Find(sPrefix + "UpdateNowText", true)[0].Text.Trim(),
			UpdateFailedText = this.Controls.Find(sPrefix + "UpdateFailedText", true)[0].Text.Trim(),
			UpdateCompleteText = this.Controls.Find(sPrefix + "UpdateCompleteText", true)[0].Text.Trim(),
			ApplicationRestartText = this.Controls.Find(sPrefix + "ApplicationRestartText", true)[0].Text.Trim(),
			RunUpdateAsAdminText = this.Controls.Find(sPrefix + "RunUpdateAsAdminText", true)[0].Text.Trim()
		};
		// If any one of the names has no matching control, Find returns an empty array and the [0]
		// above throws IndexOutOfRangeException before this line runs. In that case no object
		// reaches the caller, not even a partly filled one. On success, each call builds a new
		// instance whose properties hold the strings as they were at the moment of reading. Later
		// typing in the boxes assigns new strings to their Text and does not change this object.
		// Each property costs a separate full tree search, so the work grows with both the
		// property count and the number of controls.
		return value;
	}
	#endregion

	#region Events
	/// <summary>
	/// Ignores both sender and e. Whichever control raises it, the same helper runs, so one handler
	/// can be attached to any number of boxes without telling them apart. It mirrors
	/// NewTextbox_GotFocus below: the two differ only in which helper they call,
	/// syncNewScrollToCurrent here and syncCurrentScrollToNew there.
	/// </summary>
	private void CurrentTextbox_GotFocus(object sender, EventArgs e) {
		syncNewScrollToCurrent();
	}

	/// <summary>
	/// Like the handler above, it uses neither argument and only delegates. Here the call goes to
	/// syncCurrentScrollToNew, the reverse-named counterpart of the helper used by
	/// CurrentTextbox_GotFocus. Which handler is attached to a given box decides which of the two
	/// helpers runs when that box gains focus.
	/// </summary>
	private void NewTextbox_GotFocus(object sender, EventArgs e) {
		syncCurrentScrollToNew();
	}
	#endregion

    /// <summary>
    /// Follows the standard Windows Forms disposal pattern. disposing is true when the call comes
    /// from Dispose() and false when it comes from the finalizer. Managed components are released
    /// only in the first case, because during finalization the objects they reference may already
    /// have been collected.
    /// </summary>
    protected override void Dispose(bool disposing) {
        // The null check skips the call when the components container field was never assigned.
        // Without it, disposing a form that has no container would throw NullReferenceException.
        // The short-circuit && also keeps the finalizer path (disposing false) from touching the
        // container at all.
        if (disposing && (components != null)) {
            // Disposing the container in turn disposes each component that was added to it, so
            // those components are released together with the form rather than one by one.
            components.Dispose();
        }
        // Runs on both paths, whether disposing is true or false, so the base Form always gets to
        // release its window handle and child controls. It comes after the container is released,
        // so the form's own components are freed before the base class finishes its cleanup.
        base.Dispose(disposing);
    }
}
