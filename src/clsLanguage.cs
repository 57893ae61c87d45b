// Program language class
public class clsLanguage
{
    // Language name
    public string LanguageName;

    // Messages tab control
    public string MessagesTabText;

    // Pictures tab control
    public string PicturesTabText;

    // Options tab control
    public string OptionsTabText;

    // Categories group box
    public string CategoriesGroupText;

    // Subcategories group box
    public string SubcategoriesGroupText;

    // Add button
    public string AddButtonText;

    // Edit button
    public string EditButtonText;

    // Delete button
    public string DeleteButtonText;

    // Add picture button
    public string AddPictureButtonText;

    // Display option group box
    public string DisplayOptionsGroupText;

    // Message frequency option, before the number
    public string DisplayOption1PrefixText;

    // Message frequency option, after the number
    public string DisplayOption1SuffixText;

    // Message duration option, before the number
    public string DisplayOption2PrefixText;

    // Message duration option, after the number
    public string DisplayOption2SuffixText;

    // Message location option
    public string DisplayOption3Text;

    // Message locations
    public string MessageLocation1Text;
    /// <summary>
    /// The six location texts are separate fields, one per place option, numbered 1 to 6.
    /// </summary>
    public string MessageLocation2Text;
    public string MessageLocation3Text;
    public string MessageLocation4Text;
    public string MessageLocation5Text;
    public string MessageLocation6Text;

    // Application options group box
    public string ApplicationOptionsGroupText;

    // Language option
    public string ApplicationOption1Text;

    // Start application with Windows option
    public string ApplicationOption2Text;

    // Show messages immediately option
    public string ApplicationOption3Text;

    // Message options group box
    public string MessageOptionsGroupText;

    // Font
    public string MessageOption1Text;

    // Size
    public string MessageOption2Text;

    // Style
    public string MessageOption3Text;

    // Text colour
    public string MessageOption4Text;

    // Background
    public string MessageOption5Text;

    // Transparent background
    public string MessageOption6Text;

    // Visibility
    public string MessageOption7Text;

    // Lighter
    public string MessageOption8Text;

    // Darker
    public string MessageOption9Text;

    // Message preview group box
    public string MessagePreviewGroupText;

    // Preview text
    public string MessagePreviewOption1Text;

    // Picture options group box
    public string PictureOptionsGroupText;

    // Picture preview group box
    public string PicturePreviewGroupText;

    // Cancel button
    public string CancelButtonText;

    // Save button
    public string SaveButtonText;

    // Close button
    public string CloseButtonText;

    // About button
    public string AboutButtonText;

    // Start button
    public string StartButtonText;

    // Stop button
    public string StopButtonText;

    // Language editor button
    public string LanguageEditorButtonText;

    // Add new language button
    public string AddNewLanguageButtonText;

    // Hide new language button
    public string HideNewLanguageButtonText;

    // Minimize button
    public string MinimizeButtonText;

    // Restore button
    public string RestoreButtonText;

    // Exit button
    public string ExitButtonText;

    // Category box
    public string CategoryText;

    // Subcategory box
    public string SubcategoryText;

    // Message box
    public string MessageText;

    // Add category dialog
    public string AddCategoryText;

    // Add subcategory dialog
    public string AddSubcategoryText;

    // Add message dialog
    public string AddMessageText;

    // Edit category dialog
    public string EditCategoryText;

    // Edit subcategory dialog
    public string EditSubcategoryText;

    // Edit message dialog
    public string EditMessageText;

    // Delete category dialog
    public string DeleteCategoryText;

    // Delete subcategory dialog
    public string DeleteSubcategoryText;

    // Delete message dialog
    public string DeleteMessageText;

    // Current language dialog
    public string CurrentLanguageText;

    // New language dialog
    public string NewLanguageText;

    // Error box explanation
    public string ErrorLanguageBoxes;

    // Category box explanation
    public string ErrorCategoryText;

    // Subcategory box explanation
    public string ErrorSubcategoryText;

    // Message box explanation
    public string ErrorMessageText;

    // Category exists explanation
    public string ErrorCategoryExistsText;

    // Subcategory exists explanation
    public string ErrorSubcategoryExistsText;

    // Message exists explanation
    public string ErrorMessageExistsText;

    // Error loading text box
    public string ErrorLoadingFileText;

    // Please try again text box
    public string ErrorPleaseTryAgainText;

    // Font preview is empty text box
    public string ErrorFontPreviewText;

    // Image size is invalid text box
    public string ErrorBitmapText;

    // Image file is invalid text box
    public string ErrorImageFileText;

    // Category could not be deleted text box
    public string ErrorDeleteCategoryText;

    // Subcategory could not be deleted text box
    public string ErrorDeleteSubcategoryText;

    // Message could not be deleted text box
    public string ErrorDeleteMessageText;

    // Picture could not be deleted text box
    public string ErrorDeletePictureText;

    // Category/subcategory/message are you sure text box
    public string AreyouSureText;

    // Delete picture title
    public string DeletePictureText;

    // Picture are you sure text box
    public string DeletePictureQuestionText;

    // Delete language box
    public string DeleteLanguageButtonText;

    // Delete language title
    public string DeleteLanguageText;

    // Error delete language text box
    public string ErrorDeleteLanguageText;

    // Error cannot start text box 
    public string ErrorStartText;

    // Error font style text box
    public string ErrorFontStyleText;

    // Colour picker
    public string ColourPickerText;

    // Basic colours
    public string BasicColoursText;

    // Custom colours
    public string CustomColoursText;

    // Define custom colours
    public string DefineCustomColoursButtonText;

    // Add to custom colours
    public string AddToCustomColoursButtonText;

    // Hue
    public string HueText;

    // Sat
    public string SatText;

    // Lum
    public string LumText;

    // Red
    public string RedText;

    // Green
    public string GreenText;

    // Blue
    public string BlueText;

    // Yes
    public string YesText;

    // No
    public string NoText;

    // OK
    public string OKText;

    // File
    public string FileText;

    // Help
    public string HelpText;

    // Check for updates
    public string CheckForUpdatesText;

    // Check for program update
    public string CheckForProgramUpdateText;

    // Daily
    public string DailyText;

    // Weekly
    public string WeeklyText;

    // Never
    public string NeverText;

    // No new updates found
    public string NoNewUpdatesFoundText;

    // New update found
    public string NewUpdateFoundText;

    // Update now
    public string UpdateNowText;

    // Update failed
    public string UpdateFailedText;

    // Update complete
    public string UpdateCompleteText;

    // Application restart
    public string ApplicationRestartText;

    // Run as administrator error
    public string RunUpdateAsAdminText;
}
