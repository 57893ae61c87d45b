/*
 * Shows clsGlobal's application name and version, with the caption and button text taken from the
 * given language; its one button closes the form and is both accept and cancel button, so Enter
 * and Escape close it too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// About box: the program's name and version
public class frmAbout : Form
{
    private Label lblAppName;
    private Label lblVersion;
    private Button cmdClose;

    public frmAbout(clsLanguage oLanguage)
    {
        InitializeComponent();

        this.Text = oLanguage.AboutButtonText;
        lblAppName.Text = clsGlobal.gsAppName;
        lblVersion.Text = clsGlobal.gsVersion;
        cmdClose.Text = oLanguage.CloseButtonText;
    }

    private void cmdClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void InitializeComponent()
    {
        this.lblAppName = new Label();
        this.lblVersion = new Label();
        this.cmdClose = new Button();
        this.SuspendLayout();
        //
        //lblAppName
        //
        this.lblAppName.AutoSize = true;
        this.lblAppName.Font = new Font(this.Font, FontStyle.Bold);
        this.lblAppName.Location = new Point(12, 12);
        this.lblAppName.Name = "lblAppName";
        //
        //lblVersion
        //
        this.lblVersion.AutoSize = true;
        this.lblVersion.Location = new Point(12, 36);
        this.lblVersion.Name = "lblVersion";
        //
        //cmdClose
        //
        this.cmdClose.Image = SubliminalMsgsDotNet.Properties.Resources.cancel16;
        this.cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdClose.TextAlign = ContentAlignment.MiddleRight;
        this.cmdClose.Location = new Point(197, 64);
        this.cmdClose.Name = "cmdClose";
        this.cmdClose.Size = new Size(75, 25);
        this.cmdClose.TabIndex = 0;
        this.cmdClose.Click += new EventHandler(cmdClose_Click);
        //
        //frmAbout
        //
        this.AcceptButton = this.cmdClose;
        this.CancelButton = this.cmdClose;
        this.ClientSize = new Size(284, 101);
        this.Controls.Add(this.lblAppName);
        this.Controls.Add(this.lblVersion);
        this.Controls.Add(this.cmdClose);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmAbout";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
