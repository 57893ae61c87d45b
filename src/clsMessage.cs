using System.Windows.Forms;

// Message class
public class clsMessage
{
    public string Message;
    /// <summary>
    /// Tick state of a message, used when choosing which messages are shown. CheckState allows
    /// Indeterminate as well as Checked and Unchecked.
    /// </summary>
    public CheckState Checked;
}
