// Message list class
public class clsMessageList
{
    // Message text
    public string sMessage;

    // File boolean
    public bool bIsFile;
}
