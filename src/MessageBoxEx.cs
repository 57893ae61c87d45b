/*
 * Shows a standard Windows Forms message box while a CBT hook on the calling thread replaces its
 * button captions with text from a language object. Show copies the button set and language into
 * static fields, installs the hook, then blocks in MessageBox.Show. When the dialog window
 * activates, HookCallback recognises it by its window class, sets each button's text by control ID
 * and removes the hook. Because all of this state is static, calls to Show must not overlap.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

// Class handler for message boxes
public class MessageBoxEx
{
    // Delegate declaration
    private delegate int WindowsHookProc(int nCode, IntPtr wParam, IntPtr lParam);

    // Windows hook procedure variable
    private static WindowsHookProc oWindowsHookProc = null;

    // Buttons to insert onto the message box
    private static MessageBoxButtons oMessageBoxButtons;

    // Reference to language class
    private static clsLanguage oLanguage;

    // Message box hook variable
    private static int nHook = 0;

    // Dialog box class name
    private const string sDialogBoxClass = "#32770";

    // Hook types
    private const int WH_CBT = 5;

    // Hook constants
    private const int HCBT_ACTIVATE = 5;

    // Enable message box hook
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, EntryPoint = "SetWindowsHookEx")]
    private static extern int SetWindowsHookEx(int idHook, WindowsHookProc lpfn, IntPtr hInstance, int threadId);
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, EntryPoint = "CallNextHookEx")]
    private static extern int CallNextHookEx(int idHook, int nCode, IntPtr wParam, IntPtr lParam);
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, EntryPoint = "UnhookWindowsHookEx")]
    private static extern bool UnhookWindowsHookEx(int idHook);
    [DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto, SetLastError = true)]
    private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
    [DllImport("user32.dll", EntryPoint = "SetWindowText", CharSet = CharSet.Auto)]
    private static extern bool SetWindowText(IntPtr hWnd, string text);
    [DllImport("user32.dll")]
    private static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);

    // Show localized message box
    public static DialogResult Show(string sMessage, string sTitle,
        MessageBoxButtons oButtons, MessageBoxIcon oMessageBoxIcon, clsLanguage oLang = null)
    {
        // Set buttons
        oWindowsHookProc = HookCallback;
        // Kept in static fields because HookCallback receives only the hook code and the window
        // handle.
        oMessageBoxButtons = oButtons;
        oLanguage = oLang;
        // The delegate stays referenced in oWindowsHookProc so it is not collected while native
        // code can still call it.
        nHook = SetWindowsHookEx(WH_CBT, oWindowsHookProc, IntPtr.Zero, AppDomain.GetCurrentThreadId());

        // Open message box
        DialogResult oResult = MessageBox.Show(sMessage, sTitle, oButtons, oMessageBoxIcon);
        // Removes the hook if the callback did not already do so.
        Unhook();
        return oResult;
    }

    // Unhook procedure
    private static void Unhook()
    {
        UnhookWindowsHookEx(nHook);
        nHook = 0;
        oWindowsHookProc = null;
    }

    // Windows hook callback procedure
    private static int HookCallback(int nCode, IntPtr nHandle, IntPtr nParam)
    {
        // Copied first because Unhook below resets nHook to 0 before CallNextHookEx runs.
        int nNextHook = nHook;
        if (nCode == HCBT_ACTIVATE)
        {
            string sClassName = GetClassName(nHandle);
            // #32770 is the class of standard dialog boxes, so other windows activating on this
            // thread pass through untouched.
            if (sClassName == sDialogBoxClass)
            {
                switch (oMessageBoxButtons)
                {
                    case MessageBoxButtons.OK:
                        // Message box button IDs match DialogResult values, for example OK is 1,
                        // Yes 6 and No 7. A missing language or caption falls back to the English
                        // label.
                        SetWindowText(GetDlgItem(nHandle, (int)DialogResult.OK),
                            oLanguage == null || oLanguage.OKText == null ? "OK" : oLanguage.OKText);
                        break;
                    case MessageBoxButtons.YesNo:
                        SetWindowText(GetDlgItem(nHandle, (int)DialogResult.Yes),
                            oLanguage == null || oLanguage.YesText == null ? "Yes" : oLanguage.YesText);
                        SetWindowText(GetDlgItem(nHandle, (int)DialogResult.No),
                            oLanguage == null || oLanguage.NoText == null ? "No" : oLanguage.NoText);
                        break;
                }
                // The hook is dropped after the first dialog activation, so reactivating the box
                // does not repeat this.
                Unhook();
            }
        }
        return CallNextHookEx(nNextHook, nCode, nHandle, nParam);
    }

    // Get class name from the message box
    private static string GetClassName(IntPtr nHandle)
    {
        // Holds up to 99 characters plus the terminator.
        StringBuilder oStringBuilder = new StringBuilder(100);
        GetClassName(nHandle, oStringBuilder, oStringBuilder.Capacity);
        return oStringBuilder.ToString();
    }
}
