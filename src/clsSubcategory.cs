/*
 * Holds a named subcategory, its tick state and its list of messages.
 */
using System.Collections.Generic;
using System.Windows.Forms;

// Subcategory class
public class clsSubcategory
{
    public string SubcategoryName;
    public CheckState Checked;
    public List<clsMessage> Messages;
}
