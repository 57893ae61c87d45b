/*
 * Runs the main window of a program that cycles user-chosen text messages and pictures on screen,
 * one at a time, in a separate frmMsg window. Categories are stored one XML file per category,
 * each holding subcategories and their messages, and pictures are stored one XML file each;
 * display and application options live in the registry. The constructor loads the language first,
 * because every later caption and list entry reads clsGlobal.goCurrentLanguage, then the category
 * files, pictures and saved options. Start builds a playlist from everything still checked, and
 * two timers pace it: one opens the next message every N seconds, the other closes it after M
 * milliseconds. Edits to the tree borrow a loaded category through oCurrentCategory and change
 * check boxes only while bAllowItemCheck is raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;
using System.Drawing.Imaging;
using Properties = SubliminalMsgsDotNet.Properties;

public partial class frmMain : Form
{
    #region Declarations

    /// <summary>
    /// Kept parallel to lstCategories.Items: entry i is the file name, without ".xml", of the
    /// category shown in row i. Every add or remove on the list box must be matched here at the
    /// same index, because file paths are always built from the selected row's index.
    /// </summary>
    private List<string> sCategoryFileNames = new List<string>();
    /// <summary>
    /// The message window now on screen, if any. The frequency tick closes it before opening a new
    /// one, the duration tick closes it early, and stopMessages closes it when the cycle stops.
    /// </summary>
    private frmMsg oMsgForm;
    /// <summary>
    /// Background colour remembered when Transparent is ticked, so that clearing the tick can put
    /// the panel back to that colour.
    /// </summary>
    private Color oLastBackgroundColour;
    /// <summary>
    /// Raised by setBackgroundColour just before it clears the Transparent tick, so the
    /// CheckedChanged handler keeps the newly chosen colour instead of restoring
    /// oLastBackgroundColour. The handler lowers it again at its end.
    /// </summary>
    private bool bIgnoreTransparentChange;
    /// <summary>
    /// Index into oMessageList of the item shown last. Starting at -1 makes the first tick advance
    /// to 0.
    /// </summary>
    private int nCurrentMessageIndex = -1;
    /// <summary>
    /// Gate read by SetVisibleCore: while false, every attempt to show the form is turned into a
    /// hide, which lets the program start in the tray.
    /// </summary>
    private bool bAllowVisible;
    /// <summary>
    /// Playlist rebuilt from disk on every Start: text entries first, then picture file paths, each
    /// marked by bIsFile.
    /// </summary>
    private List<clsMessageList> oMessageList;
    /// <summary>
    /// The three ItemCheck handlers undo every check change unless this is true, so check states
    /// change only through the itemCheck* methods, which raise it around each SetItemCheckState
    /// call.
    /// </summary>
    private bool bAllowItemCheck;
    /// <summary>
    /// True while updateMessagePreview flips the Bold, Italic and Underline buttons itself, so
    /// their CheckedChanged handlers skip redrawing the preview and do not re-enter it.
    /// </summary>
    private bool bUpdatingStyle;
    /// <summary>
    /// Last category index acted on. The SelectedIndexChanged handler reloads subcategories only
    /// when the selection differs, so setting this to -1 forces a reload on the next selection.
    /// </summary>
    private int nSelectedCategoryIndex = -1;
    /// <summary>
    /// Same role as nSelectedCategoryIndex, for the subcategory list and its message reload.
    /// </summary>
    private int nSelectedSubcategoryIndex = -1;
    /// <summary>
    /// A category object already loaded by the running operation. The selection handlers use it
    /// when set, instead of reading the file again, and load and release their own copy when it is
    /// null. Callers set it before changing a selection and clear it when done, which lets a
    /// handler see edits not yet saved.
    /// </summary>
    private clsCategory oCurrentCategory;
    /// <summary>
    /// One delete button shared by all pictures: on hover it is re-parented onto the picture under
    /// the mouse and detached again when the mouse leaves.
    /// </summary>
    private PictureBox pbDelete = new PictureBox();
    private ToolTip oTooltip = new ToolTip();
    /// <summary>
    /// Picture boxes on the Pictures tab. Entry i is named "pbPicture" + i, and that number indexes
    /// sPictureFileNames and oCheckBoxes, so the three lists must stay in step.
    /// </summary>
    private List<PictureBox> oPictures = new List<PictureBox>();
    /// <summary>
    /// Check boxes under the pictures, parallel to oPictures and named "chkPicture" + i with the
    /// same index.
    /// </summary>
    private List<CheckBox> oCheckBoxes = new List<CheckBox>();
    /// <summary>
    /// Temporary files written at startup from stored picture bytes; frmMain_Closing deletes them.
    /// </summary>
    private List<string> oTempFiles = new List<string>();
    /// <summary>
    /// Parallel to oPictures: entry i is the picture's XML file name without extension in the
    /// picture folder.
    /// </summary>
    private List<string> sPictureFileNames = new List<string>();
    /// <summary>
    /// Horizontal DPI read once in the constructor; used for list box widths and when loading added
    /// pictures.
    /// </summary>
    private float fDPI;

    //Imports
    const int WM_DWMCOMPOSITIONCHANGED = 0x031A;
    /// <summary>
    /// WndProc reacts to this message and to WM_DWMCOMPOSITIONCHANGED by recolouring the visibility
    /// track bars.
    /// </summary>
    const int WM_THEMECHANGED = 0x031E;

    /// <summary>
    /// ChangeLanguage does nothing while this is false. It stays false during construction except
    /// around the setLanguage call; frmMain_Load then sets it for good, so later changes to the
    /// language combo box reload the language.
    /// </summary>
    public bool bAllowChangeLanguage = false;
    #endregion

    #region Form

    /// <summary>
    /// The two track bars are children of the form, laid over the Options tab, so their background
    /// must match the tab page behind them. With visual styles, FromArgb(r, g, b) gives an opaque
    /// colour built from the RGB of Color.Transparent, which is white; without them the tab
    /// control's own colour is used.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
        if (VisualStyleRenderer.IsSupported)
        {
            Color oTransparent = Color.Transparent;
            trkMessageVisibility.BackColor = Color.FromArgb(oTransparent.R, oTransparent.G, oTransparent.B);
            trkPictureVisibility.BackColor = Color.FromArgb(oTransparent.R, oTransparent.G, oTransparent.B);
        }
        else
        {
            trkMessageVisibility.BackColor = tcTabs.BackColor;
            trkPictureVisibility.BackColor = tcTabs.BackColor;
        }
    }

    /// <summary>
    /// Handles theme changes and two program-defined messages from NativeMethods. Every message,
    /// handled or not, is still passed on to base.WndProc at the end.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        // Either a desktop composition change or a theme change can alter the tab page colour, so
        // the track bar colours are set again.
        if (m.Msg == WM_DWMCOMPOSITIONCHANGED || m.Msg == WM_THEMECHANGED)
        {
            OnVisibleChanged(new EventArgs());
        }
        else if (m.Msg == NativeMethods.UPDATE_COMPLETE)
        {
            // After an update, tells the user, starts a new copy of the running executable and
            // then closes this one.
            MessageBoxEx.Show(clsGlobal.goCurrentLanguage.UpdateCompleteText + "." + Environment.NewLine + Environment.NewLine + clsGlobal.goCurrentLanguage.ApplicationRestartText + ".", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Information, clsGlobal.goCurrentLanguage);
            Process.Start(Application.ExecutablePath);
            Close();
        }
        else if (m.Msg == NativeMethods.FORCE_CLOSE)
        {
            // A request from outside to close; it goes through the normal Close path, so
            // frmMain_Closing still stops messages and deletes temp files.
            Close();
        }

        base.WndProc(ref m);
    }

    /// <summary>
    /// Forces value to false while bAllowVisible is false, so Application.Run cannot show a form
    /// that should start in the tray. The handle is still created, because hidden-form work such as
    /// WndProc, BeginInvoke and drawing needs it.
    /// </summary>
    protected override void SetVisibleCore(bool value)
    {
        if (!bAllowVisible)
        {
            value = false;
            if (!this.IsHandleCreated) this.CreateHandle();
        }
        base.SetVisibleCore(value);
    }

    protected override CreateParams CreateParams
    {
        get
        {
            // WS_EX_COMPOSITED makes Windows paint the form and all its children together,
            // double-buffered, which reduces flicker from the many picture boxes and the overlaid
            // track bars.
            CreateParams cp = base.CreateParams;
            cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
            return cp;
        }
    }

    /// <summary>
    /// The order matters: language path and language first, then combo boxes that take localized
    /// text, then category and picture files, then saved options from the registry, and last
    /// whether to start hidden. Setting restored values fires their change handlers, which redraw
    /// the preview and write the same values back to the registry.
    /// </summary>
    public frmMain()
    {
        InitializeComponent();
        clsGlobal.goMainForm = this;

        // The DPI is read once here; resize handlers and picture loading use it later.
        Graphics g = this.CreateGraphics();
        fDPI = g.DpiX;
        
        //Title area
        niNotify.Text = clsGlobal.gsAppName + " " + clsGlobal.gsVersion;
        this.Text = clsGlobal.gsAppName + " " + clsGlobal.gsVersion;

        //Set language path
        clsGlobal.initLanguagePath();
        // Without a language folder no language text exists yet, so the warning is in English.
        // Close is posted through BeginInvoke so that it runs once the message loop starts, not in
        // the middle of construction.
        if (!Directory.Exists(clsGlobal.gsLanguagePath))
        {
            MessageBoxEx.Show("Language files not found." + Environment.NewLine + Environment.NewLine + "Please re-install the application.", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
            this.BeginInvoke((MethodInvoker)Close);
        }
        else
        {
            // When the configured category folder is missing, falls back to
            // <ApplicationData>\<assembly name>\Categories. DoNotVerify returns the path even when
            // the folder does not exist yet.
            if (!Directory.Exists(clsGlobal.gsCategoryPath))
            {
                clsGlobal.gsCategoryPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), Assembly.GetExecutingAssembly().GetName().Name), "Categories");
            }

            // Same fallback for pictures: <ApplicationData>\<assembly name>\Pictures.
            if (!Directory.Exists(clsGlobal.gsPicturePath))
            {
                clsGlobal.gsPicturePath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), Assembly.GetExecutingAssembly().GetName().Name), "Pictures");
            }

            //Make folders in AppData if they don't exist
            if (!Directory.Exists(clsGlobal.gsCategoryPath)) Directory.CreateDirectory(clsGlobal.gsCategoryPath);
            // Both folders exist after this, so the GetFiles calls below cannot fail for a missing
            // directory.
            if (!Directory.Exists(clsGlobal.gsPicturePath)) Directory.CreateDirectory(clsGlobal.gsPicturePath);

            //Languages / Language
            populateLanguages();
            // Binding the DataTable selects its first row. Clearing the selection first means
            // setLanguage always makes a real change, even when the saved language is that first
            // row, so SelectedValueChanged fires and the language file is loaded.
            resetLanguageValue();

            // With no usable language file the rest of startup is skipped, because everything
            // after this reads goCurrentLanguage.
            if (cboLanguage.Items.Count > 0)
            {
                // Raised only around setLanguage, so the saved language (registry value
                // "Language", default "English") is loaded now, before the combo boxes below need
                // its text.
                bAllowChangeLanguage = true;
                setLanguage((string)Registry.GetValue(clsGlobal.gsRegKey, cboLanguage.Name.Remove(0, 3), "English"));
                bAllowChangeLanguage = false;

                //Message sizes
                resizeMessageTab();

                //Populate Message Locations combo box
                populateMessageLocations();

                //Populate Update Options combo box
                populateUpdateOptions();

                //Enumerate available fonts on PC and load them into the combo box
                enumerateFonts();

                //Load categories XML files
                DirectoryInfo d = new DirectoryInfo(clsGlobal.gsCategoryPath);
                // Each category file adds a row and a file name at the same index. Files that fail
                // to load are skipped, so rows and names stay aligned. Passing bUpdateBackwards
                // true also pushes a fully checked or unchecked state onto the subcategories and
                // messages of the in-memory object; nothing is saved here.
                foreach (FileInfo x in d.GetFiles("*.xml"))
                {
                    clsCategory oCategory;
                    oCategory = clsGlobal.LoadCategory(x.FullName, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
                    oCurrentCategory = oCategory;
                    if (oCategory != null)
                    {
                        lstCategories.Items.Add(oCategory.CategoryName);
                        sCategoryFileNames.Add(Path.GetFileNameWithoutExtension(x.Name));
                        itemCheckCategories(x.FullName, oCategory, lstCategories.Items.Count - 1, oCategory.Checked, true);
                    }
                }
                // Cleared so the selection below reads the first category from disk rather than
                // the last one loaded in the loop.
                oCurrentCategory = null;

                //Select first category and load subcategories
                if (lstCategories.Items.Count > 0) lstCategories.SelectedIndex = 0;

                //Select first subcategory and load messages
                if (lstSubcategories.Items.Count > 0) lstSubcategories.SelectedIndex = 0;

                // Selecting category 0 already runs lstCategories_SelectedIndexChanged, which
                // fills the subcategories and selects the first one, so the subcategory selection
                // just above finds the index unchanged and does nothing more.
                oCurrentCategory = null;

                //Picture boxes
                pbDelete.Name = "pbDelete";
                // The shared delete button is set up once here; its tooltip text is set again in
                // ChangeLanguage.
                oTooltip.SetToolTip(pbDelete, clsGlobal.goCurrentLanguage.DeletePictureText);
                pbDelete.Click += new System.EventHandler(pbDelete_Click);
                pbDelete.MouseEnter += new System.EventHandler(pbDelete_MouseEnter);
                pbDelete.MouseLeave += new System.EventHandler(pbDelete_MouseLeave);

                DirectoryInfo d2 = new DirectoryInfo(clsGlobal.gsPicturePath);
                int nImages = 0;
                // Each stored picture's bytes go into a new temp file, and that temp path is
                // handed to CreatePicturebox as the picture's path. Later code rebuilds a path
                // with Path.Combine(gsPicturePath, path); because these paths are rooted,
                // Path.Combine returns them unchanged and the temp file is what gets shown.
                foreach (FileInfo x in d2.GetFiles("*.xml"))
                {
                    clsPicture oPicture = clsGlobal.LoadPicture(x.FullName, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
                    if (oPicture != null)
                    {
                        CreateTempFile(oPicture.FileExtension);
                        File.WriteAllBytes(oTempFiles[oTempFiles.Count - 1], oPicture.Picture);

                        sPictureFileNames.Add(Path.GetFileNameWithoutExtension(x.Name));
                        nImages += 1;
                        CreatePicturebox(oTempFiles[oTempFiles.Count - 1], clsGlobal.ByteArrayToImage(oPicture.Picture), oPicture.Checked, oPicture.FileExtension);
                    }
                }

                // Lays out the new boxes only when at least one picture loaded; CreatePicturebox
                // leaves them all at (0,0).
                if (nImages > 0) PositionPictureLoop();

                //Registry entries
                Registry.CurrentUser.CreateSubKey(clsGlobal.gsRegKey.Replace(@"HKEY_CURRENT_USER\", ""));

                //Output appearance
                cboFont.SelectedIndex = cboFont.Items.IndexOf((string)Registry.GetValue(clsGlobal.gsRegKey, cboFont.Name.Remove(0, 3), "Verdana"));
                // Each option is read under its control name minus the three-letter prefix, the
                // same name its change handler writes, for example txtFontSize becomes "FontSize",
                // with default 22. The (int) casts expect DWord values.
                txtFontSize.Value = (int)Registry.GetValue(clsGlobal.gsRegKey, txtFontSize.Name.Remove(0, 3), 22);
                // Style buttons are stored as 1 or 0; any other stored value counts as off.
                cmdBold.Checked = (int)Registry.GetValue(clsGlobal.gsRegKey, cmdBold.Name.Remove(0, 3), 0) == 1 ? true : false;
                cmdItalic.Checked = (int)Registry.GetValue(clsGlobal.gsRegKey, cmdItalic.Name.Remove(0, 3), 0) == 1 ? true : false;
                cmdUnderline.Checked = (int)Registry.GetValue(clsGlobal.gsRegKey, cmdUnderline.Name.Remove(0, 3), 0) == 1 ? true : false;
                // Colours are stored as the signed ARGB integer from ToArgb; the default is
                // black's.
                pnlTextColour.BackColor = Color.FromArgb((int)Registry.GetValue(clsGlobal.gsRegKey, pnlTextColour.Name.Remove(0, 3), Color.Black.ToArgb()));
                // Visibility values are percentages from 0 to 100, matching the track bars'
                // Maximum of 100.
                trkMessageVisibility.Value = (int)Registry.GetValue(clsGlobal.gsRegKey, trkMessageVisibility.Name.Remove(0, 3), 100);
                trkPictureVisibility.Value = (int)Registry.GetValue(clsGlobal.gsRegKey, trkPictureVisibility.Name.Remove(0, 3), 100);
                txtMessageFrequency.Value = (int)Registry.GetValue(clsGlobal.gsRegKey, txtMessageFrequency.Name.Remove(0, 3), 10);
                txtMessageDuration.Value = (int)Registry.GetValue(clsGlobal.gsRegKey, txtMessageDuration.Name.Remove(0, 3), 30);
                // The location is stored as an index into the six rows from
                // populateMessageLocations, so it survives a change of language; default 1.
                cboMessageLocation.SelectedIndex = (int)Registry.GetValue(clsGlobal.gsRegKey, cboMessageLocation.Name.Remove(0, 3), 1);
                txtPreviewText.Text = (string)Registry.GetValue(clsGlobal.gsRegKey, txtPreviewText.Name.Remove(0, 3), "Sample");
                chkShowMessagesImmediately.Checked = (int)Registry.GetValue(clsGlobal.gsRegKey, chkShowMessagesImmediately.Name.Remove(0, 3), 0) == 1 ? true : false;
                // Run-on-startup is not a saved option: it is checked whenever the Run key holds
                // any non-empty value under the app name. The handler ignores this assignment
                // because gbFormLoaded is still false, so the Run entry is not rewritten.
                chkRunOnStartup.Checked = ((string)Registry.GetValue(clsGlobal.gsRegKeyRun, clsGlobal.gsAppName, "") == "" ? false : true);
                // Index 0, 1 or 2 for daily, weekly or never; setting it fires the handler that
                // starts or stops the update timer.
                cboUpdateOptions.SelectedIndex = (int)Registry.GetValue(clsGlobal.gsRegKey, cboUpdateOptions.Name.Remove(0, 3), 1);

                // The stored background equals Color.Transparent.ToArgb() when Transparent was
                // ticked. Ticking the box then goes through its handler, which sets the panel to
                // transparent.
                int nColour = (int)Registry.GetValue(clsGlobal.gsRegKey, pnlBackground.Name.Remove(0, 3), Color.Transparent.ToArgb());
                if (nColour == Color.Transparent.ToArgb())
                {
                    chkBackgroundTransparent.Checked = true;
                }
                else
                {
                    pnlBackground.BackColor = Color.FromArgb(nColour);
                }

                //Load settings or display form to edit settings
                if (chkShowMessagesImmediately.Checked)
                {
                    // Start-up straight into showing messages: the form stays hidden
                    // (SetVisibleCore keeps it so), the tray menu offers Restore, and startStopApp
                    // begins the cycle. That works because ChangeLanguage has just set
                    // cmdStart.Text to the Start text.
                    bAllowVisible = false;
                    WindowState = FormWindowState.Minimized;
                    this.Hide();

                    mnuRestoreMinimize.Text = clsGlobal.goCurrentLanguage.RestoreButtonText;
                    mnuRestoreMinimize.Image = Properties.Resources.restore16;

                    startStopApp();
                }
                else
                {
                    // Otherwise the form may appear normally when Application.Run shows it.
                    bAllowVisible = true;
                }

                //Clean up backup files
                foreach (string sFile in Directory.GetFiles(Application.StartupPath, "*.bak", SearchOption.TopDirectoryOnly))
                {
                    // Removes leftover *.bak files from the folder the executable runs from.
                    clsGlobal.deleteFile(sFile);
                }
            }
            else
            {
                // The folder exists but no file in it loaded as a language.
                MessageBoxEx.Show("No language files found." + Environment.NewLine + Environment.NewLine + "Please re-install the application.", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
                this.BeginInvoke((MethodInvoker)Close);
            }
        }
    }

    #endregion
    
    #region Toolbar Events

    /// <summary>
    /// Runs after the constructor: draws the first preview with all restored settings. gbFormLoaded
    /// turns on the font style warning, Run key writes and picture layout on resize, and
    /// bAllowChangeLanguage lets the language combo box take effect from now on.
    /// </summary>
    private void frmMain_Load(object sender, EventArgs e)
    {
        updateMessagePreview();

        clsGlobal.gbFormLoaded = true;

        bAllowChangeLanguage = true;
    }

    /// <summary>
    /// Stops the timers and the message window, then deletes every temp file written at startup.
    /// Delete failures are swallowed so closing is never blocked.
    /// </summary>
    private void frmMain_Closing(object sender, FormClosingEventArgs e)
    {
        stopMessages();

        //Delete temp files
        if (oTempFiles.Count > 0)
        {
            for (int i = 0; i < oTempFiles.Count; i++)
            {
                if (File.Exists(oTempFiles[i]))
                {
                    try
                    {
                        File.Delete(oTempFiles[i]);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }

    #endregion

    #region Buttons

    private void cmdStart_Click(object sender, EventArgs e)
    {
        startStopApp();
    }

    /// <summary>
    /// The button's text is the running state: if it reads the current language's Start text, this
    /// starts; otherwise it stops. ChangeLanguage resets it to Start, and the language group is
    /// disabled while running, so text and state stay in step.
    /// </summary>
    private void startStopApp()
    {
        if (cmdStart.Text == clsGlobal.goCurrentLanguage.StartButtonText)
        {
            // At least one included message or one checked picture is needed; otherwise a warning
            // is shown and nothing starts.
            if (isMessagePictureChecked())
            {
                //Make sure at least 1 message or 1 picture is checked
                cmdStart.Text = clsGlobal.goCurrentLanguage.StopButtonText;
                cmdStart.Image = Properties.Resources.stop16;
                // Resizes the button to fit its new text plus 16 pixels and keeps its right edge
                // on the tab control's. Example: tab control at X 12 and 788 wide, button 66 wide,
                // gives Left = 12 + 788 - 66 = 734.
                cmdStart.Width = cmdStart.GetPreferredSize(cmdStart.Size).Width + 16;
                cmdStart.Left = tcTabs.Location.X + tcTabs.Width - cmdStart.Width;

                // Minimizing fires frmMain_Resize, which hides the window to the tray.
                WindowState = FormWindowState.Minimized;
                enableDisableControls(false);
                mnuStartStop.Text = clsGlobal.goCurrentLanguage.StopButtonText;
                mnuStartStop.Image = Properties.Resources.on16;

                //Disable all controls here
                nCurrentMessageIndex = -1;

                //Populate all available messages into a message list
                oMessageList = new List<clsMessageList>();
                // Builds the playlist from the files on disk rather than the list boxes. A message
                // is included when its category, its subcategory and the message itself are all
                // not Unchecked, so Indeterminate parents still pass their checked children. Order
                // is file order, then subcategory, then message order; picture entries follow.
                DirectoryInfo d = new DirectoryInfo(clsGlobal.gsCategoryPath);
                foreach (FileInfo x in d.GetFiles("*.xml"))
                {
                    clsCategory oCategory = clsGlobal.LoadCategory(x.FullName, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, true);
                    if (oCategory != null)
                    {
                        if (oCategory.Checked != CheckState.Unchecked)
                        {
                            for (int i = 0; i < oCategory.Subcategories.Count; i++)
                            {
                                if (oCategory.Subcategories[i].Checked != CheckState.Unchecked)
                                {
                                    for (int j = 0; j < oCategory.Subcategories[i].Messages.Count; j++)
                                    {
                                        if (oCategory.Subcategories[i].Messages[j].Checked != CheckState.Unchecked)
                                        {
                                            clsMessageList oMessage = new clsMessageList();
                                            oMessage.sMessage = oCategory.Subcategories[i].Messages[j].Message;
                                            oMessage.bIsFile = false;
                                            oMessageList.Add(oMessage);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                for (int i = 0; i < oPictures.Count; i++)
                {
                    if (oCheckBoxes[i].Checked)
                    {
                        clsMessageList oMessage = new clsMessageList();
                        // The path is the Tag up to its last '-', dropping the alpha suffix.
                        // Example: Tag "C:\Temp\a-b.png-1.0" gives "C:\Temp\a-b.png". Path.Combine
                        // returns that rooted path unchanged.
                        oMessage.sMessage = Path.Combine(clsGlobal.gsPicturePath, oPictures[i].Tag.ToString().Substring(0, oPictures[i].Tag.ToString().LastIndexOf("-")));
                        oMessage.bIsFile = true;
                        oMessageList.Add(oMessage);
                    }
                }

                //Start messages
                tmrMessageFrequency.Interval = (int)(txtMessageFrequency.Value * 1000);
                // The interval is seconds times 1000, e.g. 10 gives 10000 ms. The first message
                // appears only after one full interval.
                tmrMessageFrequency.Start();
            }
            else
            {
                MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorStartText, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
            }
        }
        else
        {
            // The stop path: timers off, message window closed, captions back to Start, editing
            // controls enabled again.
            stopMessages();

            cmdStart.Text = clsGlobal.goCurrentLanguage.StartButtonText;
            cmdStart.Image = Properties.Resources.start16;
            cmdStart.Width = cmdStart.GetPreferredSize(cmdStart.Size).Width + 16;
            cmdStart.Left = tcTabs.Location.X + tcTabs.Width - cmdStart.Width;

            mnuStartStop.Text = clsGlobal.goCurrentLanguage.StartButtonText;
            mnuStartStop.Image = Properties.Resources.off16;

            enableDisableControls(true);
        }
    }

    /// <summary>
    /// True as soon as one message passes the same three-level test used when building the
    /// playlist, or one picture check box is ticked. Pictures count only when Checked is true;
    /// messages count whenever they are not Unchecked.
    /// </summary>
    private bool isMessagePictureChecked()
    {
        bool bMessagePictureChecked = false;

        DirectoryInfo d = new DirectoryInfo(clsGlobal.gsCategoryPath);
        foreach (FileInfo x in d.GetFiles("*.xml"))
        {
            clsCategory oCategory = clsGlobal.LoadCategory(x.FullName, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, true);
            if (oCategory != null)
            {
                if (oCategory.Checked != CheckState.Unchecked)
                {
                    for (int i = 0; i < oCategory.Subcategories.Count; i++)
                    {
                        if (oCategory.Subcategories[i].Checked != CheckState.Unchecked)
                        {
                            for (int j = 0; j < oCategory.Subcategories[i].Messages.Count; j++)
                            {
                                if (oCategory.Subcategories[i].Messages[j].Checked != CheckState.Unchecked)
                                {
                                    bMessagePictureChecked = true;
                                    // This break leaves only the message loop; the flag test below
                                    // ends the subcategory loop.
                                    break;
                                }
                            }
                        }
                        if (bMessagePictureChecked) break;
                    }
                }
            }
        }

        if (!bMessagePictureChecked)
        {
            for (int i = 0; i < oCheckBoxes.Count; i++)
            {
                if (oCheckBoxes[i].Checked)
                {
                    bMessagePictureChecked = true;
                    break;
                }
            }
        }

        return bMessagePictureChecked;
    }

    /// <summary>
    /// Locks every editing and option group while messages run. The track bars and the Add Picture
    /// button are toggled separately because they are not inside those groups.
    /// </summary>
    private void enableDisableControls(bool bEnable)
    {
        gbCategories.Enabled = bEnable;
        gbSubcategories.Enabled = bEnable;
        gbMessages.Enabled = bEnable;
        gbPictures.Enabled = bEnable;
        cmdAddPicture.Enabled = bEnable;
        gbDisplayOptions.Enabled = bEnable;
        gbApplicationOptions.Enabled = bEnable;
        gbMessageOptions.Enabled = bEnable;
        gbMessagePreview.Enabled = bEnable;
        gbPictureOptions.Enabled = bEnable;
        gbPicturePreview.Enabled = bEnable;
        trkMessageVisibility.Enabled = bEnable;
        trkPictureVisibility.Enabled = bEnable;
    }

    /// <summary>
    /// Stops both timers before closing the window, so no tick can open another one afterwards.
    /// </summary>
    private void stopMessages()
    {
        tmrMessageFrequency.Stop();
        tmrMessageDuration.Stop();
        if (oMsgForm != null) oMsgForm.Close();
    }

    private void tpMessages_Resize(object sender, EventArgs e)
    {
        resizeMessageTab();
    }

    /// <summary>
    /// Splits the Messages tab into three equal columns with 6-pixel gaps. Example: page width 780
    /// gives nWidth 260, each group 252 wide, lefts 6, 264 and 522, which match the designer
    /// layout.
    /// </summary>
    private void resizeMessageTab()
    {
        //Category, subcategory, message width
        int nWidth = tpMessages.Width / 3;
        gbCategories.Width = nWidth - 8;
        gbSubcategories.Left = gbCategories.Left + gbCategories.Width + 6;
        gbSubcategories.Width = nWidth - 8;
        gbMessages.Left = gbSubcategories.Left + gbSubcategories.Width + 6;
        gbMessages.Width = nWidth - 8;
    }

    private void cmdClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion

    #region Language

    /// <summary>
    /// Fills the language combo box from a DataTable with one row per language file that loads;
    /// broken files are skipped. Until a language is loaded the error text is the English fallback.
    /// Because ValueMember is the language name, the selected value is the name; the file is found
    /// through the row at SelectedIndex.
    /// </summary>
    public void populateLanguages()
    {
        DirectoryInfo d = new DirectoryInfo(clsGlobal.gsLanguagePath);
        DataTable oCombobox = new DataTable();
        oCombobox.Columns.Add("LanguageName", typeof(System.String));
        oCombobox.Columns.Add("Filename", typeof(System.String));
        DataRow row;
        foreach (FileInfo x in d.GetFiles("*.xml"))
        {
            clsLanguage oLanguage = clsGlobal.LoadLanguage(x.FullName, clsGlobal.goCurrentLanguage == null ? "Error loading file" : clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
            if (oLanguage != null)
            {
                row = oCombobox.NewRow();
                row["LanguageName"] = oLanguage.LanguageName;
                row["Filename"] = x.Name;
                oCombobox.Rows.Add(row);
            }
        }
        cboLanguage.DataSource = oCombobox;
        cboLanguage.DisplayMember = "LanguageName";
        cboLanguage.ValueMember = "LanguageName";
    }

    public void setLanguage(string sLanguage)
    {
        // A missing registry value can give null, which becomes "English".
        if (sLanguage == null) sLanguage = "English";

        // Selects the first row whose name matches. If none does, SelectedValue stays null and the
        // first row is taken instead.
        cboLanguage.SelectedValue = sLanguage;
        if (cboLanguage.SelectedValue == null)
        {
            cboLanguage.SelectedIndex = 0;
        }
    }

    public void resetLanguageValue()
    {
        // Clears the selection; SelectedValueChanged then sees a null value and skips saving and
        // loading.
        cboLanguage.SelectedIndex = -1;
    }

    public string getCurrentLanguageFilename()
    {
        // Needs a selection: with SelectedIndex -1, Rows[-1] throws.
        return ((DataTable)cboLanguage.DataSource).Rows[cboLanguage.SelectedIndex]["Filename"].ToString();
    }

    #endregion

    #region Message Location

    /// <summary>
    /// Builds the six location rows in a fixed order. The saved setting is the row index, while
    /// getMessageLocation compares the selected text against these same six strings, so this order
    /// and that method must stay matched. ChangeLanguage rebuilds the rows and restores the index.
    /// </summary>
    private void populateMessageLocations()
    {
        DataTable oMessageLocations = new DataTable("MessageLocations");
        oMessageLocations.Columns.Add("MessageLocationName", typeof(System.String));
        DataRow row;
        
        row = oMessageLocations.NewRow();
        row["MessageLocationName"] = clsGlobal.goCurrentLanguage.MessageLocation1Text;
        oMessageLocations.Rows.Add(row);

        row = oMessageLocations.NewRow();
        row["MessageLocationName"] = clsGlobal.goCurrentLanguage.MessageLocation2Text;
        oMessageLocations.Rows.Add(row);

        row = oMessageLocations.NewRow();
        row["MessageLocationName"] = clsGlobal.goCurrentLanguage.MessageLocation3Text;
        oMessageLocations.Rows.Add(row);

        row = oMessageLocations.NewRow();
        row["MessageLocationName"] = clsGlobal.goCurrentLanguage.MessageLocation4Text;
        oMessageLocations.Rows.Add(row);

        row = oMessageLocations.NewRow();
        row["MessageLocationName"] = clsGlobal.goCurrentLanguage.MessageLocation5Text;
        oMessageLocations.Rows.Add(row);

        row = oMessageLocations.NewRow();
        row["MessageLocationName"] = clsGlobal.goCurrentLanguage.MessageLocation6Text;
        oMessageLocations.Rows.Add(row);

        cboMessageLocation.DataSource = oMessageLocations;
        cboMessageLocation.DisplayMember = "MessageLocationName";
        cboMessageLocation.ValueMember = "MessageLocationName";
    }

    #endregion

    #region Update Options

    /// <summary>
    /// Row order defines the saved indexes: 0 daily, 1 weekly, 2 never.
    /// cboUpdateOptions_SelectedIndexChanged and tmrUpdateCheck_Tick test those numbers.
    /// </summary>
    private void populateUpdateOptions()
    {
        DataTable oUpdateOptions = new DataTable("UpdateOptions");
        oUpdateOptions.Columns.Add("UpdateOptionName", typeof(System.String));
        DataRow row;

        row = oUpdateOptions.NewRow();
        row["UpdateOptionName"] = clsGlobal.goCurrentLanguage.DailyText;
        oUpdateOptions.Rows.Add(row);

        row = oUpdateOptions.NewRow();
        row["UpdateOptionName"] = clsGlobal.goCurrentLanguage.WeeklyText;
        oUpdateOptions.Rows.Add(row);

        row = oUpdateOptions.NewRow();
        row["UpdateOptionName"] = clsGlobal.goCurrentLanguage.NeverText;
        oUpdateOptions.Rows.Add(row);

        cboUpdateOptions.DataSource = oUpdateOptions;
        cboUpdateOptions.DisplayMember = "UpdateOptionName";
        cboUpdateOptions.ValueMember = "UpdateOptionName";
    }

    #endregion

    #region Fonts

    /// <summary>
    /// Adds the name of every installed font family; the saved font is then found by name with
    /// Items.IndexOf.
    /// </summary>
    private void enumerateFonts()
    {
        foreach (FontFamily oFamily in FontFamily.Families)
        {
            cboFont.Items.Add(oFamily.Name);
        }
    }

    /// <summary>
    /// Owner-drawn font list: the left half of each item shows the name in the combo box's own
    /// font, a black line divides the halves, and the right half shows the same name in that font.
    /// The sample uses the first style the family offers, tried in the order Regular, Bold,
    /// Underline, Italic.
    /// </summary>
    private void cboFont_DrawItem(object sender, DrawItemEventArgs e)
    {
        e.DrawBackground();

        //Draw font name in chosen font
        Rectangle oBounds = e.Bounds;
        // Halves the item width. Example: a 500-pixel item puts the name in pixels 0 to 249 and
        // starts the sample at 250.
        oBounds.Width = oBounds.Width / 2;
        using (SolidBrush oBrush = new SolidBrush(e.ForeColor))
        {
            e.Graphics.DrawString((string)cboFont.Items[e.Index], e.Font, oBrush, oBounds);
        }

        //Draw border between font name and sample
        using (Pen oPen = new System.Drawing.Pen(System.Drawing.Color.Black))
        {
            e.Graphics.DrawLine(oPen, oBounds.Right, 0, oBounds.Right, oBounds.Bottom);
        }

        //Draw font sample
        oBounds = e.Bounds;
        oBounds.X = e.Bounds.Width / 2;
        oBounds.Width = oBounds.Width / 2;
        using (SolidBrush oBrush = new SolidBrush(e.ForeColor))
        {
            //Find a style to draw the font with
            FontStyle oFontStyle = FontStyle.Regular;
            using (var fontFamily = new FontFamily((string)cboFont.Items[e.Index]))
            {
                if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    oFontStyle = FontStyle.Regular;
                }
                else if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Bold))
                {
                    oFontStyle = FontStyle.Bold;
                }
                else if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Underline))
                {
                    oFontStyle = FontStyle.Underline;
                }
                else if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Italic))
                {
                    oFontStyle = FontStyle.Italic;
                }
            }

            //Draw sample
            try
            {
                // Building a Font can throw for families that cannot be created in that style; the
                // catch draws the localized error text in the sample half instead.
                using (var font = new Font((string)cboFont.Items[e.Index], e.Font.Size, oFontStyle))
                {
                    e.Graphics.DrawString((string)cboFont.Items[e.Index], font, oBrush, oBounds);
                }
            }
            catch
            {
                e.Graphics.DrawString(clsGlobal.goCurrentLanguage.ErrorFontPreviewText, e.Font, oBrush, oBounds);
            }
        }
    }

    #endregion

    #region Message Preview

    /// <summary>
    /// Redraws the preview only when a font is selected and the preview text is not blank;
    /// otherwise it clears the image. If the family lacks the chosen style combination, style
    /// buttons are corrected first, warning only after load. The text is then rendered by
    /// CreateImageFromText and faded by the visibility slider, e.g. 75 gives opacity 0.75. Any
    /// exception clears the preview and shows its message.
    /// </summary>
    private void updateMessagePreview(Color oColour = new Color(), byte nColourType = 0)
    {
        //nColourType: 0 = use current colours, 1 = use passed text colour, 2 = use passed background colour
        if (cboFont.SelectedIndex > -1 && txtPreviewText.Text.Trim() != "")
        {
            using (var fontFamily = new FontFamily((string)cboFont.Items[cboFont.SelectedIndex]))
            {
                FontStyle oFontStyle = getFontStyle();

                if (!fontFamily.IsStyleAvailable(oFontStyle))
                {
                    if (clsGlobal.gbFormLoaded)
                    {
                        //Style not available, so set to the first one available
                        MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorFontStyleText + ".", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
                    }

                    // The four tests are not chained with else, so the last available style in the
                    // order Regular, Bold, Italic, Underline wins. Example: a family with Regular
                    // and Italic ends with only Italic on. Each button's handler still saves its
                    // new state, but skips redrawing while this flag is up.
                    bUpdatingStyle = true;
                    if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                    {
                        if (cmdBold.Checked) cmdBold.Checked = false;
                        if (cmdItalic.Checked) cmdItalic.Checked = false;
                        if (cmdUnderline.Checked) cmdUnderline.Checked = false;
                    }
                    if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Bold))
                    {
                        if (!cmdBold.Checked) cmdBold.Checked = true;

                        if (cmdItalic.Checked) cmdItalic.Checked = false;
                        if (cmdUnderline.Checked) cmdUnderline.Checked = false;
                    }
                    if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Italic))
                    {
                        if (cmdBold.Checked) cmdBold.Checked = false;

                        if (!cmdItalic.Checked) cmdItalic.Checked = true;

                        if (cmdUnderline.Checked) cmdUnderline.Checked = false;
                    }
                    if (fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Underline))
                    {
                        if (cmdBold.Checked) cmdBold.Checked = false;
                        if (cmdItalic.Checked) cmdItalic.Checked = false;

                        if (!cmdUnderline.Checked) cmdUnderline.Checked = true;
                    }

                    bUpdatingStyle = false;
                }
            }

            try
            {
                using (var font = new Font((string)cboFont.Items[cboFont.SelectedIndex], (float)txtFontSize.Value, getFontStyle()))
                {
                    // A colour type of 1 or 2 replaces the text or background panel colour with
                    // oColour for this one drawing. The using disposes the intermediate bitmap, so
                    // the preview keeps only what ChangeOpacity returns.
                    using (Bitmap oBitmap = clsGlobal.CreateImageFromText(txtPreviewText.Text.Trim(), font, nColourType == 1 ? oColour : pnlTextColour.BackColor, nColourType == 2 ? oColour : pnlBackground.BackColor))
                    {
                        pbMessagePreview.Image = clsGlobal.ChangeOpacity(oBitmap, trkMessageVisibility.Value / 100f);
                    }
                }
            }
            catch (Exception ex)
            {
                pbMessagePreview.Image = null;
                MessageBoxEx.Show(ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
            }
        }
        else
        {
            pbMessagePreview.Image = null;
        }
    }

    private void updatePicturePreview()
    {
        // Shows the built-in sample image at the picture visibility, e.g. 40 gives opacity 0.4.
        pbPicturePreview.Image = clsGlobal.ChangeOpacity(Properties.Resources.emotion_grin32, trkPictureVisibility.Value / 100f);
    }

    private void txtPreviewText_TextChanged(object sender, EventArgs e)
    {
        updateMessagePreview();
        // Redraws, then saves the trimmed text as a string under "PreviewText".
        clsGlobal.writeToRegistry(((TextBox)sender).Name.Remove(0, 3), ((TextBox)sender).Text.Trim(), RegistryValueKind.String);
    }

    private void txtFontSize_ValueChanged(object sender, EventArgs e)
    {
        updateMessagePreview();
        // Saved under "FontSize" as the value's text with kind DWord, e.g. "22".
        clsGlobal.writeToRegistry(((NumericUpDown)sender).Name.Remove(0, 3), ((NumericUpDown)sender).Value.ToString(), RegistryValueKind.DWord);
    }

    private void cboFont_SelectedIndexChanged(object sender, EventArgs e)
    {
        updateMessagePreview();
        // The font is saved by name, not index, because the installed font list can differ between
        // runs.
        clsGlobal.writeToRegistry(((ComboBox)sender).Name.Remove(0, 3), ((ComboBox)sender).Items[((ComboBox)sender).SelectedIndex].ToString(), RegistryValueKind.String);
    }

    private void cmdBold_CheckedChanged(object sender, EventArgs e)
    {
        // Skips the redraw while updateMessagePreview is correcting styles itself, but always
        // saves, so a corrected style is remembered. The same holds for Italic and Underline
        // below.
        if (!bUpdatingStyle) updateMessagePreview();
        clsGlobal.writeToRegistry(((CheckBox)sender).Name.Remove(0, 3), ((CheckBox)sender).Checked ? "1" : "0", RegistryValueKind.DWord);
    }

    private void cmdItalic_CheckedChanged(object sender, EventArgs e)
    {
        if (!bUpdatingStyle) updateMessagePreview();
        clsGlobal.writeToRegistry(((CheckBox)sender).Name.Remove(0, 3), ((CheckBox)sender).Checked ? "1" : "0", RegistryValueKind.DWord);
    }

    private void cmdUnderline_CheckedChanged(object sender, EventArgs e)
    {
        if (!bUpdatingStyle) updateMessagePreview();
        clsGlobal.writeToRegistry(((CheckBox)sender).Name.Remove(0, 3), ((CheckBox)sender).Checked ? "1" : "0", RegistryValueKind.DWord);
    }

    private void trkMessageVisibility_ValueChanged(object sender, EventArgs e)
    {
        updateMessagePreview();
        // Saved under "MessageVisibility", which the constructor reads back with default 100.
        clsGlobal.writeToRegistry(((TrackBar)sender).Name.Remove(0, 3), ((TrackBar)sender).Value.ToString(), RegistryValueKind.DWord);
    }

    private void trkPictureVisibility_ValueChanged(object sender, EventArgs e)
    {
        updatePicturePreview();
        // The picture slider only affects its preview and, while running, the alpha given to
        // picture windows.
        clsGlobal.writeToRegistry(((TrackBar)sender).Name.Remove(0, 3), ((TrackBar)sender).Value.ToString(), RegistryValueKind.DWord);
    }

    private FontStyle getFontStyle()
    {
        // Regular is zero, so each XOR here just adds a flag. Example: Bold and Underline on gives
        // Bold | Underline.
        FontStyle oFontStyle = FontStyle.Regular;
        if (cmdBold.Checked) oFontStyle ^= FontStyle.Bold;
        if (cmdItalic.Checked) oFontStyle ^= FontStyle.Italic;
        if (cmdUnderline.Checked) oFontStyle ^= FontStyle.Underline;

        return oFontStyle;
    }

    /// <summary>
    /// Opens the colour dialog at the current text colour; only OK applies the choice. The Graphics
    /// is disposed right after the dialog is built, so the dialog can use it only while it is being
    /// created.
    /// </summary>
    private void pnlTextColour_Click(object sender, EventArgs e)
    {
        Graphics oGraphics = this.CreateGraphics();
        ColorDialogEx dlgColor = new ColorDialogEx(oGraphics, clsGlobal.goCurrentLanguage);
        oGraphics.Dispose();
        dlgColor.Color = pnlTextColour.BackColor;
        dlgColor.FullOpen = true;
        if (dlgColor.ShowDialog() == DialogResult.OK)
        {
            setTextColour(dlgColor.Color);
        }
        dlgColor.Dispose();
    }

    /// <summary>
    /// Single path for applying a text colour: panel, preview, then registry as the signed ARGB
    /// value. Example: red is stored as "-65536".
    /// </summary>
    public void setTextColour(Color oColour)
    {
        pnlTextColour.BackColor = oColour;
        updateMessagePreview();
        clsGlobal.writeToRegistry(pnlTextColour.Name.Remove(0, 3), pnlTextColour.BackColor.ToArgb().ToString(), RegistryValueKind.DWord);
    }

    private void pnlBackground_Click(object sender, EventArgs e)
    {
        Graphics oGraphics = this.CreateGraphics();
        ColorDialogEx dlgColor = new ColorDialogEx(oGraphics, clsGlobal.goCurrentLanguage);
        oGraphics.Dispose();
        dlgColor.Color = pnlBackground.BackColor;
        dlgColor.FullOpen = true;
        if (dlgColor.ShowDialog() == DialogResult.OK)
        {
            setBackgroundColour(dlgColor.Color);
        }
        dlgColor.Dispose();
    }

    /// <summary>
    /// Sets the panel colour, then clears Transparent with bIgnoreTransparentChange raised so the
    /// handler keeps this colour. If the box was already clear the flag stays up until the next
    /// CheckedChanged, which lowers it at the end.
    /// </summary>
    public void setBackgroundColour(Color oColour)
    {
        pnlBackground.BackColor = oColour;
        bIgnoreTransparentChange = true;
        if (chkBackgroundTransparent.Checked) chkBackgroundTransparent.Checked = false;

        updateMessagePreview();

        clsGlobal.writeToRegistry(pnlBackground.Name.Remove(0, 3), pnlBackground.BackColor.ToArgb().ToString(), RegistryValueKind.DWord);
    }

    /// <summary>
    /// Ticking remembers the panel colour and makes it transparent; clearing the tick restores that
    /// colour unless setBackgroundColour has just set a new one. The saved value is always the
    /// panel's ARGB, so transparency is stored as Color.Transparent.ToArgb(), which the constructor
    /// recognises.
    /// </summary>
    private void chkBackgroundTransparent_CheckedChanged(object sender, EventArgs e)
    {
        if (chkBackgroundTransparent.Checked)
        {
            oLastBackgroundColour = pnlBackground.BackColor;
            pnlBackground.BackColor = Color.Transparent;
        }
        else
        {
            if (!bIgnoreTransparentChange) pnlBackground.BackColor = oLastBackgroundColour;
        }

        updateMessagePreview();
        bIgnoreTransparentChange = false;

        clsGlobal.writeToRegistry(pnlBackground.Name.Remove(0, 3), pnlBackground.BackColor.ToArgb().ToString(), RegistryValueKind.DWord);
    }

    #endregion

    #region Message Frequency & Duration

    /// <summary>
    /// One step of the cycle: close the old window, open a new one, advance the index with
    /// wrap-around, render the entry, place it, then start the one-shot duration timer. With an
    /// empty playlist an empty window is still opened and later closed.
    /// </summary>
    private void tmrMessageFrequency_Tick(object sender, EventArgs e)
    {
        try
        {
            //Close form if it is already open
            if (oMsgForm != null) oMsgForm.Close();

            //Display a new message
            oMsgForm = new frmMsg();
            oMsgForm.Show();

            string sText = "";

            if (oMessageList.Count > 0)
            {
                // Wraps to the start after the last entry. Example with 3 entries: -1, 0, 1, 2, 0,
                // and so on.
                if (nCurrentMessageIndex == oMessageList.Count - 1)
                {
                    nCurrentMessageIndex = 0;
                }
                else
                {
                    nCurrentMessageIndex += 1;
                }

                sText = oMessageList[nCurrentMessageIndex].sMessage;

                if (!oMessageList[nCurrentMessageIndex].bIsFile)
                {
                    //It is a text message
                    using (var font = new Font((string)cboFont.Items[cboFont.SelectedIndex], (float)txtFontSize.Value, getFontStyle()))
                    {
                        // CreateImageFromTextToFit may change the text through ref, and the line
                        // below stores the result in the playlist, so later rounds reuse it.
                        using (Bitmap oBitmap = clsGlobal.CreateImageFromTextToFit(ref sText, font, pnlTextColour.BackColor, pnlBackground.BackColor))
                        {
                            oMessageList[nCurrentMessageIndex].sMessage = sText;

                            oMsgForm.Location = getMessageLocation(oBitmap);
                            // Converts visibility from percent to a 0–255 alpha with integer
                            // maths. Example: 60 gives 60 × 255 / 100 = 153.
                            oMsgForm.SetupForm(oBitmap, (byte)(trkMessageVisibility.Value * 255 / 100));
                        }
                    }
                }
                else
                {
                    //It is a picture file
                    using (Bitmap oBitmap = (Bitmap)Bitmap.FromFile(sText))
                    {
                        oMsgForm.Location = getMessageLocation(oBitmap);
                        oMsgForm.SetupForm(oBitmap, (byte)(trkPictureVisibility.Value * 255 / 100));
                    }
                }
            }

            //Run it for x amount of time, as specified by the duration
            tmrMessageDuration.Interval = (int)txtMessageDuration.Value;
            // The duration setting is in milliseconds, e.g. 30 keeps the window up for 30 ms
            // before tmrMessageDuration_Tick closes it.
            tmrMessageDuration.Start();
        }
        catch (ApplicationException ex)
        {
            MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorBitmapText + ": " + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Error, clsGlobal.goCurrentLanguage);
        }
        catch (Exception ex)
        {
            MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorImageFileText + ": " + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Error, clsGlobal.goCurrentLanguage);
        }
    }

    /// <summary>
    /// Picks a top-left point on the primary screen from the selected location text; a text
    /// matching no row gives (0,0). Example for a 1920×1040 working area and a 400×100 bitmap: row
    /// 2 (760,470), row 3 (760,0), row 4 (1520,470), row 5 (760,940), row 6 (0,470).
    /// </summary>
    private Point getMessageLocation(Bitmap oBitmap)
    {
        Point oXY = new Point(0, 0);
        if (cboMessageLocation.SelectedValue.ToString() == clsGlobal.goCurrentLanguage.MessageLocation1Text)
        {
            // Row 1 is random: X and Y are drawn from 0 up to the free space, with the free space
            // set to 0 when the bitmap is wider or taller than the working area.
            oXY = new Point(clsGlobal.GetRandomNumber(0, (Screen.PrimaryScreen.WorkingArea.Width - oBitmap.Width) >= 0 ? Screen.PrimaryScreen.WorkingArea.Width - oBitmap.Width : 0), clsGlobal.GetRandomNumber(0, Screen.PrimaryScreen.WorkingArea.Height - oBitmap.Height >= 0 ? Screen.PrimaryScreen.WorkingArea.Height - oBitmap.Height : 0));
        }
        else if (cboMessageLocation.SelectedValue.ToString() == clsGlobal.goCurrentLanguage.MessageLocation2Text)
        {
            oXY = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - oBitmap.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2 - oBitmap.Height / 2);
        }
        else if (cboMessageLocation.SelectedValue.ToString() == clsGlobal.goCurrentLanguage.MessageLocation3Text)
        {
            oXY = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - oBitmap.Width / 2, 0);
        }
        else if (cboMessageLocation.SelectedValue.ToString() == clsGlobal.goCurrentLanguage.MessageLocation4Text)
        {
            oXY = new Point(Screen.PrimaryScreen.WorkingArea.Width - oBitmap.Width, Screen.PrimaryScreen.WorkingArea.Height / 2 - oBitmap.Height / 2);
        }
        else if (cboMessageLocation.SelectedValue.ToString() == clsGlobal.goCurrentLanguage.MessageLocation5Text)
        {
            oXY = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - oBitmap.Width / 2, Screen.PrimaryScreen.WorkingArea.Height - oBitmap.Height);
        }
        else if (cboMessageLocation.SelectedValue.ToString() == clsGlobal.goCurrentLanguage.MessageLocation6Text)
        {
            oXY = new Point(0, Screen.PrimaryScreen.WorkingArea.Height / 2 - oBitmap.Height / 2);
        }

        return oXY;
    }
    
    private void tmrMessageDuration_Tick(object sender, EventArgs e)
    {
        // Stops the timer right away, so each window is closed once per frequency tick.
        tmrMessageDuration.Stop();
        if (oMsgForm != null) oMsgForm.Close();
    }

    private void txtMessageFrequency_ValueChanged(object sender, EventArgs e)
    {
        // Only saved here; startStopApp reads the frequency into the timer on the next Start.
        clsGlobal.writeToRegistry(((NumericUpDown)sender).Name.Remove(0, 3), ((NumericUpDown)sender).Value.ToString(), RegistryValueKind.DWord);
    }

    private void txtMessageDuration_ValueChanged(object sender, EventArgs e)
    {
        clsGlobal.writeToRegistry(((NumericUpDown)sender).Name.Remove(0, 3), ((NumericUpDown)sender).Value.ToString(), RegistryValueKind.DWord);
    }

    #endregion

    #region Message Location

    private void cboMessageLocation_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Saves the index rather than the text, so the choice survives a change of language.
        clsGlobal.writeToRegistry(((ComboBox)sender).Name.Remove(0, 3), ((ComboBox)sender).SelectedIndex.ToString(), RegistryValueKind.DWord);
    }

    #endregion

    #region TabControl

    private void tcTabs_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The track bars belong to the form, not the Options page, so they are shown only while
        // that page is selected. BringToFront puts them above the tab control, their sibling.
        trkMessageVisibility.Visible = (tcTabs.SelectedTab == tpOptions);
        trkMessageVisibility.BringToFront();

        trkPictureVisibility.Visible = (tcTabs.SelectedTab == tpOptions);
        trkPictureVisibility.BringToFront();

        if (tcTabs.SelectedTab == tpPictures)
        {
            // Picture layout is refreshed whenever the Pictures tab is shown.
            PositionPictureLoop();
        }
    }

    #endregion

    #region Application Area, Show Messages

    private void niNotify_DoubleClick(object sender, EventArgs e)
    {
        restoreMinimizeApp();
    }

    /// <summary>
    /// Minimizing hides to the tray and turns the tray item into Restore; restoring turns it back
    /// into Minimize, realigns Start and re-lays the pictures once loading has finished. The
    /// language test skips this while no language is loaded yet. The height clamps then run on
    /// every resize.
    /// </summary>
    private void frmMain_Resize(object sender, EventArgs e)
    {
        if (clsGlobal.goCurrentLanguage != null)
        {
            //Mimimize / restore button text
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();

                mnuRestoreMinimize.Text = clsGlobal.goCurrentLanguage.RestoreButtonText;
                mnuRestoreMinimize.Image = Properties.Resources.restore16;
            }
            else
            {
                mnuRestoreMinimize.Text = clsGlobal.goCurrentLanguage.MinimizeButtonText;
                mnuRestoreMinimize.Image = Properties.Resources.minimize16;

                cmdStart.Left = tcTabs.Location.X + tcTabs.Width - cmdStart.Width; //Had to move this here, because after restoring obj height is not 0

                if (clsGlobal.gbFormLoaded)
                {
                    PositionPictureLoop();
                }
            }
        }

        //Don't let the listboxes go too small
        if (gbCategories.Height + 12 > tpMessages.Height)
        {
            gbCategories.Height = tpMessages.Height - 12;
            lstCategories.Height = gbCategories.Height - 55;
        }
        if (gbSubcategories.Height + 12 > tpMessages.Height)
        {
            gbSubcategories.Height = tpMessages.Height - 12;
            lstSubcategories.Height = gbSubcategories.Height - 55;
        }
        if (gbMessages.Height + 12 > tpMessages.Height)
        {
            gbMessages.Height = tpMessages.Height - 12;
            lstMessages.Height = gbMessages.Height - 55;
        }
    }

    private void mnuRestoreMinimize_Click(object sender, EventArgs e)
    {
        restoreMinimizeApp();
    }

    private void mnuStartStop_Click(object sender, EventArgs e)
    {
        startStopApp();
    }

    private void mnuExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void restoreMinimizeApp()
    {
        // A hidden window counts as minimized: under Mono the window state stays Normal when the
        // window is hidden right after it is set to Minimized
        if (WindowState == FormWindowState.Minimized || !this.Visible)
        {
            // Raised before Show so SetVisibleCore lets the form appear.
            bAllowVisible = true;
            this.Show();
            WindowState = FormWindowState.Normal;
        }
        else
        {
            WindowState = FormWindowState.Minimized;
            this.Hide();
        }
    }

    #endregion

    #region Application Options

    /// <summary>
    /// Only acts after load, so restoring the checkbox in the constructor never rewrites the Run
    /// key. Ticking writes the quoted executable path under the app name; the quotes keep a path
    /// with spaces as one command. Clearing the tick deletes that value.
    /// </summary>
    private void chkRunOnStartup_CheckedChanged(object sender, EventArgs e)
    {
        if (clsGlobal.gbFormLoaded)
        {
            if (((CheckBox)sender).Checked)
            {
                Registry.SetValue(clsGlobal.gsRegKeyRun, clsGlobal.gsAppName, "\"" + Path.Combine(Application.StartupPath, Path.GetFileName(Application.ExecutablePath)) + "\"", RegistryValueKind.String);
            }
            else
            {
                // Without the trailing backslash, so that Mono opens the same key that SetValue wrote to
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(clsGlobal.gsRegKeyRun.Replace(@"HKEY_CURRENT_USER\", "").TrimEnd('\\'), true))
                {
                    if (key != null) key.DeleteValue(clsGlobal.gsAppName);
                }
            }
        }
    }

    private void chkShowMessagesImmediately_CheckedChanged(object sender, EventArgs e)
    {
        // Stored as 1 or 0 under "ShowMessagesImmediately"; read only at the next startup.
        clsGlobal.writeToRegistry(((CheckBox)sender).Name.Remove(0, 3), ((CheckBox)sender).Checked ? "1" : "0", RegistryValueKind.DWord);
    }

    #endregion

    #region Categories

    private void cmdAddCategory_Click(object sender, EventArgs e)
    {
        // Index -1 means add. The null file name tells saveCategory to make a new file name from
        // the category text.
        loadAddEdit(-1, clsGlobal.goCurrentLanguage.CategoryText, "", null); //Add new category with index -1 
    }

    private void cmdEditCategory_Click(object sender, EventArgs e)
    {
        // Passes the row, its text and the matching file name from the parallel list.
        if (lstCategories.SelectedIndex > -1) loadAddEdit(lstCategories.SelectedIndex, clsGlobal.goCurrentLanguage.CategoryText, lstCategories.SelectedItem.ToString(), sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    /// <summary>
    /// Deletes the file first, so the lists change only if that succeeds. The file name entry is
    /// removed before the row, while SelectedIndex still points at it. Both trackers go to -1 and
    /// row 0 is selected again, so its subcategories and messages reload from disk.
    /// </summary>
    private void cmdDeleteCategory_Click(object sender, EventArgs e)
    {
        if (lstCategories.SelectedIndex > -1)
        {
            if (MessageBoxEx.Show(clsGlobal.goCurrentLanguage.DeleteCategoryText + " '" + lstCategories.SelectedItem.ToString() + "'" + Environment.NewLine + Environment.NewLine + clsGlobal.goCurrentLanguage.AreyouSureText + "?", clsGlobal.gsAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, clsGlobal.goCurrentLanguage) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex]) + ".xml");
                    sCategoryFileNames.RemoveAt(lstCategories.SelectedIndex);

                    //Start from scratch and reselect 1st item
                    nSelectedSubcategoryIndex = -1;
                    lstSubcategories.Items.Clear();
                    lstMessages.Items.Clear();
                    lstCategories.Items.RemoveAt(lstCategories.SelectedIndex);
                    nSelectedCategoryIndex = -1;
                    nSelectedSubcategoryIndex = -1;

                    if (lstCategories.Items.Count > 0) lstCategories.SelectedIndex = 0;
                    if (lstSubcategories.Items.Count > 0) lstSubcategories.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorDeleteCategoryText + ": " + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
                }
            }
        }
    }

    /// <summary>
    /// Takes the same index, text and file name that loadAddEdit passes to frmAddEdit. For a new
    /// category it builds a unique file name, then either creates an empty category or loads the
    /// existing one and renames it, updates the list, and saves.
    /// </summary>
    public void saveCategory(int nIndex, string sCategory, string sFilename)
    {
        //Generate filename
        if (sFilename == null)
        {
            sFilename = clsGlobal.removeIllegalPathCharacters(sCategory);

            //Make filename is unique
            int nCounter = 1;
            // Adds a counter to the cleaned name until no file matches. Example: "Work.xml"
            // exists, so "Work1" is tried, then "Work2". The counter always follows the cleaned
            // base name.
            if (File.Exists(Path.Combine(clsGlobal.gsCategoryPath, sFilename + ".xml")))
            {
                while (File.Exists(Path.Combine(clsGlobal.gsCategoryPath, sFilename + ".xml")))
                {
                    sFilename = clsGlobal.removeIllegalPathCharacters(sCategory) + nCounter.ToString();
                    nCounter++;
                }
            }
        }

        string sCategoryPath = Path.Combine(clsGlobal.gsCategoryPath, sFilename + ".xml");

        //Update or add node
        clsCategory oCategory;
        if (nIndex == -1) //Create a new category
        {
            oCategory = new clsCategory();
            oCategory.Subcategories = new List<clsSubcategory>();
        }
        else //Edit an existing category
        {
            oCategory = clsGlobal.LoadCategory(sCategoryPath, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
        }

        // Set before the new row is selected: the selection handler then uses this in-memory
        // object, because the new category's file is only written a few lines later.
        oCurrentCategory = oCategory;
        if (oCategory != null)
        {
            oCategory.CategoryName = sCategory;
            if (nIndex == -1)
            {
                lstCategories.Items.Add(sCategory);
                sCategoryFileNames.Add(sFilename);
                lstCategories.SelectedIndex = lstCategories.Items.Count - 1;
            }
            else
            {
                lstCategories.Items[nIndex] = sCategory;
            }

            clsGlobal.SaveCategory(sCategoryPath, oCategory);

            oCurrentCategory = null;
        }
    }

    #endregion

    #region Subcategories

    private void cmdAddSubcategory_Click(object sender, EventArgs e)
    {
        if (lstCategories.SelectedIndex > -1) loadAddEdit(-1, clsGlobal.goCurrentLanguage.SubcategoryText, "", sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    private void cmdEditSubcategory_Click(object sender, EventArgs e)
    {
        if (lstSubcategories.SelectedIndex > -1) loadAddEdit(lstSubcategories.SelectedIndex, clsGlobal.goCurrentLanguage.SubcategoryText, lstSubcategories.SelectedItem.ToString(), sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    /// <summary>
    /// Removes the selected subcategory from the file, recomputes the category's state from what
    /// remains, and reselects the first subcategory. The category state comes from the first
    /// subcategory's state, turning Indeterminate if any other differs, and Unchecked when none are
    /// left. Example: [Checked, Unchecked] gives Indeterminate; [Checked, Checked] gives Checked.
    /// </summary>
    private void cmdDeleteSubcategory_Click(object sender, EventArgs e)
    {
        if (lstSubcategories.SelectedIndex > -1)
        {
            if (MessageBoxEx.Show(clsGlobal.goCurrentLanguage.DeleteSubcategoryText + " '" + lstSubcategories.SelectedItem.ToString() + "'" + Environment.NewLine + Environment.NewLine + clsGlobal.goCurrentLanguage.AreyouSureText + "?", clsGlobal.gsAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, clsGlobal.goCurrentLanguage) == DialogResult.Yes)
            {
                try
                {
                    string sCategoryPath = Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex] + ".xml");
                    clsCategory oCategory = clsGlobal.LoadCategory(sCategoryPath, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
                    oCurrentCategory = oCategory;

                    if (oCategory != null)
                    {
                        oCategory.Subcategories.RemoveAt(lstSubcategories.SelectedIndex);
                        lstMessages.Items.Clear();
                        lstSubcategories.Items.RemoveAt(lstSubcategories.SelectedIndex);

                        //See what state the category must be in now. Indeterminate when some subcategories are checked while others are not.
                        CheckState oCheckState;

                        if (oCategory.Subcategories.Count > 0)
                        {
                            oCheckState = oCategory.Subcategories[0].Checked;
                        }
                        else
                        {
                            oCheckState = CheckState.Unchecked;
                        }

                        for (int i = 1; i < oCategory.Subcategories.Count; i++)
                        {
                            if (oCategory.Subcategories[i].Checked != oCheckState)
                            {
                                oCheckState = CheckState.Indeterminate;
                                break;
                            }
                        }

                        oCategory.Checked = oCheckState;
                        // With bUpdateBackwards false this only sets the category row's check box
                        // to the computed state.
                        itemCheckCategories(sCategoryPath, oCategory, lstCategories.SelectedIndex, oCheckState, false);



                        //Start from scratch and reselect 1st item
                        nSelectedSubcategoryIndex = -1;
                        // oCurrentCategory is still the edited object here, so the reselection
                        // shows the change before it is saved.
                        if (lstSubcategories.Items.Count > 0) lstSubcategories.SelectedIndex = 0;

                        clsGlobal.SaveCategory(sCategoryPath, oCategory);

                        oCurrentCategory = null;
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorDeleteSubcategoryText + ": " + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
                }
            }
        }
    }

    /// <summary>
    /// Adds or renames a subcategory in the given category file, then recomputes the category's
    /// check state from its subcategories, as the delete path does. Selecting a new row loads its
    /// messages from oCurrentCategory, which already holds the new subcategory with its empty
    /// message list.
    /// </summary>
    public void saveSubcategory(int nIndex, string sSubcategory, string sFilename)
    {
        string sCategoryPath = Path.Combine(clsGlobal.gsCategoryPath, sFilename + ".xml");

        //Update or add node
        clsCategory oCategory = clsGlobal.LoadCategory(sCategoryPath, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);

        oCurrentCategory = oCategory;
        if (oCategory != null)
        {
            if (nIndex == -1)
            {
                //Add new
                clsSubcategory oSubcategory = new clsSubcategory();
                oSubcategory.SubcategoryName = sSubcategory;
                oSubcategory.Messages = new List<clsMessage>();
                oCategory.Subcategories.Add(oSubcategory);
            }
            else
            {
                //Edit
                oCategory.Subcategories[nIndex].SubcategoryName = sSubcategory;                
            }

            if (nIndex == -1)
            {
                lstSubcategories.Items.Add(sSubcategory);
                lstSubcategories.SelectedIndex = lstSubcategories.Items.Count - 1;
            }
            else
            {
                lstSubcategories.Items[nIndex] = sSubcategory;
            }

            //See what state the category must be in now. Indeterminate when some subcategories are checked while others are not.
            CheckState oCheckState;
            if (oCategory.Subcategories.Count > 0)
            {
                oCheckState = oCategory.Subcategories[0].Checked;
            }
            else
            {
                oCheckState = CheckState.Unchecked;
            }

            for (int i = 1; i < oCategory.Subcategories.Count; i++)
            {
                if (oCategory.Subcategories[i].Checked != oCheckState)
                {
                    oCheckState = CheckState.Indeterminate;
                    break;
                }
            }

            oCategory.Checked = oCheckState;
            itemCheckCategories(sCategoryPath, oCategory, lstCategories.SelectedIndex, oCheckState, false);

            clsGlobal.SaveCategory(sCategoryPath, oCategory);

            oCurrentCategory = null;
        }
    }
    #endregion

    #region Messages

    private void cmdAddMessage_Click(object sender, EventArgs e)
    {
        // A subcategory must be selected; saveMessage adds to whichever subcategory is selected
        // when it runs.
        if (lstSubcategories.SelectedIndex > -1) loadAddEdit(-1, clsGlobal.goCurrentLanguage.MessageText, "", sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    private void cmdEditMessage_Click(object sender, EventArgs e)
    {
        if (lstMessages.SelectedIndex > -1) loadAddEdit(lstMessages.SelectedIndex, clsGlobal.goCurrentLanguage.MessageText, lstMessages.SelectedItem.ToString(), sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    /// <summary>
    /// Removes the selected message from its subcategory, lets updateBackwardsFromMessages
    /// recompute the subcategory and category states, then saves the whole category file.
    /// </summary>
    private void cmdDeleteMessage_Click(object sender, EventArgs e)
    {
        if (lstMessages.SelectedIndex > -1)
        {
            if (MessageBoxEx.Show(clsGlobal.goCurrentLanguage.DeleteMessageText + " '" + lstMessages.SelectedItem.ToString() + "'" + Environment.NewLine + Environment.NewLine + clsGlobal.goCurrentLanguage.AreyouSureText + "?", clsGlobal.gsAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, clsGlobal.goCurrentLanguage) == DialogResult.Yes)
            {
                try
                {
                    string sCategoryPath = Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex] + ".xml");
                    clsCategory oCategory = clsGlobal.LoadCategory(sCategoryPath, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
                    oCurrentCategory = oCategory;

                    if (oCategory != null)
                    {
                        oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages.RemoveAt(lstMessages.SelectedIndex);
                        lstMessages.Items.RemoveAt(lstMessages.SelectedIndex);
                        updateBackwardsFromMessages(sCategoryPath, oCategory);

                        clsGlobal.SaveCategory(sCategoryPath, oCategory);
                        oCurrentCategory = null;
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorDeleteMessageText + ": " + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
                }
            }
        }
    }

    /// <summary>
    /// Targets the subcategory at lstSubcategories.SelectedIndex, so the selection must not change
    /// while the add/edit dialog is open. sFilename names the category file, not the message.
    /// </summary>
    public void saveMessage(int nIndex, string sMessage, string sFilename)
    {
        string sCategoryPath = Path.Combine(clsGlobal.gsCategoryPath, sFilename + ".xml");

        //Update or add node
        clsCategory oCategory = clsGlobal.LoadCategory(sCategoryPath, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
        oCurrentCategory = oCategory;

        if (oCategory != null)
        {
            if (nIndex == -1)
            {
                //Add new
                clsMessage oMessage = new clsMessage();
                oMessage.Message = sMessage;
                oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages.Add(oMessage);
            }
            else
            {
                //Edit
                oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages[nIndex].Message = sMessage;
            }

            if (nIndex == -1)
            {
                lstMessages.Items.Add(sMessage);
                lstMessages.SelectedIndex = lstMessages.Items.Count - 1;
            }
            else
            {
                lstMessages.Items[nIndex] = sMessage;
            }

            updateBackwardsFromMessages(sCategoryPath, oCategory);
            clsGlobal.SaveCategory(sCategoryPath, oCategory);

            oCurrentCategory = null;
        }
    }

    /// <summary>
    /// Recomputes states bottom-up for the selected subcategory: its state comes from its messages
    /// (first message's state, Indeterminate on any difference, Unchecked if empty), then the
    /// category's comes from all subcategories the same way. Needs at least one subcategory, which
    /// a selected subcategory guarantees. Example: messages [Checked, Checked, Unchecked] make the
    /// subcategory Indeterminate, and so the category too.
    /// </summary>
    private void updateBackwardsFromMessages(string sCategoryPathFilename, clsCategory oCategory)
    {
        //See what state the subcategory must be in now. Indeterminate when some messages are checked while others are not.
        CheckState oCheckState;
        if (oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages.Count > 0)
        {
            oCheckState = oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages[0].Checked;
        }
        else
        {
            oCheckState = CheckState.Unchecked;
        }

        for (int i = 1; i < oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages.Count; i++)
        {
            if (oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages[i].Checked != oCheckState)
            {
                oCheckState = CheckState.Indeterminate;
                break;
            }
        }

        oCategory.Subcategories[lstSubcategories.SelectedIndex].Checked = oCheckState;

        //Now redo the category check, which is based on subcategories
        CheckState oCategoryCheckState = oCategory.Subcategories[0].Checked;
        for (int j = 1; j < oCategory.Subcategories.Count; j++)
        {
            if (oCategory.Subcategories[j].Checked != oCategoryCheckState)
            {
                oCategoryCheckState = CheckState.Indeterminate;
                break;
            }
        }

        oCategory.Checked = oCategoryCheckState;

        itemCheckSubcategories(sCategoryPathFilename, oCategory, lstSubcategories.SelectedIndex, oCheckState, false);
        itemCheckCategories(sCategoryPathFilename, oCategory, lstCategories.SelectedIndex, oCategoryCheckState, false);
    }

    #endregion

    #region Listbox Events

    /// <summary>
    /// Opens the add/edit dialog modally with the target index (-1 for new), the localized type
    /// text, the current text and the category file name. isValueUnique later tells the type apart
    /// by comparing against the same localized strings.
    /// </summary>
    private void loadAddEdit(int nIndex, string sType, string sValue, string sFilename)
    {
        frmAddEdit oAdd = new frmAddEdit();
        oAdd.nIndex = nIndex;
        oAdd.sType = sType;
        oAdd.sValue = sValue;
        oAdd.sFilename = sFilename;
        oAdd.oCallingForm = this;
        
        oAdd.ShowDialog();
    }

    /// <summary>
    /// Acts only when the index really changed. It reuses oCurrentCategory when a caller has set
    /// it, otherwise loads the file and releases it at the end, after the nested subcategory
    /// selection, so that handler reuses the same object. Each subcategory row gets its check state
    /// with bUpdateBackwards true, which for Checked or Unchecked also sets its messages in memory.
    /// </summary>
    private void lstCategories_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (nSelectedCategoryIndex != lstCategories.SelectedIndex)
        {
            nSelectedCategoryIndex = lstCategories.SelectedIndex;

            if (lstCategories.SelectedIndex > -1)
            {
                bool bUnloadCategory = false;
                if (oCurrentCategory == null)
                {
                    oCurrentCategory = clsGlobal.LoadCategory(Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex] + ".xml"), clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
                    bUnloadCategory = true;
                }

                if (oCurrentCategory != null)
                {
                    nSelectedSubcategoryIndex = -1;
                    lstSubcategories.Items.Clear();
                    lstMessages.Items.Clear();

                    for (int i = 0; i < oCurrentCategory.Subcategories.Count; i++)
                    {
                        lstSubcategories.Items.Add(oCurrentCategory.Subcategories[i].SubcategoryName);
                        itemCheckSubcategories(Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex] + ".xml"), oCurrentCategory, lstSubcategories.Items.Count - 1, oCurrentCategory.Subcategories[i].Checked, true);
                    }
                    if (lstSubcategories.Items.Count > 0) lstSubcategories.SelectedIndex = 0;

                }

                if (bUnloadCategory) oCurrentCategory = null;
            }
        }
    }

    /// <summary>
    /// Refills the messages of the selected subcategory, using the borrowed or freshly loaded
    /// category. Each message goes through itemCheckMessages, which also recomputes the subcategory
    /// and category rows from the in-memory states.
    /// </summary>
    private void lstSubcategories_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (nSelectedSubcategoryIndex != lstSubcategories.SelectedIndex)
        {
            nSelectedSubcategoryIndex = lstSubcategories.SelectedIndex;

            if (lstSubcategories.SelectedIndex > -1)
            {
                bool bUnloadCategory = false;
                if (oCurrentCategory == null)
                {
                    oCurrentCategory = clsGlobal.LoadCategory(Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex] + ".xml"), clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
                    bUnloadCategory = true;
                }

                if (oCurrentCategory != null)
                {
                    lstMessages.Items.Clear();
                    for (int i = 0; i < oCurrentCategory.Subcategories[lstSubcategories.SelectedIndex].Messages.Count; i++)
                    {
                        lstMessages.Items.Add(oCurrentCategory.Subcategories[lstSubcategories.SelectedIndex].Messages[i].Message);
                        itemCheckMessages(Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex] + ".xml"), oCurrentCategory, lstMessages.Items.Count - 1, oCurrentCategory.Subcategories[lstSubcategories.SelectedIndex].Messages[i].Checked);
                    }
                }

                if (bUnloadCategory) oCurrentCategory = null;
            }
        }
    }

    private void lstCategories_ItemCheck(object sender, ItemCheckEventArgs e)
    {
        // Undoes every check change the list box makes on its own, such as clicks or the space
        // bar. Only code that raises bAllowItemCheck can change a state, which keeps the three
        // levels consistent. The two handlers below do the same.
        if (!bAllowItemCheck) e.NewValue = e.CurrentValue;
    }

    /// <summary>
    /// Sets the category row's check box. With bUpdateBackwards it also writes the state into the
    /// object and, unless it is Indeterminate, copies it down to every subcategory and message in
    /// memory and to the visible subcategory and message rows. Saving is left to the caller.
    /// </summary>
    private void itemCheckCategories(string sCategoryPathFilename, clsCategory oCategory, int nIndex, CheckState oCheckState, bool bUpdateBackwards)
    {
        //We can't see indeterminate set from a control, but since we're coding both manually we can assume a category math the indeterminate setting due to its subcategories not being equal
        if (bUpdateBackwards && oCategory != null)
        {
            oCategory.Checked = oCheckState;

            if (oCheckState != CheckState.Indeterminate)
            {
                for (int i = 0; i < oCategory.Subcategories.Count; i++)
                {
                    oCategory.Subcategories[i].Checked = oCheckState;
                    for (int j = 0; j < oCategory.Subcategories[i].Messages.Count; j++)
                    {
                        oCategory.Subcategories[i].Messages[j].Checked = oCheckState;
                    }
                }

                bAllowItemCheck = true;
                for (int i = 0; i < lstSubcategories.Items.Count; i++)
                {
                    lstSubcategories.SetItemCheckState(i, oCheckState);

                    for (int j = 0; j < lstMessages.Items.Count; j++)
                    {
                        lstMessages.SetItemCheckState(j, oCheckState);
                    }
                }
                bAllowItemCheck = false;
            }
        }

        bAllowItemCheck = true;
        lstCategories.SetItemCheckState(nIndex, oCheckState);
        bAllowItemCheck = false;
    }

    private void lstSubcategories_ItemCheck(object sender, ItemCheckEventArgs e)
    {
        if (!bAllowItemCheck) e.NewValue = e.CurrentValue;
    }

    /// <summary>
    /// Sets one subcategory row. With bUpdateBackwards it writes the state into that subcategory,
    /// copies Checked or Unchecked down to its messages and the visible message rows, then
    /// recomputes the category state from all subcategories and shows it on the selected category
    /// row.
    /// </summary>
    private void itemCheckSubcategories(string sCategoryPathFilename, clsCategory oCategory, int nIndex, CheckState oCheckState, bool bUpdateBackwards)
    {
        //We can't see indeterminate set from a control, but since we're coding both manually we can assume a subcategory math the indeterminate setting due to its messages not being equal, or subcategories not being equal
        if (bUpdateBackwards && oCategory != null)
        {
            oCategory.Subcategories[nIndex].Checked = oCheckState;

            if (oCheckState != CheckState.Indeterminate)
            {
                for (int j = 0; j < oCategory.Subcategories[nIndex].Messages.Count; j++)
                {
                    oCategory.Subcategories[nIndex].Messages[j].Checked = oCheckState;
                }

                bAllowItemCheck = true;
                for (int j = 0; j < lstMessages.Items.Count; j++)
                {
                    lstMessages.SetItemCheckState(j, oCheckState);
                }
                bAllowItemCheck = false;
            }

            //See what state the category must be in now. Indeterminate when some subcategories are checked while others are not.
            CheckState oCategoryCheckState = oCategory.Subcategories[0].Checked;
            for (int i = 1; i < oCategory.Subcategories.Count; i++)
            {
                if (oCategory.Subcategories[i].Checked != oCategoryCheckState)
                {
                    oCategoryCheckState = CheckState.Indeterminate;
                    break;
                }
            }

            oCategory.Checked = oCategoryCheckState;
            itemCheckCategories(sCategoryPathFilename, oCategory, lstCategories.SelectedIndex, oCategoryCheckState, false);
        }

        bAllowItemCheck = true;
        lstSubcategories.SetItemCheckState(nIndex, oCheckState);
        bAllowItemCheck = false;
    }

    private void lstMessages_ItemCheck(object sender, ItemCheckEventArgs e)
    {
        if (!bAllowItemCheck) e.NewValue = e.CurrentValue;
    }

    /// <summary>
    /// Writes one message's state into the selected subcategory, recomputes the states above it
    /// through updateBackwardsFromMessages, then sets the message row.
    /// </summary>
    private void itemCheckMessages(string sCategoryPathFilename, clsCategory oCategory, int nIndex, CheckState oCheckState)
    {
        if ((oCategory != null))
        {
            oCategory.Subcategories[lstSubcategories.SelectedIndex].Messages[nIndex].Checked = oCheckState;

            updateBackwardsFromMessages(sCategoryPathFilename, oCategory);
        }

        bAllowItemCheck = true;
        lstMessages.SetItemCheckState(nIndex, oCheckState);
        bAllowItemCheck = false;
    }

    /// <summary>
    /// Shared by all three lists; a click toggles only when it lands on a check glyph.
    /// </summary>
    private void ListBox_MouseClick(object sender, MouseEventArgs e)
    {
        checkInSingleClick((CheckedListBox)sender, e.Location);
    }

    /// <summary>
    /// Works out where the check glyph is drawn: glyph width from CheckBoxRenderer, centred
    /// vertically, 1 pixel in from the item edge, and mirrored for right-to-left. Example: an item
    /// 16 high with a 13-pixel glyph gives yOffset 1, so the glyph rectangle is (x+1, y+1, 13, 13).
    /// A hit loads the selected category, toggles the clicked level and saves the whole file.
    /// </summary>
    private void checkInSingleClick(CheckedListBox oCheckedListBox, Point oLocation)
    {
        int xPos = 1; // add or minus to get checkbox exactly where you want it
        int nItemIndex = oCheckedListBox.IndexFromPoint(oLocation);
        if (nItemIndex != ListBox.NoMatches)
        {
            Rectangle itemRect = oCheckedListBox.GetItemRectangle(nItemIndex);
            int checkBoxSize = 0;

            CheckBoxState oCheckBoxState;
            CheckState chk = oCheckedListBox.GetItemCheckState(nItemIndex);
            switch (chk)
            {
                case CheckState.Checked:
                    oCheckBoxState = CheckBoxState.CheckedNormal;
                    break;
                case CheckState.Indeterminate:
                    oCheckBoxState = CheckBoxState.MixedNormal;
                    break;
                default:
                    oCheckBoxState = CheckBoxState.UncheckedNormal;
                    break;
            }

            using (Graphics g = this.CreateGraphics())
            {
                checkBoxSize = CheckBoxRenderer.GetGlyphSize(g, oCheckBoxState).Width;
            }

            int yOffset = Math.Max(((itemRect.Height - checkBoxSize) / 2), 0);
            if ((yOffset + checkBoxSize) > itemRect.Height)
                yOffset = (itemRect.Height - checkBoxSize);

            Rectangle checkRectangle = new Rectangle(itemRect.X + xPos, itemRect.Y + yOffset, checkBoxSize, checkBoxSize);

            if (RightToLeft == RightToLeft.Yes)
                checkRectangle.X = (itemRect.X + itemRect.Width) - checkBoxSize - xPos;

            if (checkRectangle.Contains(oLocation))
            {
                string sCategoryPath = Path.Combine(clsGlobal.gsCategoryPath, sCategoryFileNames[lstCategories.SelectedIndex] + ".xml");
                clsCategory oCategory = clsGlobal.LoadCategory(sCategoryPath, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
                oCurrentCategory = oCategory;
                switch (oCheckedListBox.Name)
                {
                    case "lstCategories":
                        // GetItemChecked is true for both Checked and Indeterminate, so those
                        // become Unchecked and Unchecked becomes Checked.
                        itemCheckCategories(sCategoryPath, oCategory, nItemIndex, (oCheckedListBox.GetItemChecked(nItemIndex) ? CheckState.Unchecked : CheckState.Checked), true);
                        break;
                    case "lstSubcategories":
                        itemCheckSubcategories(sCategoryPath, oCategory, nItemIndex, (oCheckedListBox.GetItemChecked(nItemIndex) ? CheckState.Unchecked : CheckState.Checked), true);
                        break;
                    case "lstMessages":
                        itemCheckMessages(sCategoryPath, oCategory, nItemIndex, (oCheckedListBox.GetItemChecked(nItemIndex) ? CheckState.Unchecked : CheckState.Checked));
                        break;
                    default:
                        break;
                }

                clsGlobal.SaveCategory(sCategoryPath, oCategory);
                oCurrentCategory = null;
            }
        }
    }

    private void lstCategories_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        // Only a double-click on an item opens the editor; a click on empty space below the items
        // does nothing.
        if (((CheckedListBox)sender).IndexFromPoint(e.Location) > -1) loadAddEdit(lstCategories.SelectedIndex, clsGlobal.goCurrentLanguage.CategoryText, lstCategories.SelectedItem.ToString(), sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    private void lstSubcategories_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (((CheckedListBox)sender).IndexFromPoint(e.Location) > -1) loadAddEdit(lstSubcategories.SelectedIndex, clsGlobal.goCurrentLanguage.SubcategoryText, lstSubcategories.SelectedItem.ToString(), sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    private void lstMessages_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (((CheckedListBox)sender).IndexFromPoint(e.Location) > -1) loadAddEdit(lstMessages.SelectedIndex, clsGlobal.goCurrentLanguage.MessageText, lstMessages.SelectedItem.ToString(), sCategoryFileNames[lstCategories.SelectedIndex]);
    }

    /// <summary>
    /// Chooses the list by the localized type text and reports a duplicate when any other row has
    /// exactly the same text (case-sensitive). The row being edited (nIndex) is skipped, so keeping
    /// a name is allowed; for an add nIndex is -1, so any match is a duplicate.
    /// </summary>
    public bool isValueUnique(string sType, string sValue, int nIndex)
    {
        bool bIsValueUnique = true;
        CheckedListBox.ObjectCollection oCollection = null;

        if (sType == clsGlobal.goCurrentLanguage.CategoryText)
        {
            oCollection = lstCategories.Items;
        }
        else if (sType == clsGlobal.goCurrentLanguage.SubcategoryText)
        {
            oCollection = lstSubcategories.Items;
        }
        else if (sType == clsGlobal.goCurrentLanguage.MessageText)
        {
            oCollection = lstMessages.Items;
        }

        for (int i = 0; i < oCollection.Count; i++)
        {
            if (sValue == oCollection[i].ToString() && i != nIndex)
            {
                bIsValueUnique = false;
                break;
            }
        }

        return bIsValueUnique;
    }

    #endregion

    #region Pictures Tab

    /// <summary>
    /// Loads the chosen image, passing the form's DPI, and stores it as a new picture XML whose
    /// file name is unique in the same way as categories, with the picture Unchecked. The new box's
    /// path is the original file's, so double-click and playback use that file. Clones are passed
    /// on because the using disposes oBitmap.
    /// </summary>
    private void cmdAddPicture_Click(object sender, EventArgs e)
    {
        OpenFileDialog oFd = new OpenFileDialog();
        
        if (oFd.ShowDialog() == DialogResult.OK)
        {
            try
            {
                using (Bitmap oBitmap = (Bitmap)clsGlobal.GetImageFromFileWithoutLock(oFd.FileName, fDPI))
                {
                    string sFilename = clsGlobal.removeIllegalPathCharacters(Path.GetFileNameWithoutExtension(oFd.FileName));

                    int nCounter = 1;
                    if (File.Exists(Path.Combine(clsGlobal.gsPicturePath, sFilename + ".xml")))
                    {

                        while (File.Exists(Path.Combine(clsGlobal.gsPicturePath, sFilename + ".xml")))
                        {
                            sFilename = clsGlobal.removeIllegalPathCharacters(Path.GetFileNameWithoutExtension(oFd.FileName)) + nCounter.ToString();
                            nCounter++;
                        }
                    }

                    string sPicturePath = Path.Combine(clsGlobal.gsPicturePath, sFilename + ".xml");

                    clsPicture oPicture = new clsPicture();
                    // The extension goes to BitmapToByteArray with the bitmap and is also saved,
                    // so startup can recreate a temp file of the same type.
                    oPicture.Picture = clsGlobal.BitmapToByteArray((Bitmap)oBitmap.Clone(), Path.GetExtension(oFd.FileName));
                    oPicture.FileExtension = Path.GetExtension(oFd.FileName);
                    oPicture.Checked = CheckState.Unchecked;
                    clsGlobal.SavePicture(sPicturePath, oPicture);

                    sPictureFileNames.Add(Path.GetFileNameWithoutExtension(sPicturePath));
                    CreatePicturebox(oFd.FileName, (Bitmap)oBitmap.Clone(), CheckState.Unchecked, Path.GetExtension(oFd.FileName));
                    PositionPictureLoop();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorImageFileText + ": " + Path.GetFileName(oFd.FileName) + Environment.NewLine + Environment.NewLine + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
            }
        }
    }

    /// <summary>
    /// Opens the picture's file with Process.Start; the path is the Tag minus its alpha suffix.
    /// Failures, such as no program for that file type, are shown rather than thrown.
    /// </summary>
    private void Picturebox_DoubleClick(object sender, EventArgs e)
    {
        PictureBox oPictureBox = (PictureBox)sender;

        if (oPictureBox.Tag != null)
        {
            try
            {
                Process oProcess = new Process();
                oProcess.StartInfo.FileName = Path.Combine(clsGlobal.gsPicturePath, oPictureBox.Tag.ToString().Substring(0, oPictureBox.Tag.ToString().LastIndexOf("-")));
                oProcess.Start();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
            }
        }
    }

    /// <summary>
    /// Dims the picture by setting the Tag's alpha to 0.5 and repainting, then moves the shared
    /// delete button onto this picture, flush with its top-right corner.
    /// </summary>
    private void Picturebox_MouseEnter(object sender, EventArgs e)
    {
        //Add greyscale
        PictureBox oPictureBox = (PictureBox)sender;
        oPictureBox.Tag = oPictureBox.Tag.ToString().Substring(0, oPictureBox.Tag.ToString().LastIndexOf("-")) + "-0.5";
        oPictureBox.Invalidate();

        //Make delete button appear
        pbDelete.Image = Properties.Resources.deletepicture16;
        pbDelete.Parent = oPictureBox;
        pbDelete.Size = Properties.Resources.deletepicture16.Size;
        pbDelete.Location = new Point(oPictureBox.Width - Properties.Resources.deletepicture16.Width, 0);
        pbDelete.Show();
    }

    /// <summary>
    /// Moving onto the delete button, a child of the picture, also raises MouseLeave here, so the
    /// highlight is kept when that button is what lies under the mouse.
    /// </summary>
    private void Picturebox_MouseLeave(object sender, EventArgs e)
    {
        PictureBox oPictureBox = (PictureBox)sender;
        Control ctrlChild = clsGlobal.getYoungestChildUnderMouse(oPictureBox);
        if (ctrlChild == null || ctrlChild.Name != "pbDelete") //It's going to be null when left where I want, but will be the picture again when right click since it's on top
        {
            ResetPicturebox(oPictureBox);
        }
    }

    /// <summary>
    /// Sets the alpha back to 1.0 and repaints; takes the delete button away only if it sits on
    /// this picture.
    /// </summary>
    private void ResetPicturebox(PictureBox pb)
    {
        if (pb != null)
        {
            pb.Tag = pb.Tag.ToString().Substring(0, pb.Tag.ToString().LastIndexOf("-")) + "-1.0";
            pb.Invalidate();

            //Remove the delete button
            if (pbDelete != null && pbDelete.Parent == pb)
            {
                pbDelete.Parent = null; //When you just remove label this makes it permanant instead of dissolving when you take mouse over it, so remove it's parent instead
                pbDelete.Hide();
            }
        }
    }

    /// <summary>
    /// Reads the three characters after the Tag's last '-' as an invariant-culture number ("0.5" or
    /// "1.0") and scales red, green and blue by it, leaving alpha alone. Example: at 0.5 a pixel
    /// (200,100,50) draws as (100,50,25). The image is stretched over the whole box.
    /// </summary>
    private void Picturebox_Paint(object sender, PaintEventArgs e)
    {
        PictureBox oPictureBox = (PictureBox)sender;

        float fAlpha = Convert.ToSingle(oPictureBox.Tag.ToString().Substring(oPictureBox.Tag.ToString().LastIndexOf("-") + 1, 3), CultureInfo.InvariantCulture);

        //Create the color matrix:
        System.Drawing.Imaging.ImageAttributes att = new System.Drawing.Imaging.ImageAttributes();
        float z = 0;
        att.SetColorMatrix(new System.Drawing.Imaging.ColorMatrix(new[]{
            new[]{fAlpha, z, z, z, z},
            new[]{z, fAlpha, z, z, z},
            new[]{z, z, fAlpha, z, z},
            new[]{z, z, z, 1f, z},
            new[]{z, z, z, z, 1f}}));

        //Draw the image onto the form:
        e.Graphics.DrawImage(oPictureBox.Image, new Rectangle(0, 0, oPictureBox.Size.Width, oPictureBox.Size.Height), 0, 0, oPictureBox.Image.Width, oPictureBox.Image.Height, System.Drawing.GraphicsUnit.Pixel, att);
        att.Dispose();
    }

    /// <summary>
    /// The picture's index comes from its name, e.g. "pbPicture3" gives 3, which selects the XML to
    /// delete. Later boxes and check boxes are renamed one lower so names keep matching list
    /// indexes. Example: deleting 1 of 0 to 3 renames 2 to 1 and 3 to 2. The lists themselves
    /// shrink only after the file is gone.
    /// </summary>
    private void pbDelete_Click(object sender, EventArgs e)
    {
        PictureBox oPictureBox = (PictureBox)((PictureBox)sender).Parent;
        string sTagNo = oPictureBox.Name.Replace("pbPicture", "");

        if (MessageBoxEx.Show(clsGlobal.goCurrentLanguage.DeletePictureQuestionText + "." + Environment.NewLine + Environment.NewLine + clsGlobal.goCurrentLanguage.AreyouSureText + "?", clsGlobal.gsAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, clsGlobal.goCurrentLanguage) == DialogResult.Yes)
        {
            int nTagNo = int.Parse(sTagNo);

            try
            {
                File.Delete(Path.Combine(clsGlobal.gsPicturePath, sPictureFileNames[nTagNo] + ".xml"));
                sPictureFileNames.RemoveAt(nTagNo);

                for (int i = 0; i < oPictures.Count; i++)
                {
                    if (int.Parse(oPictures[i].Name.Replace("pbPicture", "")) > nTagNo)
                    {
                        oPictures[i].Name = "pbPicture" + (int.Parse(oPictures[i].Name.Replace("pbPicture", "")) - 1).ToString();
                        oCheckBoxes[i].Name = "chkPicture" + (int.Parse(oCheckBoxes[i].Name.Replace("chkPicture", "")) - 1).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorDeletePictureText + ": " + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
                // The picture stays, as its file does
                ResetPicturebox(oPictureBox);
                return;
            }

            //Remove the delete button
            pbDelete.Parent = null; //When you just remove label this makes it permanant instead of dissolving when you take mouse over it, so remove it's parent instead
            pbDelete.Hide();

            // Disposing the box and its check box also removes them from pnlPictures before the
            // lists drop them at the same index.
            oPictures[nTagNo].Dispose();
            oPictures.RemoveAt(nTagNo);

            oCheckBoxes[nTagNo].Dispose();
            oCheckBoxes.RemoveAt(nTagNo);

            PositionPictureLoop();
        }
        else
        {
            ResetPicturebox(oPictureBox);
        }
    }

    /// <summary>
    /// Swaps in the hover icon and the hand cursor while the mouse is on the delete button.
    /// </summary>
    private void pbDelete_MouseEnter(object sender, EventArgs e)
    {
        ((PictureBox)sender).Image = Properties.Resources.deletepicturehover16;
        this.Cursor = Cursors.Hand;
    }

    private void pbDelete_MouseLeave(object sender, EventArgs e)
    {
        PictureBox oPictureBox = (PictureBox)sender;
        // Finds what lies under the mouse within the picture panel once it leaves the delete
        // button.
        Control ctrl = pnlPictures.GetChildAtPoint(pnlPictures.PointToClient(Cursor.Position), GetChildAtPointSkip.None);

        //The youngest child control of the picture obj will crop up as null when the picture doesn't have focus any more, so catch this
        //The delete pbx had no control under it when user when left where I would like rather than a picture under it, or was nothing at all, and catch either condition
        if ((ctrl == null && oPictureBox.Parent != null) || (ctrl != null && ctrl is PictureBox))
        {
            // Ends the parent picture's highlight whether the mouse went to empty space or onto a
            // picture.
            ResetPicturebox((PictureBox)oPictureBox.Parent);
        }

        oPictureBox.Image = Properties.Resources.deletepicture16;
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Chooses a temp path made of an optional number prefix, a random name and the extension.
    /// While a candidate exists, the prefix counts up from "1", with a new random name each try. It
    /// records the final path and creates it as an empty file with its handle closed, ready for
    /// File.WriteAllBytes.
    /// </summary>
    private void CreateTempFile(string sExtension)
    {
        bool bLoop = true;
        string sNumber = "";

        while (bLoop)
        {
            bLoop = File.Exists(Path.Combine(Path.GetTempPath(), sNumber + Path.GetRandomFileName() + sExtension));
            if (bLoop)
            {
                if (string.IsNullOrEmpty(sNumber))
                {
                    sNumber = "1";
                }
                else
                {
                    sNumber = (Convert.ToInt32(sNumber) + 1).ToString();
                }
            }
        }

        oTempFiles.Add(Path.Combine(Path.GetTempPath(), sNumber + Path.GetRandomFileName() + sExtension));
        File.Create(oTempFiles[oTempFiles.Count - 1]).Close();
    }

    /// <summary>
    /// PNG and GIF images first pass through RemoveImageTransparancy. Adds a 150×150 stretched box
    /// named by its index, with Tag = path + "-1.0", and a 150×24 check box below it, both at (0,0)
    /// until PositionPictures places them. CheckState is set before CheckedChanged is attached, so
    /// loading does not write to the picture files.
    /// </summary>
    private void CreatePicturebox(string sFilename, Image oImage, CheckState oCheckState, string sFileExtension)
    {
        string sExt = sFileExtension.ToLower();
        if (sExt == ".png" || sExt == ".gif")
        {
            oImage = clsGlobal.RemoveImageTransparancy((Bitmap)oImage);
        }

        //Create picture
        oPictures.Add(new PictureBox());
        oPictures[oPictures.Count - 1].Name = "pbPicture" + (oPictures.Count - 1).ToString();
        oPictures[oPictures.Count - 1].Location = new Point(0, 0);
        oPictures[oPictures.Count - 1].Size = new Size(150, 150);
        oPictures[oPictures.Count - 1].Image = oImage;
        oPictures[oPictures.Count - 1].SizeMode = PictureBoxSizeMode.StretchImage;
        oPictures[oPictures.Count - 1].Tag = sFilename + "-1.0"; //init with an alpha of 1.0
        oPictures[oPictures.Count - 1].DoubleClick += new System.EventHandler(Picturebox_DoubleClick);
        oPictures[oPictures.Count - 1].MouseEnter += new System.EventHandler(Picturebox_MouseEnter);
        oPictures[oPictures.Count - 1].MouseLeave += new System.EventHandler(Picturebox_MouseLeave);
        oPictures[oPictures.Count - 1].Paint += new System.Windows.Forms.PaintEventHandler(Picturebox_Paint);
        pnlPictures.Controls.AddRange(new System.Windows.Forms.Control[] {
            oPictures[oPictures.Count - 1]});

        //Create checkbox
        oCheckBoxes.Add(new CheckBox());
        oCheckBoxes[oCheckBoxes.Count - 1].Name = "chkPicture" + (oCheckBoxes.Count - 1).ToString();
        oCheckBoxes[oCheckBoxes.Count - 1].Location = new Point(0, 0);
        oCheckBoxes[oCheckBoxes.Count - 1].AutoSize = false;
        oCheckBoxes[oCheckBoxes.Count - 1].Size = new Size(150, 24);
        oCheckBoxes[oCheckBoxes.Count - 1].CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
        oCheckBoxes[oCheckBoxes.Count - 1].CheckState = oCheckState;
        oCheckBoxes[oCheckBoxes.Count - 1].CheckedChanged += new System.EventHandler(chkPicture_CheckedChanged);
        pnlPictures.Controls.AddRange(new System.Windows.Forms.Control[] {
            oCheckBoxes[oCheckBoxes.Count - 1]});
    }

    /// <summary>
    /// Calls PositionPictures again for as long as it returns true.
    /// </summary>
    private void PositionPictureLoop()
    {
        while (PositionPictures())
        {
            //Keep going until no resize scrollbar width problems
        }
    }

    /// <summary>
    /// Lays out the picture boxes with their check boxes below them, after scrolling the panel back
    /// to the top so locations start at the panel's origin. When all pictures fit in one row they
    /// are placed side by side; otherwise each row holds (panel width - scroll bar width) / picture
    /// width of them. Example: panel 762, scroll bar 17 gives 745 / 150 = 4 per row.
    /// </summary>
    private bool PositionPictures()
    {
        bool bResizeAgain = false;

        if (oPictures != null && oPictures.Count > 0)
        {
            int nWidth = pnlPictures.Width;
            int nHeight = pnlPictures.Height;
            Point oLocation = new Point(0, 0);
            int nTotal = oPictures.Count;

            pnlPictures.VerticalScroll.Value = 0;

            //Position them
            if (nTotal > 0 && nWidth > 0)
            {
                if ((nTotal * oPictures[0].Width) > nWidth)
                {
                    //Wrap into 2 lines
                    int nWrap = (nWidth - SystemInformation.VerticalScrollBarWidth) / oPictures[0].Width;

                    #region Picturebox Position
                    for (int i = 0; i <= oPictures.Count - 1; i++)
                    {
                        oPictures[i].Location = oLocation;
                        oCheckBoxes[i].Location = new Point(oLocation.X, oLocation.Y + oPictures[i].Height);

                        // Starts a new row after each group of nWrap pictures, one picture height
                        // lower. With 4 per row it breaks after indexes 3, 7, 11.
                        if (i > 0 && (i + 1) % nWrap == 0)
                        {
                            oLocation = new Point(0, oLocation.Y + oPictures[i].Height);
                        }
                        else
                        {
                            oLocation = (new Point(oLocation.X + oPictures[i].Width, oLocation.Y));
                        }
                    }
                    #endregion
                }
                else
                {
                    //Wrap into 1 big line
                    #region Picturebox Position
                    for (int i = 0; i <= oPictures.Count - 1; i++)
                    {
                        oPictures[i].Location = oLocation;
                        oCheckBoxes[i].Location = new Point(oLocation.X, oLocation.Y + oPictures[i].Height);

                        oLocation = new Point(oLocation.X + oPictures[i].Width, oLocation.Y);
                    }
                    #endregion
                }
            }
        }

        return bResizeAgain;
    }

    /// <summary>
    /// The number in the check box's name selects the picture file, e.g. "chkPicture2" gives
    /// sPictureFileNames[2]. The picture is loaded, given the new state and saved.
    /// </summary>
    private void chkPicture_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox oCheckBox = (CheckBox)sender;
        string sPicturePath = Path.Combine(clsGlobal.gsPicturePath, sPictureFileNames[int.Parse(oCheckBox.Name.Replace("chkPicture", ""))] + ".xml");
        clsPicture oPicture = clsGlobal.LoadPicture(sPicturePath, clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
        oPicture.Checked = oCheckBox.CheckState;
        clsGlobal.SavePicture(sPicturePath, oPicture);
    }

    #endregion

    /// <summary>
    /// Skips null values from clearing the selection. Otherwise it saves the language name under
    /// "Language" and reloads the language.
    /// </summary>
    private void cboLanguage_SelectedValueChanged(object sender, EventArgs e)
    {
        if (((ComboBox)sender).SelectedValue != null)
        {
            clsGlobal.writeToRegistry(((ComboBox)sender).Name.Remove(0, 3), ((ComboBox)sender).SelectedValue.ToString(), RegistryValueKind.String);
            ChangeLanguage();
        }
    }

    /// <summary>
    /// Skipped while the selected value is still a DataRowView, which happens during binding before
    /// ValueMember is set, and while bAllowChangeLanguage is false. It loads the selected file,
    /// sets every caption, rebuilds the localized combo boxes and then re-lays out controls whose
    /// width follows their text.
    /// </summary>
    private void ChangeLanguage()
    {
        if (!(cboLanguage.SelectedValue is DataRowView) && bAllowChangeLanguage)
        {
            clsGlobal.goCurrentLanguage = clsGlobal.LoadLanguage(Path.Combine(clsGlobal.gsLanguagePath, ((DataTable)cboLanguage.DataSource).Rows[cboLanguage.SelectedIndex]["Filename"].ToString()), clsGlobal.goCurrentLanguage == null ? "Error loading file" : clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);
            if (clsGlobal.goCurrentLanguage != null)
            {

                tpMessages.Text = clsGlobal.goCurrentLanguage.MessagesTabText;
                tpPictures.Text = clsGlobal.goCurrentLanguage.PicturesTabText;
                tpOptions.Text = clsGlobal.goCurrentLanguage.OptionsTabText;
                gbCategories.Text = clsGlobal.goCurrentLanguage.CategoriesGroupText + ":";
                gbSubcategories.Text = clsGlobal.goCurrentLanguage.SubcategoriesGroupText + ":";
                gbMessages.Text = clsGlobal.goCurrentLanguage.MessagesTabText + ":";
                cmdAddCategory.Text = clsGlobal.goCurrentLanguage.AddButtonText;
                cmdEditCategory.Text = clsGlobal.goCurrentLanguage.EditButtonText;
                cmdDeleteCategory.Text = clsGlobal.goCurrentLanguage.DeleteButtonText;
                cmdAddSubcategory.Text = clsGlobal.goCurrentLanguage.AddButtonText;
                cmdEditSubcategory.Text = clsGlobal.goCurrentLanguage.EditButtonText;
                cmdDeleteSubcategory.Text = clsGlobal.goCurrentLanguage.DeleteButtonText;
                cmdAddMessage.Text = clsGlobal.goCurrentLanguage.AddButtonText;
                cmdEditMessage.Text = clsGlobal.goCurrentLanguage.EditButtonText;
                cmdDeleteMessage.Text = clsGlobal.goCurrentLanguage.DeleteButtonText;

                cmdAddPicture.Text = clsGlobal.goCurrentLanguage.AddPictureButtonText;

                gbDisplayOptions.Text = clsGlobal.goCurrentLanguage.DisplayOptionsGroupText + ":";
                lblDisplayMessage.Text = clsGlobal.goCurrentLanguage.DisplayOption1PrefixText;
                lblSeconds.Text = clsGlobal.goCurrentLanguage.DisplayOption1SuffixText + ".";
                lblFlashMessage.Text = clsGlobal.goCurrentLanguage.DisplayOption2PrefixText;
                lblMilliseconds.Text = clsGlobal.goCurrentLanguage.DisplayOption2SuffixText + ".";
                lblShow.Text = clsGlobal.goCurrentLanguage.DisplayOption3Text + ":";

                gbApplicationOptions.Text = clsGlobal.goCurrentLanguage.ApplicationOptionsGroupText + ":";
                lblLanguage.Text = clsGlobal.goCurrentLanguage.ApplicationOption1Text + ":";
                chkRunOnStartup.Text = clsGlobal.goCurrentLanguage.ApplicationOption2Text + "?";
                chkShowMessagesImmediately.Text = clsGlobal.goCurrentLanguage.ApplicationOption3Text + "?";
                lblCheckProgramUpdate.Text = clsGlobal.goCurrentLanguage.CheckForProgramUpdateText + ":";

                gbMessageOptions.Text = clsGlobal.goCurrentLanguage.MessageOptionsGroupText + ":";
                lblFont.Text = clsGlobal.goCurrentLanguage.MessageOption1Text + ":";
                lblSize.Text = clsGlobal.goCurrentLanguage.MessageOption2Text + ":";
                lblStyle.Text = clsGlobal.goCurrentLanguage.MessageOption3Text + ":";
                lblTextColour.Text = clsGlobal.goCurrentLanguage.MessageOption4Text + ":";
                lblBackground.Text = clsGlobal.goCurrentLanguage.MessageOption5Text + ":";
                chkBackgroundTransparent.Text = clsGlobal.goCurrentLanguage.MessageOption6Text;
                lblVisibility.Text = clsGlobal.goCurrentLanguage.MessageOption7Text + ":";
                lblLighter.Text = clsGlobal.goCurrentLanguage.MessageOption8Text;
                lblDarker.Text = clsGlobal.goCurrentLanguage.MessageOption9Text;

                gbMessagePreview.Text = clsGlobal.goCurrentLanguage.MessagePreviewGroupText + ":";
                lblPreviewText.Text = clsGlobal.goCurrentLanguage.MessagePreviewOption1Text + ":";

                gbPictureOptions.Text = clsGlobal.goCurrentLanguage.PictureOptionsGroupText + ":";
                lblPictureVisibility.Text = clsGlobal.goCurrentLanguage.MessageOption7Text + ":";
                lblPictureLighter.Text = clsGlobal.goCurrentLanguage.MessageOption8Text;
                lblPictureDarker.Text = clsGlobal.goCurrentLanguage.MessageOption9Text;

                gbPicturePreview.Text = clsGlobal.goCurrentLanguage.PicturePreviewGroupText + ":";

                mnuFile.Text = clsGlobal.goCurrentLanguage.FileText;
                mnuHelp.Text = clsGlobal.goCurrentLanguage.HelpText;
                mnuExit.Text = clsGlobal.goCurrentLanguage.ExitButtonText;
                mnuExitApp.Text = clsGlobal.goCurrentLanguage.ExitButtonText;
                mnuUpdateCheck.Text = clsGlobal.goCurrentLanguage.CheckForUpdatesText;

                if (WindowState == FormWindowState.Minimized)
                {
                    mnuRestoreMinimize.Text = clsGlobal.goCurrentLanguage.RestoreButtonText;
                }
                else
                {
                    mnuRestoreMinimize.Text = clsGlobal.goCurrentLanguage.MinimizeButtonText;
                }

                // Resets Start captions; the language group is disabled while running, so the
                // cycle is never running here.
                cmdStart.Text = clsGlobal.goCurrentLanguage.StartButtonText;
                mnuStartStop.Text = clsGlobal.goCurrentLanguage.StartButtonText;
                mnuAbout.Text = clsGlobal.goCurrentLanguage.AboutButtonText;
                cmdClose.Text = clsGlobal.goCurrentLanguage.CloseButtonText;

                cmdLanguageEditor.Text = clsGlobal.goCurrentLanguage.LanguageEditorButtonText;
                cmdDeleteLanguage.Text = clsGlobal.goCurrentLanguage.DeleteLanguageButtonText;

                oTooltip.SetToolTip(pbDelete, clsGlobal.goCurrentLanguage.DeletePictureText);

                //Refill combo boxes with new language
                int nSelectedIndex;
                // Rebinding selects the first row, so the index is kept and put back.
                nSelectedIndex = cboMessageLocation.SelectedIndex;
                populateMessageLocations();
                cboMessageLocation.SelectedIndex = nSelectedIndex;

                nSelectedIndex = cboUpdateOptions.SelectedIndex;
                populateUpdateOptions();
                cboUpdateOptions.SelectedIndex = nSelectedIndex;

                //Resize buttons based on text
                cmdAddCategory.Width = cmdAddCategory.GetPreferredSize(cmdAddCategory.Size).Width + 16;
                cmdEditCategory.Width = cmdEditCategory.GetPreferredSize(cmdEditCategory.Size).Width + 16;
                cmdDeleteCategory.Width = cmdDeleteCategory.GetPreferredSize(cmdDeleteCategory.Size).Width + 16;

                cmdAddSubcategory.Width = cmdAddSubcategory.GetPreferredSize(cmdAddSubcategory.Size).Width + 16;
                cmdEditSubcategory.Width = cmdEditSubcategory.GetPreferredSize(cmdEditSubcategory.Size).Width + 16;
                cmdDeleteSubcategory.Width = cmdDeleteSubcategory.GetPreferredSize(cmdDeleteSubcategory.Size).Width + 16;

                cmdAddMessage.Width = cmdAddMessage.GetPreferredSize(cmdAddMessage.Size).Width + 16;
                cmdEditMessage.Width = cmdEditMessage.GetPreferredSize(cmdEditMessage.Size).Width + 16;
                cmdDeleteMessage.Width = cmdDeleteMessage.GetPreferredSize(cmdDeleteMessage.Size).Width + 16;

                cmdAddPicture.Width = cmdAddPicture.GetPreferredSize(cmdAddPicture.Size).Width + 16;

                cmdStart.Width = cmdStart.GetPreferredSize(cmdStart.Size).Width + 16;
                cmdClose.Width = cmdClose.GetPreferredSize(cmdClose.Size).Width + 16;
                cmdLanguageEditor.Width = cmdLanguageEditor.GetPreferredSize(cmdLanguageEditor.Size).Width + 16;
                cmdDeleteLanguage.Width = cmdDeleteLanguage.GetPreferredSize(cmdDeleteLanguage.Size).Width + 16;

                //Reset resized button positions
                cmdEditCategory.Left = cmdAddCategory.Location.X + cmdAddCategory.Width + 6;
                cmdDeleteCategory.Left = cmdEditCategory.Location.X + cmdEditCategory.Width + 6;
                cmdEditSubcategory.Left = cmdAddSubcategory.Location.X + cmdAddSubcategory.Width + 6;
                cmdDeleteSubcategory.Left = cmdEditSubcategory.Location.X + cmdEditSubcategory.Width + 6;
                cmdEditMessage.Left = cmdAddMessage.Location.X + cmdAddMessage.Width + 6;
                cmdDeleteMessage.Left = cmdEditMessage.Location.X + cmdEditMessage.Width + 6;
                // Centres the button under the picture group. Example: group at X 3 and 774 wide
                // with an 89-wide button gives Left = 3 + 387 - 44 = 346.
                cmdAddPicture.Left = gbPictures.Location.X + gbPictures.Width / 2 - cmdAddPicture.Width / 2;

                //The contents that are centered between labels
                txtMessageFrequency.Left = lblDisplayMessage.Location.X + lblDisplayMessage.Width + 6;
                lblSeconds.Left = txtMessageFrequency.Left + txtMessageFrequency.Width + 6;
                txtMessageDuration.Left = lblFlashMessage.Location.X + lblFlashMessage.Width + 6;
                lblMilliseconds.Left = txtMessageDuration.Left + txtMessageDuration.Width + 6;
                txtPreviewText.Left = lblPreviewText.Location.X + lblPreviewText.Width + 6;
                txtPreviewText.Width = gbPicturePreview.Width - txtPreviewText.Left - 6;
                // The track bar is a child of the form, so its Left adds up the label, group and
                // tab offsets. Example: 46 + 6 + 3 + 12 = 67.
                trkPictureVisibility.Left = lblPictureVisibility.Width + lblPictureVisibility.Location.X + gbPictureOptions.Location.X + tcTabs.Location.X;
                // Fills the rest of the group. Example: 337 - 46 - 6 - 6 = 279.
                trkPictureVisibility.Width = gbPictureOptions.Width - lblPictureVisibility.Width - lblPictureVisibility.Location.X - 6;
                lblPictureLighter.Left = lblPictureVisibility.Width;
                lblPictureDarker.Left = gbPictureOptions.Width - lblPictureDarker.Width - 6;

                cmdStart.Left = tcTabs.Location.X + tcTabs.Width - cmdStart.Width; //Had to move this here, because after restoring obj height is not 0

                cmdDeleteLanguage.Left = cmdLanguageEditor.Location.X + cmdLanguageEditor.Width + 6;

                cboUpdateOptions.Left = lblCheckProgramUpdate.Left + lblCheckProgramUpdate.Width + 6;

                //Message options
                int nRight = 0; //Find the longest text on the left labels
                if (lblFont.Width > nRight) nRight = lblFont.Width;
                if (lblSize.Width > nRight) nRight = lblSize.Width;
                if (lblTextColour.Width > nRight) nRight = lblTextColour.Width;
                if (lblBackground.Width > nRight) nRight = lblBackground.Width;
                if (lblVisibility.Width > nRight) nRight = lblVisibility.Width;
                // Lines up the value controls just right of the widest label. Example with the
                // designer widths 31, 30, 64, 68 and 46: nRight = 68 + 6 = 74, and the font box
                // gets width 337 - 74 - 9 = 254.
                nRight = nRight + 6;
                cboFont.Left = nRight;

                txtFontSize.Left = nRight;
                lblStyle.Left = txtFontSize.Left + txtFontSize.Width + 10;
                cmdBold.Left = lblStyle.Left + lblStyle.Width + 4;
                cmdItalic.Left = cmdBold.Left + cmdBold.Width + 6;
                cmdUnderline.Left = cmdItalic.Left + cmdItalic.Width + 6;
                pnlTextColour.Left = nRight;
                pnlBackground.Left = nRight;
                chkBackgroundTransparent.Left = pnlBackground.Left + pnlBackground.Width + 10;
                trkMessageVisibility.Left = lblVisibility.Width + lblVisibility.Location.X + gbMessageOptions.Location.X + tcTabs.Location.X;
                lblLighter.Left = lblVisibility.Width;
                lblDarker.Left = gbMessageOptions.Width - lblDarker.Width - 6;

                //Auto size for resizeable controls
                cboFont.Width = gbMessageOptions.Width - nRight - 9;
                trkMessageVisibility.Width = gbMessageOptions.Width - lblVisibility.Width - lblVisibility.Location.X - 6;

                // Repaints so the new captions and positions show at once.
                this.Refresh();
            }
        }
    }

    /// <summary>
    /// Opens the language editor modally with this form as its caller.
    /// </summary>
    private void cmdLanguageEditor_Click(object sender, EventArgs e)
    {
        frmLanguageEditor oLanguageEditor = new frmLanguageEditor();
        oLanguageEditor.oCallingForm = this;
        oLanguageEditor.ShowDialog();
    }

    /// <summary>
    /// Refuses when only one language is left. Otherwise deletes the file of the selected row,
    /// removes the row, clears the selection and then selects the first row by name, so
    /// SelectedValueChanged saves and loads that language.
    /// </summary>
    private void cmdDeleteLanguage_Click(object sender, EventArgs e)
    {
        if (cboLanguage.Items.Count > 1)
        {
            if (MessageBoxEx.Show(clsGlobal.goCurrentLanguage.DeleteLanguageText + " '" + cboLanguage.SelectedValue.ToString() + "'" + Environment.NewLine + Environment.NewLine + clsGlobal.goCurrentLanguage.AreyouSureText + "?", clsGlobal.gsAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, clsGlobal.goCurrentLanguage) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(Path.Combine(clsGlobal.gsLanguagePath, ((DataTable)cboLanguage.DataSource).Rows[cboLanguage.SelectedIndex]["Filename"].ToString()));

                    //Do these in opposite order
                    ((DataTable)cboLanguage.DataSource).Rows.RemoveAt(cboLanguage.SelectedIndex);
                    resetLanguageValue();
                    if (cboLanguage.Items.Count > 0)
                    {
                        cboLanguage.SelectedValue = ((DataTable)cboLanguage.DataSource).Rows[0]["LanguageName"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorDeleteCategoryText + ": " + ex.Message, clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
                }
            }
        }
        else
        {
            MessageBoxEx.Show(clsGlobal.goCurrentLanguage.ErrorDeleteLanguageText + ".", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, clsGlobal.goCurrentLanguage);
        }
    }

    private void gbCategories_Resize(object sender, System.EventArgs e)
    {
        // Keeps each list 12 pixels narrower than its group, or 16 when the horizontal DPI reads
        // exactly 120. Example: 252 - 12 = 240, the designer width. The two handlers below do the
        // same.
        lstCategories.Width = gbCategories.Width - (fDPI == 120 ? 16 : 12);
    }

    private void gbSubcategories_Resize(object sender, System.EventArgs e)
    {
        lstSubcategories.Width = gbSubcategories.Width - (fDPI == 120 ? 16 : 12);
    }

    private void gbMessages_Resize(object sender, System.EventArgs e)
    {
        lstMessages.Width = gbMessages.Width - (fDPI == 120 ? 16 : 12);
    }

    private void mnuExitApp_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void mnuUpdateCheck_Click(object sender, EventArgs e)
    {
        // A check started from the menu passes false; the timer's check passes true.
        clsGlobal.updateCheck(false);
    }

    private void mnuAbout_Click(object sender, EventArgs e)
    {
        // Shows the About box modally in the current language.
        var oAbout = new frmAbout(clsGlobal.goCurrentLanguage);
        oAbout.ShowDialog();
    }

    /// <summary>
    /// Saves the index; index 2, the third row, stops the timer and any other starts it. A null
    /// value during rebinding also stops it, and ChangeLanguage's restored index starts it again.
    /// The timer ticks every 3,600,000 ms (one hour), as set in the designer.
    /// </summary>
    private void cboUpdateOptions_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (((ComboBox)sender).SelectedValue != null)
        {
            clsGlobal.writeToRegistry(((ComboBox)sender).Name.Remove(0, 3), ((ComboBox)sender).SelectedIndex.ToString(), RegistryValueKind.DWord);

            if (((ComboBox)sender).SelectedIndex == 2)
            {
                tmrUpdateCheck.Stop();
            }
            else
            {
                tmrUpdateCheck.Start();
            }
        }
        else
        {
            tmrUpdateCheck.Stop();
        }
    }

    /// <summary>
    /// Decides on each tick whether a check is due. The last check date is cached in clsGlobal and
    /// read from the registry the first time. Whole days since then are compared: daily needs at
    /// least 1, weekly at least 7. Example: 6 days 23 hours floors to 6, so weekly waits. A missing
    /// date checks at once.
    /// </summary>
    private void tmrUpdateCheck_Tick(object sender, EventArgs e)
    {
        bool bInitUpdate = false;

        string sLastUpdateCheckDate = clsGlobal.gsLastUpdateCheckDate;
        if (sLastUpdateCheckDate == "")
        {
            sLastUpdateCheckDate = (string)Registry.GetValue(clsGlobal.gsRegKey, clsGlobal.gsLastUpdateCheckDateText, "");
            clsGlobal.gsLastUpdateCheckDate = sLastUpdateCheckDate;
        }

        if (sLastUpdateCheckDate != "")
        {
            //Get time since DateTime.Now to sDate
            double nDays;
            TimeSpan oTime = DateTime.Now - DateTime.Parse(sLastUpdateCheckDate);
            nDays = Math.Floor(oTime.TotalDays);

            // && binds tighter than ||, so this reads (daily and at least 1 day) or (weekly and at
            // least 7 days).
            if (cboUpdateOptions.SelectedIndex == 0 && nDays >= 1 || cboUpdateOptions.SelectedIndex == 1 && nDays >= 7)
            {
                bInitUpdate = true;
            }
        }
        else
        {
            bInitUpdate = true;
        }

        if (bInitUpdate)
        {
            clsGlobal.updateCheck(true);
        }
    }

    /// <summary>
    /// Hides both the tray icon and the window.
    /// </summary>
    public void hideApp()
    {
        niNotify.Visible = false;
        this.Hide();
    }

}
