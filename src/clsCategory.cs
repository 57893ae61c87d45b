/*
 * Holds one category's name, its tri-state check value and its subcategories.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class clsCategory
{
    public string CategoryName;
    public CheckState Checked;
    public List<clsSubcategory> Subcategories;
}
