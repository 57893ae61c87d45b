/*
 * A Windows Forms dialog that holds two parallel sets of text boxes, one for the current
 * language's interface strings and one for a new language's strings, grouped under
 * gbCurrentLanguage and gbNewLanguage with Save, Cancel and Add New Language buttons. The
 * constructor builds the controls, reads the screen's horizontal DPI once, and from it derives a
 * default box width based on txtCurrentLanguageName. The DPI and the derived width are kept in
 * fields so that later layout code on the form can reuse them without measuring again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class frmLanguageEditor : Form
{
    /// <summary>
    /// Public so the form that opens this editor can assign itself here; the constructor leaves it
    /// null, so it must be set before anything reads it.
    /// </summary>
    public frmMain oCallingForm;
    /// <summary>
    /// Width derived in the constructor from txtCurrentLanguageName plus a DPI-dependent margin,
    /// e.g. a 200-pixel box gives 226 at 96 DPI and 236 at 120 DPI.
    /// </summary>
    int nDefaultBoxWidth;
    /// <summary>
    /// A flag the form can set to suppress resize handling; the constructor leaves it at its
    /// default of false.
    /// </summary>
    bool bPreventResize;
    /// <summary>
    /// Horizontal DPI captured once in the constructor; 96 is the usual value at 100 percent
    /// scaling and 120 at 125 percent.
    /// </summary>
    float fDPI;
    /// <summary>
    /// Container of the kind InitializeComponent uses for components that need disposing alongside
    /// the form.
    /// </summary>
    IContainer components;
    GroupBox gbCurrentLanguage;
    TextBox txtCurrentLanguageName;
    GroupBox gbNewLanguage;
    Button cmdCancel;
    Button cmdSave;
    Button cmdAddNewLanguage;
    /// <summary>
    /// Scrollable host for the current-language text boxes that follow, each holding one interface
    /// string of the language being edited.
    /// </summary>
    Panel pnlCurrentLanguage;
    /// <summary>
    /// The current-language boxes are declared alongside txtNew counterparts with the same suffix,
    /// for example txtCurrentMessagesTabText and txtNewMessagesTabText, so each string can be shown
    /// next to its translation.
    /// </summary>
    TextBox txtCurrentMessagesTabText;
    TextBox txtCurrentAddButtonText;
    TextBox txtCurrentSubcategoriesGroupText;
    TextBox txtCurrentCategoriesGroupText;
    TextBox txtCurrentOptionsTabText;
    TextBox txtCurrentPicturesTabText;
    TextBox txtCurrentDeletePictureQuestionText;
    TextBox txtCurrentDeletePictureText;
    TextBox txtCurrentAreyouSureText;
    TextBox txtCurrentErrorDeletePictureText;
    TextBox txtCurrentErrorDeleteMessageText;
    TextBox txtCurrentErrorDeleteSubcategoryText;
    TextBox txtCurrentErrorDeleteCategoryText;
    TextBox txtCurrentErrorImageFileText;
    TextBox txtCurrentErrorBitmapText;
    TextBox txtCurrentErrorFontPreviewText;
    TextBox txtCurrentErrorPleaseTryAgainText;
    TextBox txtCurrentErrorLoadingFileText;
    TextBox txtCurrentErrorMessageExistsText;
    TextBox txtCurrentErrorSubcategoryExistsText;
    TextBox txtCurrentErrorCategoryExistsText;
    TextBox txtCurrentErrorMessageText;
    TextBox txtCurrentErrorSubcategoryText;
    TextBox txtCurrentErrorCategoryText;
    TextBox txtCurrentNewLanguageText;
    TextBox txtCurrentCurrentLanguageText;
    TextBox txtCurrentDeleteMessageText;
    TextBox txtCurrentDeleteSubcategoryText;
    TextBox txtCurrentDeleteCategoryText;
    TextBox txtCurrentEditMessageText;
    TextBox txtCurrentEditSubcategoryText;
    TextBox txtCurrentEditCategoryText;
    TextBox txtCurrentAddMessageText;
    TextBox txtCurrentAddSubcategoryText;
    TextBox txtCurrentAddCategoryText;
    TextBox txtCurrentMessageText;
    TextBox txtCurrentSubcategoryText;
    TextBox txtCurrentCategoryText;
    TextBox txtCurrentExitButtonText;
    TextBox txtCurrentRestoreButtonText;
    TextBox txtCurrentMinimizeButtonText;
    TextBox txtCurrentHideNewLanguageButtonText;
    TextBox txtCurrentAddNewLanguageButtonText;
    TextBox txtCurrentLanguageEditorButtonText;
    TextBox txtCurrentStopButtonText;
    TextBox txtCurrentStartButtonText;
    TextBox txtCurrentAboutButtonText;
    TextBox txtCurrentCloseButtonText;
    TextBox txtCurrentSaveButtonText;
    TextBox txtCurrentCancelButtonText;
    TextBox txtCurrentPicturePreviewGroupText;
    TextBox txtCurrentPictureOptionsGroupText;
    TextBox txtCurrentMessagePreviewOption1Text;
    TextBox txtCurrentMessagePreviewGroupText;
    TextBox txtCurrentMessageOption9Text;
    TextBox txtCurrentMessageOption8Text;
    TextBox txtCurrentMessageOption7Text;
    TextBox txtCurrentMessageOption6Text;
    TextBox txtCurrentMessageOption5Text;
    TextBox txtCurrentMessageOption4Text;
    TextBox txtCurrentMessageOption3Text;
    TextBox txtCurrentMessageOption2Text;
    TextBox txtCurrentMessageOption1Text;
    TextBox txtCurrentMessageOptionsGroupText;
    TextBox txtCurrentApplicationOption3Text;
    TextBox txtCurrentApplicationOption2Text;
    TextBox txtCurrentApplicationOption1Text;
    TextBox txtCurrentApplicationOptionsGroupText;
    TextBox txtCurrentMessageLocation6Text;
    TextBox txtCurrentMessageLocation5Text;
    TextBox txtCurrentMessageLocation4Text;
    TextBox txtCurrentMessageLocation3Text;
    TextBox txtCurrentMessageLocation2Text;
    TextBox txtCurrentMessageLocation1Text;
    TextBox txtCurrentDisplayOption3Text;
    TextBox txtCurrentDisplayOption2SuffixText;
    TextBox txtCurrentDisplayOption2PrefixText;
    TextBox txtCurrentDisplayOption1SuffixText;
    TextBox txtCurrentDisplayOption1PrefixText;
    TextBox txtCurrentDisplayOptionsGroupText;
    TextBox txtCurrentAddPictureButtonText;
    TextBox txtCurrentDeleteButtonText;
    TextBox txtCurrentEditButtonText;
    /// <summary>
    /// Host panel for the new-language text boxes, which mirror the current-language boxes in the
    /// other group box.
    /// </summary>
    Panel pnlNewLanguage;
    /// <summary>
    /// Boxes for the language being created, one per interface string, laid out to match the
    /// current-language panel.
    /// </summary>
    TextBox txtNewDeletePictureQuestionText;
    TextBox txtNewDeletePictureText;
    TextBox txtNewAreyouSureText;
    TextBox txtNewErrorDeletePictureText;
    TextBox txtNewErrorDeleteMessageText;
    TextBox txtNewErrorDeleteSubcategoryText;
    TextBox txtNewErrorDeleteCategoryText;
    TextBox txtNewErrorImageFileText;
    TextBox txtNewErrorBitmapText;
    TextBox txtNewErrorFontPreviewText;
    TextBox txtNewErrorPleaseTryAgainText;
    TextBox txtNewErrorLoadingFileText;
    TextBox txtNewErrorMessageExistsText;
    TextBox txtNewErrorSubcategoryExistsText;
    TextBox txtNewErrorCategoryExistsText;
    TextBox txtNewErrorMessageText;
    TextBox txtNewErrorSubcategoryText;
    TextBox txtNewErrorCategoryText;
    TextBox txtNewNewLanguageText;
    TextBox txtNewCurrentLanguageText;
    TextBox txtNewDeleteMessageText;
    TextBox txtNewDeleteSubcategoryText;
    TextBox txtNewDeleteCategoryText;
    TextBox txtNewEditMessageText;
    TextBox txtNewEditSubcategoryText;
    TextBox txtNewEditCategoryText;
    TextBox txtNewAddMessageText;
    TextBox txtNewAddSubcategoryText;
    TextBox txtNewAddCategoryText;
    TextBox txtNewMessageText;
    TextBox txtNewSubcategoryText;
    TextBox txtNewCategoryText;
    TextBox txtNewExitButtonText;
    TextBox txtNewRestoreButtonText;
    TextBox txtNewMinimizeButtonText;
    TextBox txtNewHideNewLanguageButtonText;
    TextBox txtNewAddNewLanguageButtonText;
    TextBox txtNewLanguageEditorButtonText;
    TextBox txtNewStopButtonText;
    TextBox txtNewStartButtonText;
    TextBox txtNewAboutButtonText;
    TextBox txtNewCloseButtonText;
    TextBox txtNewSaveButtonText;
    TextBox txtNewCancelButtonText;
    TextBox txtNewPicturePreviewGroupText;
    TextBox txtNewPictureOptionsGroupText;
    TextBox txtNewMessagePreviewOption1Text;
    TextBox txtNewMessagePreviewGroupText;
    TextBox txtNewMessageOption9Text;
    TextBox txtNewMessageOption8Text;
    TextBox txtNewMessageOption7Text;
    TextBox txtNewMessageOption6Text;
    TextBox txtNewMessageOption5Text;
    TextBox txtNewMessageOption4Text;
    TextBox txtNewMessageOption3Text;
    TextBox txtNewMessageOption2Text;
    TextBox txtNewMessageOption1Text;
    TextBox txtNewMessageOptionsGroupText;
    TextBox txtNewApplicationOption3Text;
    TextBox txtNewApplicationOption2Text;
    TextBox txtNewApplicationOption1Text;
    TextBox txtNewApplicationOptionsGroupText;
    TextBox txtNewMessageLocation6Text;
    TextBox txtNewMessageLocation5Text;
    TextBox txtNewMessageLocation4Text;
    TextBox txtNewMessageLocation3Text;
    TextBox txtNewMessageLocation2Text;
    TextBox txtNewMessageLocation1Text;
    TextBox txtNewDisplayOption3Text;
    TextBox txtNewDisplayOption2SuffixText;
    TextBox txtNewDisplayOption2PrefixText;
    TextBox txtNewDisplayOption1SuffixText;
    TextBox txtNewDisplayOption1PrefixText;
    TextBox txtNewDisplayOptionsGroupText;
    TextBox txtNewAddPictureButtonText;
    TextBox txtNewDeleteButtonText;
    TextBox txtNewEditButtonText;
    TextBox txtNewAddButtonText;
    TextBox txtNewSubcategoriesGroupText;
    TextBox txtNewCategoriesGroupText;
    TextBox txtNewOptionsTabText;
    TextBox txtNewPicturesTabText;
    TextBox txtNewMessagesTabText;
    /// <summary>
    /// Name entered for the new language, the counterpart of txtCurrentLanguageName in the
    /// current-language group.
    /// </summary>
    TextBox txtNewLanguageName;
    /// <summary>
    /// This box and txtNewErrorLanguageBoxes hold an error string for the language-box check, one
    /// per language set like the other pairs.
    /// </summary>
    TextBox txtCurrentErrorLanguageBoxes;
    TextBox txtNewErrorLanguageBoxes;
    TextBox txtCurrentErrorDeleteLanguageText;
    TextBox txtCurrentDeleteLanguageText;
    TextBox txtCurrentDeleteLanguageButtonText;
    TextBox txtNewErrorDeleteLanguageText;
    TextBox txtNewDeleteLanguageText;
    TextBox txtNewDeleteLanguageButtonText;
    /// <summary>
    /// Colour picker strings, such as the basic and custom colour labels and the Hue, Sat, Lum,
    /// Red, Green and Blue captions below, follow the same current and new pairing.
    /// </summary>
    TextBox txtCurrentAddToCustomColoursButtonText;
    TextBox txtCurrentDefineCustomColoursButtonText;
    TextBox txtCurrentCustomColoursText;
    TextBox txtCurrentBasicColoursText;
    TextBox txtCurrentColourPickerText;
    TextBox txtNewAddToCustomColoursButtonText;
    TextBox txtNewDefineCustomColoursButtonText;
    TextBox txtNewCustomColoursText;
    TextBox txtNewBasicColoursText;
    TextBox txtNewColourPickerText;
    TextBox txtCurrentBlueText;
    TextBox txtCurrentGreenText;
    TextBox txtCurrentRedText;
    TextBox txtCurrentLumText;
    TextBox txtCurrentSatText;
    TextBox txtCurrentHueText;
    TextBox txtNewBlueText;
    TextBox txtNewGreenText;
    TextBox txtNewRedText;
    TextBox txtNewLumText;
    TextBox txtNewSatText;
    TextBox txtNewHueText;
    TextBox txtCurrentErrorFontStyleText;
    TextBox txtCurrentErrorStartText;
    TextBox txtNewErrorFontStyleText;
    TextBox txtNewErrorStartText;
    TextBox txtCurrentOKText;
    TextBox txtCurrentNoText;
    TextBox txtCurrentYesText;
    TextBox txtNewOKText;
    TextBox txtNewNoText;
    TextBox txtNewYesText;
    /// <summary>
    /// Menu and update-check strings, for example File, Help, Daily, Weekly, Never and the update
    /// results, also come in current and new pairs.
    /// </summary>
    TextBox txtCurrentFileText;
    TextBox txtCurrentHelpText;
    TextBox txtCurrentUpdateNowText;
    TextBox txtCurrentNewUpdateFoundText;
    TextBox txtCurrentNoNewUpdatesFoundText;
    TextBox txtCurrentNeverText;
    TextBox txtCurrentWeeklyText;
    TextBox txtCurrentDailyText;
    TextBox txtCurrentCheckForProgramUpdateText;
    TextBox txtCurrentCheckForUpdatesText;
    TextBox txtNewUpdateNowText;
    TextBox txtNewNewUpdateFoundText;
    TextBox txtNewNoNewUpdatesFoundText;
    TextBox txtNewNeverText;
    TextBox txtNewWeeklyText;
    TextBox txtNewDailyText;
    TextBox txtNewCheckForProgramUpdateText;
    TextBox txtNewCheckForUpdatesText;
    TextBox txtNewHelpText;
    TextBox txtNewFileText;
    TextBox txtCurrentApplicationRestartText;
    TextBox txtCurrentUpdateCompleteText;
    TextBox txtCurrentUpdateFailedText;
    TextBox txtNewApplicationRestartText;
    TextBox txtNewUpdateCompleteText;
    TextBox txtNewUpdateFailedText;
    TextBox txtCurrentRunUpdateAsAdminText;
    TextBox txtNewRunUpdateAsAdminText;

    /// <summary>
    /// Builds the form, measures the display DPI and stores the default box width; everything after
    /// InitializeComponent depends on the controls it creates.
    /// </summary>
    public frmLanguageEditor() {
        // Must run first: txtCurrentLanguageName is read two steps later, and until
        // InitializeComponent assigns it the field is still null and reading its Width would
        // throw.
        InitializeComponent();
        // A Graphics object for this form is the means used here to read the display DPI, which is
        // why one is created before any layout value is computed.
        Graphics oGraphics = CreateGraphics();
        // Only DpiX is read; the margin below treats the horizontal resolution as representative
        // of the display.
        fDPI = oGraphics.DpiX;
        // Disposed right after the read because the object holds a GDI handle and nothing else in
        // the constructor needs it.
        oGraphics.Dispose();
        // The comparison is exact, so only 120 DPI gets the wider 36-pixel margin; 96, 144 or any
        // other value falls back to 26. For example, a 180-pixel box at 120 DPI gives 216, and the
        // same box at 144 DPI gives 206.
        nDefaultBoxWidth = txtCurrentLanguageName.Width + (fDPI == 120F ? 36 : 26);
    }
}
