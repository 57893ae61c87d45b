/*
 * Replaces the standard colour dialog's captions with texts from a clsLanguage object. The dialog
 * passes its messages to HookProc. On WM_INITDIALOG the hook sets the window title, the buttons
 * and the accelerator labels by their control IDs, then walks the Static children to find the two
 * unnamed labels. Each text goes through setText, and every message is then handed on to the base
 * hook. Without a language object the dialog keeps the system's texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

// Colour dialog with the texts of the current language
public class ColorDialogEx : ColorDialog
{
    // Reference to language class
    private clsLanguage oLanguage;

    // Dialog messages
    private const int WM_INITDIALOG = 0x0110;

    // Control IDs of the colour dialog
    private const int IDOK = 1;
    private const int IDCANCEL = 2;
    private const int COLOR_ADD = 712;
    private const int COLOR_MIX = 719;
    private const int COLOR_HUEACCEL = 723;
    private const int COLOR_SATACCEL = 724;
    private const int COLOR_LUMACCEL = 725;
    private const int COLOR_REDACCEL = 726;
    private const int COLOR_GREENACCEL = 727;
    private const int COLOR_BLUEACCEL = 728;

    // The "Basic colours" and "Custom colours" labels have no ID of their own
    private const int IDC_STATIC = 0xFFFF;

    [DllImport("user32.dll", EntryPoint = "SetWindowText", CharSet = CharSet.Auto)]
    private static extern bool SetWindowText(IntPtr hWnd, string text);
    [DllImport("user32.dll")]
    private static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);
    [DllImport("user32.dll")]
    private static extern int GetDlgCtrlID(IntPtr hWnd);
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr FindWindowEx(IntPtr hWndParent, IntPtr hWndChildAfter, string lpszClass, string lpszWindow);

    public ColorDialogEx(Graphics oGraphics, clsLanguage oLang)
    {
        oLanguage = oLang;
    }

    protected override IntPtr HookProc(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
    {
        // Only WM_INITDIALOG is handled, because by then the dialog's controls exist but the
        // dialog is not yet shown.
        if (msg == WM_INITDIALOG && oLanguage != null)
        {
            setText(hWnd, oLanguage.ColourPickerText);
            setText(GetDlgItem(hWnd, COLOR_MIX), oLanguage.DefineCustomColoursButtonText);
            setText(GetDlgItem(hWnd, COLOR_ADD), oLanguage.AddToCustomColoursButtonText);
            setText(GetDlgItem(hWnd, COLOR_HUEACCEL), oLanguage.HueText);
            setText(GetDlgItem(hWnd, COLOR_SATACCEL), oLanguage.SatText);
            setText(GetDlgItem(hWnd, COLOR_LUMACCEL), oLanguage.LumText);
            setText(GetDlgItem(hWnd, COLOR_REDACCEL), oLanguage.RedText);
            setText(GetDlgItem(hWnd, COLOR_GREENACCEL), oLanguage.GreenText);
            setText(GetDlgItem(hWnd, COLOR_BLUEACCEL), oLanguage.BlueText);
            setText(GetDlgItem(hWnd, IDOK), oLanguage.OKText);
            setText(GetDlgItem(hWnd, IDCANCEL), oLanguage.CancelButtonText);

            // The first unnamed label is "Basic colours", the second "Custom colours"
            string[] sLabels = { oLanguage.BasicColoursText, oLanguage.CustomColoursText };
            int nLabel = 0;
            // FindWindowEx, given the previous child as its second argument, carries on after that
            // child, so the loop visits the Static children in turn. It stops after two matches
            // even if more unnamed labels follow. A dialog with fewer such labels leaves the
            // remaining text unset, and Static children with an ID of their own are passed over by
            // the ID check.
            IntPtr nChild = FindWindowEx(hWnd, IntPtr.Zero, "Static", null);
            while (nChild != IntPtr.Zero && nLabel < sLabels.Length)
            {
                if (GetDlgCtrlID(nChild) == IDC_STATIC)
                {
                    setText(nChild, sLabels[nLabel++]);
                }
                nChild = FindWindowEx(hWnd, nChild, "Static", null);
            }
        }

        // The base hook still sees every message, WM_INITDIALOG included, after the texts are set.
        return base.HookProc(hWnd, msg, wparam, lparam);
    }

    // A missing text or control keeps the system's text
    private static void setText(IntPtr nHandle, string sText)
    {
        if (nHandle != IntPtr.Zero && sText != null)
        {
            SetWindowText(nHandle, sText);
        }
    }
}
