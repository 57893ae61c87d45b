using System.Drawing;
using System.Windows.Forms;

partial class frmMain
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
        this.tcTabs = new System.Windows.Forms.TabControl();
        this.tpMessages = new System.Windows.Forms.TabPage();
        this.gbMessages = new System.Windows.Forms.GroupBox();
        this.lstMessages = new System.Windows.Forms.CheckedListBox();
        this.cmdDeleteMessage = new System.Windows.Forms.Button();
        this.cmdEditMessage = new System.Windows.Forms.Button();
        this.cmdAddMessage = new System.Windows.Forms.Button();
        this.gbSubcategories = new System.Windows.Forms.GroupBox();
        this.lstSubcategories = new System.Windows.Forms.CheckedListBox();
        this.cmdDeleteSubcategory = new System.Windows.Forms.Button();
        this.cmdEditSubcategory = new System.Windows.Forms.Button();
        this.cmdAddSubcategory = new System.Windows.Forms.Button();
        this.gbCategories = new System.Windows.Forms.GroupBox();
        this.lstCategories = new System.Windows.Forms.CheckedListBox();
        this.cmdDeleteCategory = new System.Windows.Forms.Button();
        this.cmdEditCategory = new System.Windows.Forms.Button();
        this.cmdAddCategory = new System.Windows.Forms.Button();
        this.tpPictures = new System.Windows.Forms.TabPage();
        this.cmdAddPicture = new System.Windows.Forms.Button();
        this.gbPictures = new System.Windows.Forms.GroupBox();
        this.pnlPictures = new System.Windows.Forms.Panel();
        this.tpOptions = new System.Windows.Forms.TabPage();
        this.gbPicturePreview = new System.Windows.Forms.GroupBox();
        this.pbPicturePreview = new System.Windows.Forms.PictureBox();
        this.gbPictureOptions = new System.Windows.Forms.GroupBox();
        this.lblPictureLighter = new System.Windows.Forms.Label();
        this.lblPictureDarker = new System.Windows.Forms.Label();
        this.lblPictureVisibility = new System.Windows.Forms.Label();
        this.gbApplicationOptions = new System.Windows.Forms.GroupBox();
        this.lblCheckProgramUpdate = new System.Windows.Forms.Label();
        this.cboUpdateOptions = new System.Windows.Forms.ComboBox();
        this.cmdDeleteLanguage = new System.Windows.Forms.Button();
        this.cmdLanguageEditor = new System.Windows.Forms.Button();
        this.lblLanguage = new System.Windows.Forms.Label();
        this.chkShowMessagesImmediately = new System.Windows.Forms.CheckBox();
        this.chkRunOnStartup = new System.Windows.Forms.CheckBox();
        this.cboLanguage = new System.Windows.Forms.ComboBox();
        this.gbMessagePreview = new System.Windows.Forms.GroupBox();
        this.pbMessagePreview = new System.Windows.Forms.PictureBox();
        this.txtPreviewText = new System.Windows.Forms.TextBox();
        this.lblPreviewText = new System.Windows.Forms.Label();
        this.gbDisplayOptions = new System.Windows.Forms.GroupBox();
        this.cboMessageLocation = new System.Windows.Forms.ComboBox();
        this.lblShow = new System.Windows.Forms.Label();
        this.lblMilliseconds = new System.Windows.Forms.Label();
        this.txtMessageDuration = new System.Windows.Forms.NumericUpDown();
        this.lblFlashMessage = new System.Windows.Forms.Label();
        this.lblSeconds = new System.Windows.Forms.Label();
        this.txtMessageFrequency = new System.Windows.Forms.NumericUpDown();
        this.lblDisplayMessage = new System.Windows.Forms.Label();
        this.gbMessageOptions = new System.Windows.Forms.GroupBox();
        this.chkBackgroundTransparent = new System.Windows.Forms.CheckBox();
        this.txtFontSize = new System.Windows.Forms.NumericUpDown();
        this.lblLighter = new System.Windows.Forms.Label();
        this.lblDarker = new System.Windows.Forms.Label();
        this.lblVisibility = new System.Windows.Forms.Label();
        this.cmdUnderline = new System.Windows.Forms.CheckBox();
        this.cmdItalic = new System.Windows.Forms.CheckBox();
        this.cmdBold = new System.Windows.Forms.CheckBox();
        this.lblStyle = new System.Windows.Forms.Label();
        this.pnlBackground = new System.Windows.Forms.Panel();
        this.lblBackground = new System.Windows.Forms.Label();
        this.lblSize = new System.Windows.Forms.Label();
        this.pnlTextColour = new System.Windows.Forms.Panel();
        this.lblTextColour = new System.Windows.Forms.Label();
        this.lblFont = new System.Windows.Forms.Label();
        this.cboFont = new System.Windows.Forms.ComboBox();
        this.imgList = new System.Windows.Forms.ImageList(this.components);
        this.trkMessageVisibility = new System.Windows.Forms.TrackBar();
        this.tmrMessageFrequency = new System.Windows.Forms.Timer(this.components);
        this.tmrMessageDuration = new System.Windows.Forms.Timer(this.components);
        this.niNotify = new System.Windows.Forms.NotifyIcon(this.components);
        this.cmMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.mnuRestoreMinimize = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuStartStop = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuSeperator = new System.Windows.Forms.ToolStripSeparator();
        this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
        this.trkPictureVisibility = new System.Windows.Forms.TrackBar();
        this.oMenu = new System.Windows.Forms.MenuStrip();
        this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuExitApp = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuUpdateCheck = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuHelpSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
        this.cmdClose = new System.Windows.Forms.Button();
        this.cmdStart = new System.Windows.Forms.Button();
        this.tmrUpdateCheck = new System.Windows.Forms.Timer(this.components);
        this.tcTabs.SuspendLayout();
        this.tpMessages.SuspendLayout();
        this.gbMessages.SuspendLayout();
        this.gbSubcategories.SuspendLayout();
        this.gbCategories.SuspendLayout();
        this.tpPictures.SuspendLayout();
        this.gbPictures.SuspendLayout();
        this.tpOptions.SuspendLayout();
        this.gbPicturePreview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbPicturePreview)).BeginInit();
        this.gbPictureOptions.SuspendLayout();
        this.gbApplicationOptions.SuspendLayout();
        this.gbMessagePreview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbMessagePreview)).BeginInit();
        this.gbDisplayOptions.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtMessageDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMessageFrequency)).BeginInit();
        this.gbMessageOptions.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtFontSize)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.trkMessageVisibility)).BeginInit();
        this.cmMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trkPictureVisibility)).BeginInit();
        this.oMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // tcTabs
        // 
        this.tcTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tcTabs.Controls.Add(this.tpMessages);
        this.tcTabs.Controls.Add(this.tpPictures);
        this.tcTabs.Controls.Add(this.tpOptions);
        this.tcTabs.ImageList = this.imgList;
        this.tcTabs.Location = new Point(12, 27);
        this.tcTabs.Name = "tcTabs";
        this.tcTabs.SelectedIndex = 0;
        this.tcTabs.Size = new Size(788, 495);
        this.tcTabs.TabIndex = 0;
        this.tcTabs.SelectedIndexChanged += new System.EventHandler(this.tcTabs_SelectedIndexChanged);
        // 
        // tpMessages
        // 
        this.tpMessages.Controls.Add(this.gbMessages);
        this.tpMessages.Controls.Add(this.gbSubcategories);
        this.tpMessages.Controls.Add(this.gbCategories);
        this.tpMessages.ImageKey = "messages16.png";
        this.tpMessages.Location = new Point(4, 23);
        this.tpMessages.Name = "tpMessages";
        this.tpMessages.Padding = new Padding(3);
        this.tpMessages.Size = new Size(780, 468);
        this.tpMessages.TabIndex = 1;
        this.tpMessages.Text = "Messages";
        this.tpMessages.UseVisualStyleBackColor = true;
        this.tpMessages.Resize += new System.EventHandler(this.tpMessages_Resize);
        // 
        // gbMessages
        // 
        this.gbMessages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.gbMessages.Controls.Add(this.lstMessages);
        this.gbMessages.Controls.Add(this.cmdDeleteMessage);
        this.gbMessages.Controls.Add(this.cmdEditMessage);
        this.gbMessages.Controls.Add(this.cmdAddMessage);
        this.gbMessages.Location = new Point(522, 6);
        this.gbMessages.Name = "gbMessages";
        this.gbMessages.Size = new Size(252, 456);
        this.gbMessages.TabIndex = 11;
        this.gbMessages.TabStop = false;
        this.gbMessages.Text = "Messages:";
        this.gbMessages.Resize += new System.EventHandler(this.gbMessages_Resize);
        // 
        // lstMessages
        // 
        this.lstMessages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.lstMessages.FormattingEnabled = true;
        this.lstMessages.HorizontalScrollbar = true;
        this.lstMessages.IntegralHeight = false;
        this.lstMessages.Location = new Point(6, 49);
        this.lstMessages.Name = "lstMessages";
        this.lstMessages.Size = new Size(240, 401);
        this.lstMessages.TabIndex = 15;
        this.lstMessages.ItemCheck += new ItemCheckEventHandler(this.lstMessages_ItemCheck);
        this.lstMessages.MouseClick += new MouseEventHandler(this.ListBox_MouseClick);
        this.lstMessages.MouseDoubleClick += new MouseEventHandler(this.lstMessages_MouseDoubleClick);
        // 
        // cmdDeleteMessage
        // 
        this.cmdDeleteMessage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdDeleteMessage.Image = ((Image)(resources.GetObject("cmdDeleteMessage.Image")));
        this.cmdDeleteMessage.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdDeleteMessage.Location = new Point(122, 20);
        this.cmdDeleteMessage.Name = "cmdDeleteMessage";
        this.cmdDeleteMessage.Size = new Size(64, 23);
        this.cmdDeleteMessage.TabIndex = 14;
        this.cmdDeleteMessage.Text = "Delete";
        this.cmdDeleteMessage.TextAlign = ContentAlignment.MiddleRight;
        this.cmdDeleteMessage.UseVisualStyleBackColor = true;
        this.cmdDeleteMessage.Click += new System.EventHandler(this.cmdDeleteMessage_Click);
        // 
        // cmdEditMessage
        // 
        this.cmdEditMessage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdEditMessage.Image = global::SubliminalMsgsDotNet.Properties.Resources.edit16;
        this.cmdEditMessage.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdEditMessage.Location = new Point(64, 20);
        this.cmdEditMessage.Name = "cmdEditMessage";
        this.cmdEditMessage.Size = new Size(52, 23);
        this.cmdEditMessage.TabIndex = 13;
        this.cmdEditMessage.Text = "Edit";
        this.cmdEditMessage.TextAlign = ContentAlignment.MiddleRight;
        this.cmdEditMessage.UseVisualStyleBackColor = true;
        this.cmdEditMessage.Click += new System.EventHandler(this.cmdEditMessage_Click);
        // 
        // cmdAddMessage
        // 
        this.cmdAddMessage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdAddMessage.Image = global::SubliminalMsgsDotNet.Properties.Resources.add16;
        this.cmdAddMessage.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdAddMessage.Location = new Point(6, 20);
        this.cmdAddMessage.Name = "cmdAddMessage";
        this.cmdAddMessage.Size = new Size(52, 23);
        this.cmdAddMessage.TabIndex = 12;
        this.cmdAddMessage.Text = "Add";
        this.cmdAddMessage.TextAlign = ContentAlignment.MiddleRight;
        this.cmdAddMessage.UseVisualStyleBackColor = true;
        this.cmdAddMessage.Click += new System.EventHandler(this.cmdAddMessage_Click);
        // 
        // gbSubcategories
        // 
        this.gbSubcategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.gbSubcategories.Controls.Add(this.lstSubcategories);
        this.gbSubcategories.Controls.Add(this.cmdDeleteSubcategory);
        this.gbSubcategories.Controls.Add(this.cmdEditSubcategory);
        this.gbSubcategories.Controls.Add(this.cmdAddSubcategory);
        this.gbSubcategories.Location = new Point(264, 6);
        this.gbSubcategories.Name = "gbSubcategories";
        this.gbSubcategories.Size = new Size(252, 456);
        this.gbSubcategories.TabIndex = 6;
        this.gbSubcategories.TabStop = false;
        this.gbSubcategories.Text = "Subcategories:";
        this.gbSubcategories.Resize += new System.EventHandler(this.gbSubcategories_Resize);
        // 
        // lstSubcategories
        // 
        this.lstSubcategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.lstSubcategories.FormattingEnabled = true;
        this.lstSubcategories.HorizontalScrollbar = true;
        this.lstSubcategories.IntegralHeight = false;
        this.lstSubcategories.Location = new Point(6, 49);
        this.lstSubcategories.Name = "lstSubcategories";
        this.lstSubcategories.Size = new Size(240, 401);
        this.lstSubcategories.TabIndex = 10;
        this.lstSubcategories.ItemCheck += new ItemCheckEventHandler(this.lstSubcategories_ItemCheck);
        this.lstSubcategories.MouseClick += new MouseEventHandler(this.ListBox_MouseClick);
        this.lstSubcategories.SelectedIndexChanged += new System.EventHandler(this.lstSubcategories_SelectedIndexChanged);
        this.lstSubcategories.MouseDoubleClick += new MouseEventHandler(this.lstSubcategories_MouseDoubleClick);
        // 
        // cmdDeleteSubcategory
        // 
        this.cmdDeleteSubcategory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdDeleteSubcategory.Image = ((Image)(resources.GetObject("cmdDeleteSubcategory.Image")));
        this.cmdDeleteSubcategory.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdDeleteSubcategory.Location = new Point(122, 19);
        this.cmdDeleteSubcategory.Name = "cmdDeleteSubcategory";
        this.cmdDeleteSubcategory.Size = new Size(64, 23);
        this.cmdDeleteSubcategory.TabIndex = 9;
        this.cmdDeleteSubcategory.Text = "Delete";
        this.cmdDeleteSubcategory.TextAlign = ContentAlignment.MiddleRight;
        this.cmdDeleteSubcategory.UseVisualStyleBackColor = true;
        this.cmdDeleteSubcategory.Click += new System.EventHandler(this.cmdDeleteSubcategory_Click);
        // 
        // cmdEditSubcategory
        // 
        this.cmdEditSubcategory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdEditSubcategory.Image = global::SubliminalMsgsDotNet.Properties.Resources.edit16;
        this.cmdEditSubcategory.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdEditSubcategory.Location = new Point(64, 19);
        this.cmdEditSubcategory.Name = "cmdEditSubcategory";
        this.cmdEditSubcategory.Size = new Size(52, 23);
        this.cmdEditSubcategory.TabIndex = 8;
        this.cmdEditSubcategory.Text = "Edit";
        this.cmdEditSubcategory.TextAlign = ContentAlignment.MiddleRight;
        this.cmdEditSubcategory.UseVisualStyleBackColor = true;
        this.cmdEditSubcategory.Click += new System.EventHandler(this.cmdEditSubcategory_Click);
        // 
        // cmdAddSubcategory
        // 
        this.cmdAddSubcategory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdAddSubcategory.Image = global::SubliminalMsgsDotNet.Properties.Resources.add16;
        this.cmdAddSubcategory.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdAddSubcategory.Location = new Point(6, 19);
        this.cmdAddSubcategory.Name = "cmdAddSubcategory";
        this.cmdAddSubcategory.Size = new Size(52, 23);
        this.cmdAddSubcategory.TabIndex = 7;
        this.cmdAddSubcategory.Text = "Add";
        this.cmdAddSubcategory.TextAlign = ContentAlignment.MiddleRight;
        this.cmdAddSubcategory.UseVisualStyleBackColor = true;
        this.cmdAddSubcategory.Click += new System.EventHandler(this.cmdAddSubcategory_Click);
        // 
        // gbCategories
        // 
        this.gbCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.gbCategories.Controls.Add(this.lstCategories);
        this.gbCategories.Controls.Add(this.cmdDeleteCategory);
        this.gbCategories.Controls.Add(this.cmdEditCategory);
        this.gbCategories.Controls.Add(this.cmdAddCategory);
        this.gbCategories.Location = new Point(6, 6);
        this.gbCategories.Name = "gbCategories";
        this.gbCategories.Size = new Size(252, 456);
        this.gbCategories.TabIndex = 1;
        this.gbCategories.TabStop = false;
        this.gbCategories.Text = "Categories:";
        this.gbCategories.Resize += new System.EventHandler(this.gbCategories_Resize);
        // 
        // lstCategories
        // 
        this.lstCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.lstCategories.FormattingEnabled = true;
        this.lstCategories.HorizontalScrollbar = true;
        this.lstCategories.IntegralHeight = false;
        this.lstCategories.Location = new Point(6, 49);
        this.lstCategories.Name = "lstCategories";
        this.lstCategories.Size = new Size(240, 401);
        this.lstCategories.TabIndex = 5;
        this.lstCategories.ItemCheck += new ItemCheckEventHandler(this.lstCategories_ItemCheck);
        this.lstCategories.MouseClick += new MouseEventHandler(this.ListBox_MouseClick);
        this.lstCategories.SelectedIndexChanged += new System.EventHandler(this.lstCategories_SelectedIndexChanged);
        this.lstCategories.MouseDoubleClick += new MouseEventHandler(this.lstCategories_MouseDoubleClick);
        // 
        // cmdDeleteCategory
        // 
        this.cmdDeleteCategory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdDeleteCategory.Image = ((Image)(resources.GetObject("cmdDeleteCategory.Image")));
        this.cmdDeleteCategory.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdDeleteCategory.Location = new Point(122, 19);
        this.cmdDeleteCategory.Name = "cmdDeleteCategory";
        this.cmdDeleteCategory.Size = new Size(64, 23);
        this.cmdDeleteCategory.TabIndex = 4;
        this.cmdDeleteCategory.Text = "Delete";
        this.cmdDeleteCategory.TextAlign = ContentAlignment.MiddleRight;
        this.cmdDeleteCategory.UseVisualStyleBackColor = true;
        this.cmdDeleteCategory.Click += new System.EventHandler(this.cmdDeleteCategory_Click);
        // 
        // cmdEditCategory
        // 
        this.cmdEditCategory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdEditCategory.Image = global::SubliminalMsgsDotNet.Properties.Resources.edit16;
        this.cmdEditCategory.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdEditCategory.Location = new Point(64, 19);
        this.cmdEditCategory.Name = "cmdEditCategory";
        this.cmdEditCategory.Size = new Size(52, 23);
        this.cmdEditCategory.TabIndex = 3;
        this.cmdEditCategory.Text = "Edit";
        this.cmdEditCategory.TextAlign = ContentAlignment.MiddleRight;
        this.cmdEditCategory.UseVisualStyleBackColor = true;
        this.cmdEditCategory.Click += new System.EventHandler(this.cmdEditCategory_Click);
        // 
        // cmdAddCategory
        // 
        this.cmdAddCategory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdAddCategory.Image = global::SubliminalMsgsDotNet.Properties.Resources.add16;
        this.cmdAddCategory.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdAddCategory.Location = new Point(6, 19);
        this.cmdAddCategory.Name = "cmdAddCategory";
        this.cmdAddCategory.Size = new Size(52, 23);
        this.cmdAddCategory.TabIndex = 2;
        this.cmdAddCategory.Text = "Add";
        this.cmdAddCategory.TextAlign = ContentAlignment.MiddleRight;
        this.cmdAddCategory.UseVisualStyleBackColor = true;
        this.cmdAddCategory.Click += new System.EventHandler(this.cmdAddCategory_Click);
        // 
        // tpPictures
        // 
        this.tpPictures.Controls.Add(this.cmdAddPicture);
        this.tpPictures.Controls.Add(this.gbPictures);
        this.tpPictures.ImageKey = "picture16.png";
        this.tpPictures.Location = new Point(4, 23);
        this.tpPictures.Name = "tpPictures";
        this.tpPictures.Size = new Size(780, 468);
        this.tpPictures.TabIndex = 3;
        this.tpPictures.Text = "Pictures";
        this.tpPictures.UseVisualStyleBackColor = true;
        // 
        // cmdAddPicture
        // 
        this.cmdAddPicture.Anchor = AnchorStyles.Bottom;
        this.cmdAddPicture.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdAddPicture.Image = global::SubliminalMsgsDotNet.Properties.Resources.add16;
        this.cmdAddPicture.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdAddPicture.Location = new Point(347, 442);
        this.cmdAddPicture.Name = "cmdAddPicture";
        this.cmdAddPicture.Size = new Size(89, 23);
        this.cmdAddPicture.TabIndex = 18;
        this.cmdAddPicture.Text = "Add Picture";
        this.cmdAddPicture.TextAlign = ContentAlignment.MiddleRight;
        this.cmdAddPicture.UseVisualStyleBackColor = true;
        this.cmdAddPicture.Click += new System.EventHandler(this.cmdAddPicture_Click);
        // 
        // gbPictures
        // 
        this.gbPictures.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.gbPictures.Controls.Add(this.pnlPictures);
        this.gbPictures.Location = new Point(3, 3);
        this.gbPictures.Name = "gbPictures";
        this.gbPictures.Size = new Size(774, 433);
        this.gbPictures.TabIndex = 16;
        this.gbPictures.TabStop = false;
        // 
        // pnlPictures
        // 
        this.pnlPictures.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlPictures.AutoScroll = true;
        this.pnlPictures.Location = new Point(6, 11);
        this.pnlPictures.Name = "pnlPictures";
        this.pnlPictures.Size = new Size(762, 416);
        this.pnlPictures.TabIndex = 17;
        // 
        // tpOptions
        // 
        this.tpOptions.Controls.Add(this.gbPicturePreview);
        this.tpOptions.Controls.Add(this.gbPictureOptions);
        this.tpOptions.Controls.Add(this.gbApplicationOptions);
        this.tpOptions.Controls.Add(this.gbMessagePreview);
        this.tpOptions.Controls.Add(this.gbDisplayOptions);
        this.tpOptions.Controls.Add(this.gbMessageOptions);
        this.tpOptions.ImageKey = "options16.png";
        this.tpOptions.Location = new Point(4, 23);
        this.tpOptions.Name = "tpOptions";
        this.tpOptions.Size = new Size(780, 468);
        this.tpOptions.TabIndex = 2;
        this.tpOptions.Text = "Options";
        this.tpOptions.UseVisualStyleBackColor = true;
        // 
        // gbPicturePreview
        // 
        this.gbPicturePreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.gbPicturePreview.Controls.Add(this.pbPicturePreview);
        this.gbPicturePreview.Location = new Point(346, 389);
        this.gbPicturePreview.Name = "gbPicturePreview";
        this.gbPicturePreview.Size = new Size(423, 71);
        this.gbPicturePreview.TabIndex = 61;
        this.gbPicturePreview.TabStop = false;
        this.gbPicturePreview.Text = "Picture Preview:";
        // 
        // pbPicturePreview
        // 
        this.pbPicturePreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pbPicturePreview.Image = global::SubliminalMsgsDotNet.Properties.Resources.emotion_grin32;
        this.pbPicturePreview.Location = new Point(6, 15);
        this.pbPicturePreview.Name = "pbPicturePreview";
        this.pbPicturePreview.Size = new Size(411, 50);
        this.pbPicturePreview.SizeMode = PictureBoxSizeMode.CenterImage;
        this.pbPicturePreview.TabIndex = 0;
        this.pbPicturePreview.TabStop = false;
        // 
        // gbPictureOptions
        // 
        this.gbPictureOptions.Controls.Add(this.lblPictureLighter);
        this.gbPictureOptions.Controls.Add(this.lblPictureDarker);
        this.gbPictureOptions.Controls.Add(this.lblPictureVisibility);
        this.gbPictureOptions.Location = new Point(3, 389);
        this.gbPictureOptions.Name = "gbPictureOptions";
        this.gbPictureOptions.Size = new Size(337, 71);
        this.gbPictureOptions.TabIndex = 56;
        this.gbPictureOptions.TabStop = false;
        this.gbPictureOptions.Text = "Picture Options:";
        // 
        // lblPictureLighter
        // 
        this.lblPictureLighter.AutoSize = true;
        this.lblPictureLighter.ForeColor = Color.Silver;
        this.lblPictureLighter.Location = new Point(73, 50);
        this.lblPictureLighter.Name = "lblPictureLighter";
        this.lblPictureLighter.Size = new Size(39, 13);
        this.lblPictureLighter.TabIndex = 59;
        this.lblPictureLighter.Text = "Lighter";
        // 
        // lblPictureDarker
        // 
        this.lblPictureDarker.AutoSize = true;
        this.lblPictureDarker.Location = new Point(292, 50);
        this.lblPictureDarker.Name = "lblPictureDarker";
        this.lblPictureDarker.Size = new Size(39, 13);
        this.lblPictureDarker.TabIndex = 60;
        this.lblPictureDarker.Text = "Darker";
        // 
        // lblPictureVisibility
        // 
        this.lblPictureVisibility.AutoSize = true;
        this.lblPictureVisibility.Location = new Point(6, 25);
        this.lblPictureVisibility.Name = "lblPictureVisibility";
        this.lblPictureVisibility.Size = new Size(46, 13);
        this.lblPictureVisibility.TabIndex = 57;
        this.lblPictureVisibility.Text = "Visibility:";
        // 
        // gbApplicationOptions
        // 
        this.gbApplicationOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.gbApplicationOptions.Controls.Add(this.lblCheckProgramUpdate);
        this.gbApplicationOptions.Controls.Add(this.cboUpdateOptions);
        this.gbApplicationOptions.Controls.Add(this.cmdDeleteLanguage);
        this.gbApplicationOptions.Controls.Add(this.cmdLanguageEditor);
        this.gbApplicationOptions.Controls.Add(this.lblLanguage);
        this.gbApplicationOptions.Controls.Add(this.chkShowMessagesImmediately);
        this.gbApplicationOptions.Controls.Add(this.chkRunOnStartup);
        this.gbApplicationOptions.Controls.Add(this.cboLanguage);
        this.gbApplicationOptions.Location = new Point(346, 3);
        this.gbApplicationOptions.Name = "gbApplicationOptions";
        this.gbApplicationOptions.Size = new Size(423, 178);
        this.gbApplicationOptions.TabIndex = 28;
        this.gbApplicationOptions.TabStop = false;
        this.gbApplicationOptions.Text = "Application Options:";
        // 
        // lblCheckProgramUpdate
        // 
        this.lblCheckProgramUpdate.AutoSize = true;
        this.lblCheckProgramUpdate.Location = new Point(6, 149);
        this.lblCheckProgramUpdate.Name = "lblCheckProgramUpdate";
        this.lblCheckProgramUpdate.Size = new Size(133, 13);
        this.lblCheckProgramUpdate.TabIndex = 35;
        this.lblCheckProgramUpdate.Text = "Check for program update:";
        // 
        // cboUpdateOptions
        // 
        this.cboUpdateOptions.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboUpdateOptions.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cboUpdateOptions.FormattingEnabled = true;
        this.cboUpdateOptions.Location = new Point(145, 141);
        this.cboUpdateOptions.Name = "cboUpdateOptions";
        this.cboUpdateOptions.Size = new Size(120, 28);
        this.cboUpdateOptions.TabIndex = 36;
        this.cboUpdateOptions.SelectedIndexChanged += new System.EventHandler(this.cboUpdateOptions_SelectedIndexChanged);
        // 
        // cmdDeleteLanguage
        // 
        this.cmdDeleteLanguage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdDeleteLanguage.Image = ((Image)(resources.GetObject("cmdDeleteLanguage.Image")));
        this.cmdDeleteLanguage.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdDeleteLanguage.Location = new Point(126, 73);
        this.cmdDeleteLanguage.Name = "cmdDeleteLanguage";
        this.cmdDeleteLanguage.Size = new Size(114, 23);
        this.cmdDeleteLanguage.TabIndex = 32;
        this.cmdDeleteLanguage.Text = "Delete Language";
        this.cmdDeleteLanguage.TextAlign = ContentAlignment.MiddleRight;
        this.cmdDeleteLanguage.UseVisualStyleBackColor = true;
        this.cmdDeleteLanguage.Click += new System.EventHandler(this.cmdDeleteLanguage_Click);
        // 
        // cmdLanguageEditor
        // 
        this.cmdLanguageEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdLanguageEditor.Image = global::SubliminalMsgsDotNet.Properties.Resources.edit16;
        this.cmdLanguageEditor.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdLanguageEditor.Location = new Point(8, 73);
        this.cmdLanguageEditor.Name = "cmdLanguageEditor";
        this.cmdLanguageEditor.Size = new Size(112, 23);
        this.cmdLanguageEditor.TabIndex = 31;
        this.cmdLanguageEditor.Text = "Language Editor";
        this.cmdLanguageEditor.TextAlign = ContentAlignment.MiddleRight;
        this.cmdLanguageEditor.UseVisualStyleBackColor = true;
        this.cmdLanguageEditor.Click += new System.EventHandler(this.cmdLanguageEditor_Click);
        // 
        // lblLanguage
        // 
        this.lblLanguage.AutoSize = true;
        this.lblLanguage.Location = new Point(6, 25);
        this.lblLanguage.Name = "lblLanguage";
        this.lblLanguage.Size = new Size(58, 13);
        this.lblLanguage.TabIndex = 29;
        this.lblLanguage.Text = "Language:";
        // 
        // chkShowMessagesImmediately
        // 
        this.chkShowMessagesImmediately.AutoSize = true;
        this.chkShowMessagesImmediately.Location = new Point(9, 118);
        this.chkShowMessagesImmediately.Name = "chkShowMessagesImmediately";
        this.chkShowMessagesImmediately.Size = new Size(349, 17);
        this.chkShowMessagesImmediately.TabIndex = 34;
        this.chkShowMessagesImmediately.Text = "Start showing messages immediately next time this application starts?";
        this.chkShowMessagesImmediately.UseVisualStyleBackColor = true;
        this.chkShowMessagesImmediately.CheckedChanged += new System.EventHandler(this.chkShowMessagesImmediately_CheckedChanged);
        // 
        // chkRunOnStartup
        // 
        this.chkRunOnStartup.AutoSize = true;
        this.chkRunOnStartup.Location = new Point(9, 98);
        this.chkRunOnStartup.Name = "chkRunOnStartup";
        this.chkRunOnStartup.Size = new Size(331, 17);
        this.chkRunOnStartup.TabIndex = 33;
        this.chkRunOnStartup.Text = "Automatically open this application when the computer starts up?";
        this.chkRunOnStartup.UseVisualStyleBackColor = true;
        this.chkRunOnStartup.CheckedChanged += new System.EventHandler(this.chkRunOnStartup_CheckedChanged);
        // 
        // cboLanguage
        // 
        this.cboLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboLanguage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cboLanguage.FormattingEnabled = true;
        this.cboLanguage.Location = new Point(9, 41);
        this.cboLanguage.Name = "cboLanguage";
        this.cboLanguage.Size = new Size(231, 28);
        this.cboLanguage.TabIndex = 30;
        this.cboLanguage.SelectedValueChanged += new System.EventHandler(this.cboLanguage_SelectedValueChanged);
        // 
        // gbMessagePreview
        // 
        this.gbMessagePreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.gbMessagePreview.Controls.Add(this.pbMessagePreview);
        this.gbMessagePreview.Controls.Add(this.txtPreviewText);
        this.gbMessagePreview.Controls.Add(this.lblPreviewText);
        this.gbMessagePreview.Location = new Point(346, 187);
        this.gbMessagePreview.Name = "gbMessagePreview";
        this.gbMessagePreview.Size = new Size(423, 200);
        this.gbMessagePreview.TabIndex = 53;
        this.gbMessagePreview.TabStop = false;
        this.gbMessagePreview.Text = "Message Preview:";
        // 
        // pbMessagePreview
        // 
        this.pbMessagePreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pbMessagePreview.Location = new Point(6, 49);
        this.pbMessagePreview.Name = "pbMessagePreview";
        this.pbMessagePreview.Size = new Size(411, 145);
        this.pbMessagePreview.SizeMode = PictureBoxSizeMode.CenterImage;
        this.pbMessagePreview.TabIndex = 0;
        this.pbMessagePreview.TabStop = false;
        // 
        // txtPreviewText
        // 
        this.txtPreviewText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.txtPreviewText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtPreviewText.Location = new Point(84, 17);
        this.txtPreviewText.Name = "txtPreviewText";
        this.txtPreviewText.Size = new Size(333, 26);
        this.txtPreviewText.TabIndex = 55;
        this.txtPreviewText.Text = "Sample";
        this.txtPreviewText.TextChanged += new System.EventHandler(this.txtPreviewText_TextChanged);
        // 
        // lblPreviewText
        // 
        this.lblPreviewText.AutoSize = true;
        this.lblPreviewText.Location = new Point(6, 25);
        this.lblPreviewText.Name = "lblPreviewText";
        this.lblPreviewText.Size = new Size(72, 13);
        this.lblPreviewText.TabIndex = 54;
        this.lblPreviewText.Text = "Preview Text:";
        // 
        // gbDisplayOptions
        // 
        this.gbDisplayOptions.Controls.Add(this.cboMessageLocation);
        this.gbDisplayOptions.Controls.Add(this.lblShow);
        this.gbDisplayOptions.Controls.Add(this.lblMilliseconds);
        this.gbDisplayOptions.Controls.Add(this.txtMessageDuration);
        this.gbDisplayOptions.Controls.Add(this.lblFlashMessage);
        this.gbDisplayOptions.Controls.Add(this.lblSeconds);
        this.gbDisplayOptions.Controls.Add(this.txtMessageFrequency);
        this.gbDisplayOptions.Controls.Add(this.lblDisplayMessage);
        this.gbDisplayOptions.Location = new Point(3, 3);
        this.gbDisplayOptions.Name = "gbDisplayOptions";
        this.gbDisplayOptions.Size = new Size(337, 178);
        this.gbDisplayOptions.TabIndex = 19;
        this.gbDisplayOptions.TabStop = false;
        this.gbDisplayOptions.Text = "Display Options:";
        // 
        // cboMessageLocation
        // 
        this.cboMessageLocation.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboMessageLocation.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cboMessageLocation.FormattingEnabled = true;
        this.cboMessageLocation.Location = new Point(9, 107);
        this.cboMessageLocation.Name = "cboMessageLocation";
        this.cboMessageLocation.Size = new Size(319, 28);
        this.cboMessageLocation.TabIndex = 27;
        this.cboMessageLocation.SelectedIndexChanged += new System.EventHandler(this.cboMessageLocation_SelectedIndexChanged);
        // 
        // lblShow
        // 
        this.lblShow.AutoSize = true;
        this.lblShow.Location = new Point(6, 90);
        this.lblShow.Name = "lblShow";
        this.lblShow.Size = new Size(222, 13);
        this.lblShow.TabIndex = 26;
        this.lblShow.Text = "Show messages in this location of the screen:";
        // 
        // lblMilliseconds
        // 
        this.lblMilliseconds.AutoSize = true;
        this.lblMilliseconds.Location = new Point(217, 58);
        this.lblMilliseconds.Name = "lblMilliseconds";
        this.lblMilliseconds.Size = new Size(66, 13);
        this.lblMilliseconds.TabIndex = 25;
        this.lblMilliseconds.Text = "milliseconds.";
        // 
        // txtMessageDuration
        // 
        this.txtMessageDuration.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtMessageDuration.Location = new Point(154, 51);
        this.txtMessageDuration.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
        this.txtMessageDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.txtMessageDuration.Name = "txtMessageDuration";
        this.txtMessageDuration.Size = new Size(57, 26);
        this.txtMessageDuration.TabIndex = 24;
        this.txtMessageDuration.Value = new decimal(new int[] { 30, 0, 0, 0 });
        this.txtMessageDuration.ValueChanged += new System.EventHandler(this.txtMessageDuration_ValueChanged);
        // 
        // lblFlashMessage
        // 
        this.lblFlashMessage.AutoSize = true;
        this.lblFlashMessage.Location = new Point(6, 58);
        this.lblFlashMessage.Name = "lblFlashMessage";
        this.lblFlashMessage.Size = new Size(142, 13);
        this.lblFlashMessage.TabIndex = 23;
        this.lblFlashMessage.Text = "Flash message on screen for";
        // 
        // lblSeconds
        // 
        this.lblSeconds.AutoSize = true;
        this.lblSeconds.Location = new Point(190, 26);
        this.lblSeconds.Name = "lblSeconds";
        this.lblSeconds.Size = new Size(50, 13);
        this.lblSeconds.TabIndex = 22;
        this.lblSeconds.Text = "seconds.";
        // 
        // txtMessageFrequency
        // 
        this.txtMessageFrequency.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtMessageFrequency.Location = new Point(133, 19);
        this.txtMessageFrequency.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        this.txtMessageFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.txtMessageFrequency.Name = "txtMessageFrequency";
        this.txtMessageFrequency.Size = new Size(51, 26);
        this.txtMessageFrequency.TabIndex = 21;
        this.txtMessageFrequency.Value = new decimal(new int[] { 10, 0, 0, 0 });
        this.txtMessageFrequency.ValueChanged += new System.EventHandler(this.txtMessageFrequency_ValueChanged);
        // 
        // lblDisplayMessage
        // 
        this.lblDisplayMessage.AutoSize = true;
        this.lblDisplayMessage.Location = new Point(6, 26);
        this.lblDisplayMessage.Name = "lblDisplayMessage";
        this.lblDisplayMessage.Size = new Size(124, 13);
        this.lblDisplayMessage.TabIndex = 20;
        this.lblDisplayMessage.Text = "Display a message every";
        // 
        // gbMessageOptions
        // 
        this.gbMessageOptions.Controls.Add(this.chkBackgroundTransparent);
        this.gbMessageOptions.Controls.Add(this.txtFontSize);
        this.gbMessageOptions.Controls.Add(this.lblLighter);
        this.gbMessageOptions.Controls.Add(this.lblDarker);
        this.gbMessageOptions.Controls.Add(this.lblVisibility);
        this.gbMessageOptions.Controls.Add(this.cmdUnderline);
        this.gbMessageOptions.Controls.Add(this.cmdItalic);
        this.gbMessageOptions.Controls.Add(this.cmdBold);
        this.gbMessageOptions.Controls.Add(this.lblStyle);
        this.gbMessageOptions.Controls.Add(this.pnlBackground);
        this.gbMessageOptions.Controls.Add(this.lblBackground);
        this.gbMessageOptions.Controls.Add(this.lblSize);
        this.gbMessageOptions.Controls.Add(this.pnlTextColour);
        this.gbMessageOptions.Controls.Add(this.lblTextColour);
        this.gbMessageOptions.Controls.Add(this.lblFont);
        this.gbMessageOptions.Controls.Add(this.cboFont);
        this.gbMessageOptions.Location = new Point(3, 187);
        this.gbMessageOptions.Name = "gbMessageOptions";
        this.gbMessageOptions.Size = new Size(337, 200);
        this.gbMessageOptions.TabIndex = 37;
        this.gbMessageOptions.TabStop = false;
        this.gbMessageOptions.Text = "Message Options:";
        // 
        // chkBackgroundTransparent
        // 
        this.chkBackgroundTransparent.AutoSize = true;
        this.chkBackgroundTransparent.Location = new Point(133, 120);
        this.chkBackgroundTransparent.Name = "chkBackgroundTransparent";
        this.chkBackgroundTransparent.Size = new Size(83, 17);
        this.chkBackgroundTransparent.TabIndex = 48;
        this.chkBackgroundTransparent.Text = "Transparent";
        this.chkBackgroundTransparent.UseVisualStyleBackColor = true;
        this.chkBackgroundTransparent.CheckedChanged += new System.EventHandler(this.chkBackgroundTransparent_CheckedChanged);
        // 
        // txtFontSize
        // 
        this.txtFontSize.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtFontSize.Location = new Point(76, 50);
        this.txtFontSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.txtFontSize.Name = "txtFontSize";
        this.txtFontSize.Size = new Size(51, 26);
        this.txtFontSize.TabIndex = 39;
        this.txtFontSize.Value = new decimal(new int[] { 22, 0, 0, 0 });
        this.txtFontSize.ValueChanged += new System.EventHandler(this.txtFontSize_ValueChanged);
        // 
        // lblLighter
        // 
        this.lblLighter.AutoSize = true;
        this.lblLighter.ForeColor = Color.Silver;
        this.lblLighter.Location = new Point(73, 177);
        this.lblLighter.Name = "lblLighter";
        this.lblLighter.Size = new Size(39, 13);
        this.lblLighter.TabIndex = 51;
        this.lblLighter.Text = "Lighter";
        // 
        // lblDarker
        // 
        this.lblDarker.AutoSize = true;
        this.lblDarker.Location = new Point(292, 177);
        this.lblDarker.Name = "lblDarker";
        this.lblDarker.Size = new Size(39, 13);
        this.lblDarker.TabIndex = 52;
        this.lblDarker.Text = "Darker";
        // 
        // lblVisibility
        // 
        this.lblVisibility.AutoSize = true;
        this.lblVisibility.Location = new Point(6, 152);
        this.lblVisibility.Name = "lblVisibility";
        this.lblVisibility.Size = new Size(46, 13);
        this.lblVisibility.TabIndex = 49;
        this.lblVisibility.Text = "Visibility:";
        // 
        // cmdUnderline
        // 
        this.cmdUnderline.Appearance = Appearance.Button;
        this.cmdUnderline.AutoSize = true;
        this.cmdUnderline.Image = global::SubliminalMsgsDotNet.Properties.Resources.underline16;
        this.cmdUnderline.Location = new Point(228, 52);
        this.cmdUnderline.Name = "cmdUnderline";
        this.cmdUnderline.Size = new Size(22, 22);
        this.cmdUnderline.TabIndex = 43;
        this.cmdUnderline.UseVisualStyleBackColor = true;
        this.cmdUnderline.CheckedChanged += new System.EventHandler(this.cmdUnderline_CheckedChanged);
        // 
        // cmdItalic
        // 
        this.cmdItalic.Appearance = Appearance.Button;
        this.cmdItalic.AutoSize = true;
        this.cmdItalic.Image = global::SubliminalMsgsDotNet.Properties.Resources.italic16;
        this.cmdItalic.Location = new Point(200, 52);
        this.cmdItalic.Name = "cmdItalic";
        this.cmdItalic.Size = new Size(22, 22);
        this.cmdItalic.TabIndex = 42;
        this.cmdItalic.UseVisualStyleBackColor = true;
        this.cmdItalic.CheckedChanged += new System.EventHandler(this.cmdItalic_CheckedChanged);
        // 
        // cmdBold
        // 
        this.cmdBold.Appearance = Appearance.Button;
        this.cmdBold.AutoSize = true;
        this.cmdBold.Image = global::SubliminalMsgsDotNet.Properties.Resources.bold16;
        this.cmdBold.Location = new Point(172, 52);
        this.cmdBold.Name = "cmdBold";
        this.cmdBold.Size = new Size(22, 22);
        this.cmdBold.TabIndex = 41;
        this.cmdBold.UseVisualStyleBackColor = true;
        this.cmdBold.CheckedChanged += new System.EventHandler(this.cmdBold_CheckedChanged);
        // 
        // lblStyle
        // 
        this.lblStyle.AutoSize = true;
        this.lblStyle.Location = new Point(133, 57);
        this.lblStyle.Name = "lblStyle";
        this.lblStyle.Size = new Size(33, 13);
        this.lblStyle.TabIndex = 40;
        this.lblStyle.Text = "Style:";
        // 
        // pnlBackground
        // 
        this.pnlBackground.BorderStyle = BorderStyle.FixedSingle;
        this.pnlBackground.Location = new Point(76, 113);
        this.pnlBackground.Name = "pnlBackground";
        this.pnlBackground.Size = new Size(51, 26);
        this.pnlBackground.TabIndex = 47;
        this.pnlBackground.Click += new System.EventHandler(this.pnlBackground_Click);
        // 
        // lblBackground
        // 
        this.lblBackground.AutoSize = true;
        this.lblBackground.Location = new Point(6, 121);
        this.lblBackground.Name = "lblBackground";
        this.lblBackground.Size = new Size(68, 13);
        this.lblBackground.TabIndex = 46;
        this.lblBackground.Text = "Background:";
        // 
        // lblSize
        // 
        this.lblSize.AutoSize = true;
        this.lblSize.Location = new Point(6, 57);
        this.lblSize.Name = "lblSize";
        this.lblSize.Size = new Size(30, 13);
        this.lblSize.TabIndex = 38;
        this.lblSize.Text = "Size:";
        // 
        // pnlTextColour
        // 
        this.pnlTextColour.BorderStyle = BorderStyle.FixedSingle;
        this.pnlTextColour.Location = new Point(76, 81);
        this.pnlTextColour.Name = "pnlTextColour";
        this.pnlTextColour.Size = new Size(51, 26);
        this.pnlTextColour.TabIndex = 45;
        this.pnlTextColour.Click += new System.EventHandler(this.pnlTextColour_Click);
        // 
        // lblTextColour
        // 
        this.lblTextColour.AutoSize = true;
        this.lblTextColour.Location = new Point(6, 89);
        this.lblTextColour.Name = "lblTextColour";
        this.lblTextColour.Size = new Size(64, 13);
        this.lblTextColour.TabIndex = 44;
        this.lblTextColour.Text = "Text Colour:";
        // 
        // lblFont
        // 
        this.lblFont.AutoSize = true;
        this.lblFont.Location = new Point(6, 25);
        this.lblFont.Name = "lblFont";
        this.lblFont.Size = new Size(31, 13);
        this.lblFont.TabIndex = 36;
        this.lblFont.Text = "Font:";
        // 
        // cboFont
        // 
        this.cboFont.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cboFont.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cboFont.DrawMode = DrawMode.OwnerDrawFixed;
        this.cboFont.DropDownWidth = 500;
        this.cboFont.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cboFont.FormattingEnabled = true;
        this.cboFont.IntegralHeight = false;
        this.cboFont.ItemHeight = 20;
        this.cboFont.Location = new Point(76, 17);
        this.cboFont.Name = "cboFont";
        this.cboFont.Size = new Size(252, 26);
        this.cboFont.TabIndex = 37;
        this.cboFont.DrawItem += new DrawItemEventHandler(this.cboFont_DrawItem);
        this.cboFont.SelectedIndexChanged += new System.EventHandler(this.cboFont_SelectedIndexChanged);
        // 
        // imgList
        // 
        this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
        this.imgList.TransparentColor = Color.Transparent;
        this.imgList.Images.SetKeyName(0, "intro16.png");
        this.imgList.Images.SetKeyName(1, "messages16.png");
        this.imgList.Images.SetKeyName(2, "picture16.png");
        this.imgList.Images.SetKeyName(3, "options16.png");
        // 
        // trkMessageVisibility
        // 
        this.trkMessageVisibility.AutoSize = false;
        this.trkMessageVisibility.Location = new Point(95, 384);
        this.trkMessageVisibility.Maximum = 100;
        this.trkMessageVisibility.Name = "trkMessageVisibility";
        this.trkMessageVisibility.Size = new Size(248, 29);
        this.trkMessageVisibility.TabIndex = 50;
        this.trkMessageVisibility.TickFrequency = 10;
        this.trkMessageVisibility.Value = 100;
        this.trkMessageVisibility.Visible = false;
        this.trkMessageVisibility.ValueChanged += new System.EventHandler(this.trkMessageVisibility_ValueChanged);
        // 
        // tmrMessageFrequency
        // 
        this.tmrMessageFrequency.Tick += new System.EventHandler(this.tmrMessageFrequency_Tick);
        // 
        // tmrMessageDuration
        // 
        this.tmrMessageDuration.Tick += new System.EventHandler(this.tmrMessageDuration_Tick);
        // 
        // niNotify
        // 
        this.niNotify.ContextMenuStrip = this.cmMenu;
        this.niNotify.Icon = ((Icon)(resources.GetObject("niNotify.Icon")));
        this.niNotify.Visible = true;
        this.niNotify.DoubleClick += new System.EventHandler(this.niNotify_DoubleClick);
        // 
        // cmMenu
        // 
        this.cmMenu.Items.AddRange(new ToolStripItem[] {
        this.mnuRestoreMinimize,
        this.mnuStartStop,
        this.mnuSeperator,
        this.mnuExit});
        this.cmMenu.Name = "cmMenu";
        this.cmMenu.Size = new Size(124, 76);
        // 
        // mnuRestoreMinimize
        // 
        this.mnuRestoreMinimize.Image = global::SubliminalMsgsDotNet.Properties.Resources.minimize16;
        this.mnuRestoreMinimize.Name = "mnuRestoreMinimize";
        this.mnuRestoreMinimize.Size = new Size(123, 22);
        this.mnuRestoreMinimize.Text = "Minimize";
        this.mnuRestoreMinimize.Click += new System.EventHandler(this.mnuRestoreMinimize_Click);
        // 
        // mnuStartStop
        // 
        this.mnuStartStop.Image = global::SubliminalMsgsDotNet.Properties.Resources.off16;
        this.mnuStartStop.Name = "mnuStartStop";
        this.mnuStartStop.Size = new Size(123, 22);
        this.mnuStartStop.Text = "Start";
        this.mnuStartStop.Click += new System.EventHandler(this.mnuStartStop_Click);
        // 
        // mnuSeperator
        // 
        this.mnuSeperator.Name = "mnuSeperator";
        this.mnuSeperator.Size = new Size(120, 6);
        // 
        // mnuExit
        // 
        this.mnuExit.Image = global::SubliminalMsgsDotNet.Properties.Resources.cancel16;
        this.mnuExit.Name = "mnuExit";
        this.mnuExit.Size = new Size(123, 22);
        this.mnuExit.Text = "Exit";
        this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
        // 
        // trkPictureVisibility
        // 
        this.trkPictureVisibility.AutoSize = false;
        this.trkPictureVisibility.Location = new Point(95, 459);
        this.trkPictureVisibility.Maximum = 100;
        this.trkPictureVisibility.Name = "trkPictureVisibility";
        this.trkPictureVisibility.Size = new Size(248, 29);
        this.trkPictureVisibility.TabIndex = 58;
        this.trkPictureVisibility.TickFrequency = 10;
        this.trkPictureVisibility.Value = 100;
        this.trkPictureVisibility.Visible = false;
        this.trkPictureVisibility.ValueChanged += new System.EventHandler(this.trkPictureVisibility_ValueChanged);
        // 
        // oMenu
        // 
        this.oMenu.Items.AddRange(new ToolStripItem[] {
        this.mnuFile,
        this.mnuHelp});
        this.oMenu.Location = new Point(0, 0);
        this.oMenu.Name = "oMenu";
        this.oMenu.Size = new Size(812, 24);
        this.oMenu.TabIndex = 65;
        this.oMenu.Text = "menuStrip1";
        // 
        // mnuFile
        // 
        this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
        this.mnuExitApp});
        this.mnuFile.Name = "mnuFile";
        this.mnuFile.Size = new Size(37, 20);
        this.mnuFile.Text = "File";
        // 
        // mnuExitApp
        // 
        this.mnuExitApp.Image = global::SubliminalMsgsDotNet.Properties.Resources.cancel16;
        this.mnuExitApp.Name = "mnuExitApp";
        this.mnuExitApp.Size = new Size(92, 22);
        this.mnuExitApp.Text = "Exit";
        this.mnuExitApp.Click += new System.EventHandler(this.mnuExitApp_Click);
        // 
        // mnuHelp
        // 
        this.mnuHelp.DropDownItems.AddRange(new ToolStripItem[] {
        this.mnuUpdateCheck,
        this.mnuHelpSeparator,
        this.mnuAbout});
        this.mnuHelp.Name = "mnuHelp";
        this.mnuHelp.Size = new Size(44, 20);
        this.mnuHelp.Text = "Help";
        // 
        // mnuUpdateCheck
        // 
        this.mnuUpdateCheck.Image = global::SubliminalMsgsDotNet.Properties.Resources.update16;
        this.mnuUpdateCheck.Name = "mnuUpdateCheck";
        this.mnuUpdateCheck.Size = new Size(171, 22);
        this.mnuUpdateCheck.Text = "Check for Updates";
        this.mnuUpdateCheck.Click += new System.EventHandler(this.mnuUpdateCheck_Click);
        // 
        // mnuHelpSeparator
        // 
        this.mnuHelpSeparator.Name = "mnuHelpSeparator";
        this.mnuHelpSeparator.Size = new Size(168, 6);
        // 
        // mnuAbout
        // 
        this.mnuAbout.Image = global::SubliminalMsgsDotNet.Properties.Resources.about16;
        this.mnuAbout.Name = "mnuAbout";
        this.mnuAbout.Size = new Size(171, 22);
        this.mnuAbout.Text = "About";
        this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
        // 
        // cmdClose
        // 
        this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.cmdClose.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdClose.Image = global::SubliminalMsgsDotNet.Properties.Resources.cancel16;
        this.cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdClose.Location = new Point(12, 528);
        this.cmdClose.Name = "cmdClose";
        this.cmdClose.Size = new Size(58, 23);
        this.cmdClose.TabIndex = 62;
        this.cmdClose.Text = "Close";
        this.cmdClose.TextAlign = ContentAlignment.MiddleRight;
        this.cmdClose.UseVisualStyleBackColor = true;
        this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
        // 
        // cmdStart
        // 
        this.cmdStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cmdStart.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.cmdStart.Image = global::SubliminalMsgsDotNet.Properties.Resources.start16;
        this.cmdStart.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdStart.Location = new Point(742, 528);
        this.cmdStart.Name = "cmdStart";
        this.cmdStart.Size = new Size(58, 23);
        this.cmdStart.TabIndex = 64;
        this.cmdStart.Text = "Start";
        this.cmdStart.TextAlign = ContentAlignment.MiddleRight;
        this.cmdStart.UseVisualStyleBackColor = true;
        this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
        // 
        // tmrUpdateCheck
        // 
        this.tmrUpdateCheck.Interval = 3600000;
        this.tmrUpdateCheck.Tick += new System.EventHandler(this.tmrUpdateCheck_Tick);
        // 
        // frmMain
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(812, 558);
        this.Controls.Add(this.oMenu);
        this.Controls.Add(this.cmdClose);
        this.Controls.Add(this.tcTabs);
        this.Controls.Add(this.cmdStart);
        this.Controls.Add(this.trkMessageVisibility);
        this.Controls.Add(this.trkPictureVisibility);
        this.DoubleBuffered = true;
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.oMenu;
        this.MinimumSize = new Size(828, 596);
        this.Name = "frmMain";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Subliminal Msgs DotNet";
        this.FormClosing += new FormClosingEventHandler(this.frmMain_Closing);
        this.Load += new System.EventHandler(this.frmMain_Load);
        this.Resize += new System.EventHandler(this.frmMain_Resize);
        this.tcTabs.ResumeLayout(false);
        this.tpMessages.ResumeLayout(false);
        this.gbMessages.ResumeLayout(false);
        this.gbSubcategories.ResumeLayout(false);
        this.gbCategories.ResumeLayout(false);
        this.tpPictures.ResumeLayout(false);
        this.gbPictures.ResumeLayout(false);
        this.tpOptions.ResumeLayout(false);
        this.gbPicturePreview.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pbPicturePreview)).EndInit();
        this.gbPictureOptions.ResumeLayout(false);
        this.gbPictureOptions.PerformLayout();
        this.gbApplicationOptions.ResumeLayout(false);
        this.gbApplicationOptions.PerformLayout();
        this.gbMessagePreview.ResumeLayout(false);
        this.gbMessagePreview.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbMessagePreview)).EndInit();
        this.gbDisplayOptions.ResumeLayout(false);
        this.gbDisplayOptions.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtMessageDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMessageFrequency)).EndInit();
        this.gbMessageOptions.ResumeLayout(false);
        this.gbMessageOptions.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtFontSize)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.trkMessageVisibility)).EndInit();
        this.cmMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.trkPictureVisibility)).EndInit();
        this.oMenu.ResumeLayout(false);
        this.oMenu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Button cmdStart;
    private System.Windows.Forms.TabControl tcTabs;
    private System.Windows.Forms.TabPage tpMessages;
    private System.Windows.Forms.Button cmdClose;
    private System.Windows.Forms.TabPage tpOptions;
    private System.Windows.Forms.GroupBox gbCategories;
    private System.Windows.Forms.GroupBox gbMessages;
    private System.Windows.Forms.GroupBox gbSubcategories;
    private System.Windows.Forms.GroupBox gbMessageOptions;
    private System.Windows.Forms.Button cmdDeleteCategory;
    private System.Windows.Forms.Button cmdEditCategory;
    private System.Windows.Forms.Button cmdAddCategory;
    private System.Windows.Forms.Button cmdDeleteMessage;
    private System.Windows.Forms.Button cmdEditMessage;
    private System.Windows.Forms.Button cmdAddMessage;
    private System.Windows.Forms.Button cmdDeleteSubcategory;
    private System.Windows.Forms.Button cmdEditSubcategory;
    private System.Windows.Forms.Button cmdAddSubcategory;
    private System.Windows.Forms.ImageList imgList;
    private System.Windows.Forms.GroupBox gbDisplayOptions;
    private System.Windows.Forms.ComboBox cboFont;
    private System.Windows.Forms.Label lblTextColour;
    private System.Windows.Forms.Label lblFont;
    private System.Windows.Forms.Label lblSize;
    private System.Windows.Forms.Panel pnlTextColour;
    private System.Windows.Forms.Panel pnlBackground;
    private System.Windows.Forms.Label lblBackground;
    private System.Windows.Forms.Label lblStyle;
    private System.Windows.Forms.CheckBox cmdBold;
    private System.Windows.Forms.CheckBox cmdItalic;
    private System.Windows.Forms.CheckBox cmdUnderline;
    private System.Windows.Forms.Label lblVisibility;
    private System.Windows.Forms.TrackBar trkMessageVisibility;
    private System.Windows.Forms.Label lblLighter;
    private System.Windows.Forms.Label lblDarker;
    private System.Windows.Forms.GroupBox gbMessagePreview;
    private System.Windows.Forms.TextBox txtPreviewText;
    private System.Windows.Forms.Label lblPreviewText;
    private System.Windows.Forms.NumericUpDown txtFontSize;
    private System.Windows.Forms.PictureBox pbMessagePreview;
    private System.Windows.Forms.CheckBox chkBackgroundTransparent;
    private System.Windows.Forms.Label lblDisplayMessage;
    private System.Windows.Forms.NumericUpDown txtMessageFrequency;
    private System.Windows.Forms.Label lblMilliseconds;
    private System.Windows.Forms.NumericUpDown txtMessageDuration;
    private System.Windows.Forms.Label lblFlashMessage;
    private System.Windows.Forms.Label lblShow;
    private System.Windows.Forms.ComboBox cboMessageLocation;
    private System.Windows.Forms.Label lblSeconds;
    private System.Windows.Forms.Timer tmrMessageFrequency;
    private System.Windows.Forms.Timer tmrMessageDuration;
    private System.Windows.Forms.NotifyIcon niNotify;
    private System.Windows.Forms.ContextMenuStrip cmMenu;
    private System.Windows.Forms.ToolStripMenuItem mnuRestoreMinimize;
    private System.Windows.Forms.ToolStripMenuItem mnuStartStop;
    private System.Windows.Forms.ToolStripSeparator mnuSeperator;
    private System.Windows.Forms.ToolStripMenuItem mnuExit;
    private System.Windows.Forms.GroupBox gbApplicationOptions;
    private System.Windows.Forms.CheckBox chkShowMessagesImmediately;
    private System.Windows.Forms.CheckBox chkRunOnStartup;
    private System.Windows.Forms.CheckedListBox lstCategories;
    private System.Windows.Forms.CheckedListBox lstMessages;
    private System.Windows.Forms.CheckedListBox lstSubcategories;
    private System.Windows.Forms.TabPage tpPictures;
    private System.Windows.Forms.GroupBox gbPictures;
    private System.Windows.Forms.Panel pnlPictures;
    private System.Windows.Forms.Button cmdAddPicture;
    private System.Windows.Forms.GroupBox gbPictureOptions;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.ComboBox cboLanguage;
    private System.Windows.Forms.Label lblPictureLighter;
    private System.Windows.Forms.Label lblPictureDarker;
    private System.Windows.Forms.Label lblPictureVisibility;
    private System.Windows.Forms.TrackBar trkPictureVisibility;
    private System.Windows.Forms.GroupBox gbPicturePreview;
    private System.Windows.Forms.PictureBox pbPicturePreview;
    private System.Windows.Forms.Button cmdLanguageEditor;
    private System.Windows.Forms.Button cmdDeleteLanguage;
    private System.Windows.Forms.MenuStrip oMenu;
    private System.Windows.Forms.ToolStripMenuItem mnuFile;
    private System.Windows.Forms.ToolStripMenuItem mnuExitApp;
    private System.Windows.Forms.ToolStripMenuItem mnuHelp;
    private System.Windows.Forms.ToolStripMenuItem mnuUpdateCheck;
    private System.Windows.Forms.ToolStripSeparator mnuHelpSeparator;
    private System.Windows.Forms.ToolStripMenuItem mnuAbout;
    private System.Windows.Forms.ComboBox cboUpdateOptions;
    private System.Windows.Forms.Label lblCheckProgramUpdate;
    private System.Windows.Forms.Timer tmrUpdateCheck;
}
