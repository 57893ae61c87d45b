using System.Windows.Forms;

// Message class
public class clsMessage
{
    /// <summary>
    /// Tick state of a message, used when choosing which messages are shown.
    /// </summary>
    public string Message;
    /// <summary>
    /// CheckState allows Indeterminate as well as Checked and Unchecked.
    /// </summary>
    public CheckState Checked;
}
