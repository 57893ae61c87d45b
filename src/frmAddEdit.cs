/*
 * One dialog serves for adding and editing categories, subcategories and messages. The caller
 * fills the public fields before showing it. On Load the caption is picked by comparing sType with
 * the current language's texts and by whether nIndex is -1, and any other sType counts as a
 * message. Save trims the box and refuses an empty or duplicate value with a warning, leaving the
 * dialog open. Otherwise it hands the value to the matching save method of oCallingForm and
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// Add / edit dialog for a category, a subcategory or a message
public class frmAddEdit : Form
{
    // Index of the item being edited, -1 when a new item is added
    public int nIndex = -1;
    // The language's CategoryText, SubcategoryText or MessageText
    public string sType;
    public string sValue;
    // Category file name without ".xml", null for a new category
    public string sFilename;
    /// <summary>
    /// Must be set before Save is clicked, since both the duplicate check and the save go through
    /// it.
    /// </summary>
    public frmMain oCallingForm;

    private TextBox txtValue;
    private Button cmdSave;
    private Button cmdCancel;

    public frmAddEdit()
    {
        InitializeComponent();
    }

    private void frmAddEdit_Load(object sender, EventArgs e)
    {
        clsLanguage oLanguage = clsGlobal.goCurrentLanguage;

        if (sType == oLanguage.CategoryText)
        {
            this.Text = nIndex == -1 ? oLanguage.AddCategoryText : oLanguage.EditCategoryText;
        }
        else if (sType == oLanguage.SubcategoryText)
        {
            this.Text = nIndex == -1 ? oLanguage.AddSubcategoryText : oLanguage.EditSubcategoryText;
        }
        else
        {
            this.Text = nIndex == -1 ? oLanguage.AddMessageText : oLanguage.EditMessageText;
        }

        txtValue.Text = sValue;
        cmdSave.Text = oLanguage.SaveButtonText;
        cmdCancel.Text = oLanguage.CancelButtonText;
    }

    private void cmdSave_Click(object sender, EventArgs e)
    {
        clsLanguage oLanguage = clsGlobal.goCurrentLanguage;
        // Whitespace alone trims to "", so a value of two spaces is refused as empty.
        string sNewValue = txtValue.Text.Trim();
        string sError = null;

        //Refuse an empty value, then a value already in the list
        if (sNewValue == "")
        {
            sError = sType == oLanguage.CategoryText ? oLanguage.ErrorCategoryText : sType == oLanguage.SubcategoryText ? oLanguage.ErrorSubcategoryText : oLanguage.ErrorMessageText;
        }
        else if (!oCallingForm.isValueUnique(sType, sNewValue, nIndex))
        {
            // The exists text, a full stop, a blank line and the try-again text; Show adds the
            // last full stop, giving for example "This category already exists." and then "Please
            // try again.".
            sError = (sType == oLanguage.CategoryText ? oLanguage.ErrorCategoryExistsText : sType == oLanguage.SubcategoryText ? oLanguage.ErrorSubcategoryExistsText : oLanguage.ErrorMessageExistsText) + "." + Environment.NewLine + Environment.NewLine + oLanguage.ErrorPleaseTryAgainText;
        }

        if (sError != null)
        {
            MessageBoxEx.Show(sError + ".", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, oLanguage);
            txtValue.Focus();
            return;
        }

        if (sType == oLanguage.CategoryText)
        {
            oCallingForm.saveCategory(nIndex, sNewValue, sFilename);
        }
        else if (sType == oLanguage.SubcategoryText)
        {
            oCallingForm.saveSubcategory(nIndex, sNewValue, sFilename);
        }
        else
        {
            oCallingForm.saveMessage(nIndex, sNewValue, sFilename);
        }

        Close();
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void InitializeComponent()
    {
        this.txtValue = new TextBox();
        this.cmdSave = new Button();
        this.cmdCancel = new Button();
        this.SuspendLayout();
        //
        //txtValue
        //
        this.txtValue.Location = new Point(12, 12);
        this.txtValue.Name = "txtValue";
        this.txtValue.Size = new Size(360, 20);
        this.txtValue.TabIndex = 0;
        //
        //cmdSave
        //
        this.cmdSave.Image = SubliminalMsgsDotNet.Properties.Resources.save16;
        this.cmdSave.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdSave.TextAlign = ContentAlignment.MiddleRight;
        this.cmdSave.Location = new Point(216, 44);
        this.cmdSave.Name = "cmdSave";
        this.cmdSave.Size = new Size(75, 25);
        this.cmdSave.TabIndex = 1;
        this.cmdSave.Click += new EventHandler(cmdSave_Click);
        //
        //cmdCancel
        //
        this.cmdCancel.Image = SubliminalMsgsDotNet.Properties.Resources.cancel16;
        this.cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;
        this.cmdCancel.TextAlign = ContentAlignment.MiddleRight;
        this.cmdCancel.Location = new Point(297, 44);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new Size(75, 25);
        this.cmdCancel.TabIndex = 2;
        this.cmdCancel.Click += new EventHandler(cmdCancel_Click);
        //
        //frmAddEdit
        //
        this.AcceptButton = this.cmdSave;
        this.CancelButton = this.cmdCancel;
        this.ClientSize = new Size(384, 81);
        this.Controls.Add(this.txtValue);
        this.Controls.Add(this.cmdSave);
        this.Controls.Add(this.cmdCancel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmAddEdit";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Load += new EventHandler(frmAddEdit_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
