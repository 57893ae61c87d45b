/*
 * Holds one picture's raw bytes, its file extension and its tick state.
 */
using System.Windows.Forms;

// Picture class
public class clsPicture
{
    public byte[] Picture;
    public string FileExtension;
    public CheckState Checked;
}
