using System;
using System.Runtime.InteropServices;

// Windows structures and procedures
static class clsIsScrollbarVisible
{
    // Window style flags for scrollbars
    const int WS_HSCROLL = 0x00100000;
    /// <summary>
    /// These masks are tested against the value read at the index in GWL below; a set bit means
    /// that scrollbar is shown.
    /// </summary>
    const int WS_VSCROLL = 0x00200000;

    // Window long index
    private enum GWL
    {
        /// <summary>
        /// The call below reads the window value at index -16.
        /// </summary>
        Style = -16,
    };

    // Scrollbar type
    public enum ScrollbarType
    {
        /// <summary>
        /// Numbering starts at 1, so Vertical is 2; any value other than Horizontal tests the
        /// vertical flag.
        /// </summary>
        Horizontal = 1,
        Vertical,
    };

    // Get window long value
    [DllImport("user32.dll", SetLastError = true)]
    static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    // Check whether the scrollbar is visible
    public static bool IsScrollbarVisible(IntPtr nHandle, ScrollbarType oScrollBarType)
        => (GetWindowLong(nHandle, (int)GWL.Style) &
        (oScrollBarType == ScrollbarType.Horizontal ? WS_HSCROLL : WS_VSCROLL)) != 0;
}
