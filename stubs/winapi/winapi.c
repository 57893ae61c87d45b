/*
 * Stand-in for the Windows user32 and gdi32 functions that the program imports, for running it
 * under Mono on Linux. Not Windows: there are no Win32 windows, hooks or device contexts here, so
 * each function succeeds and does nothing on screen. RegisterWindowMessage gives every name the
 * same id in 0xC000 to 0xFFFF, in every process, as Windows does.
 * Built by the program's project into libwinapi.so; stubs/winapi/mono.config maps user32 and
 * gdi32 to it.
 */
#include <stdint.h>

typedef void *HANDLE;

/* user32: message box hook (MessageBoxEx) */
int SetWindowsHookEx(int idHook, void *lpfn, HANDLE hInstance, int threadId) { return 1; }
int CallNextHookEx(int idHook, int nCode, HANDLE wParam, HANDLE lParam) { return 0; }
int UnhookWindowsHookEx(int idHook) { return 1; }

int GetClassName(HANDLE hWnd, uint16_t *lpClassName, int nMaxCount)
{
	if (lpClassName != 0 && nMaxCount > 0) lpClassName[0] = 0;
	return 0;
}

/* user32: dialog controls (MessageBoxEx, ColorDialogEx) */
int SetWindowText(HANDLE hWnd, const void *lpString) { return 1; }
HANDLE GetDlgItem(HANDLE hDlg, int nIDDlgItem) { return 0; }
int GetDlgCtrlID(HANDLE hWnd) { return 0; }
HANDLE FindWindowEx(HANDLE hWndParent, HANDLE hWndChildAfter, const void *lpszClass, const void *lpszWindow) { return 0; }

/* user32: window messages (NativeMethods) */
int PostMessage(HANDLE hWnd, int msg, HANDLE wParam, HANDLE lParam) { return 1; }

int RegisterWindowMessage(const char *lpString)
{
	/* FNV-1a of the name, folded into the range that Windows gives registered messages */
	uint32_t nHash = 2166136261u;
	for (const unsigned char *p = (const unsigned char *)lpString; p != 0 && *p; p++) {
		nHash = (nHash ^ *p) * 16777619u;
	}
	return 0xC000 + (int)(nHash % 0x4000);
}

/* user32: window styles and layered windows (frmMsg, clsIsScrollbarVisible) */
int GetWindowLong(HANDLE hWnd, int nIndex) { return 0; }
int SetWindowLong(HANDLE hWnd, int nIndex, int dwNewLong) { return 0; }
HANDLE GetDC(HANDLE hWnd) { return (HANDLE)1; }
int ReleaseDC(HANDLE hWnd, HANDLE hDC) { return 1; }
int UpdateLayeredWindow(HANDLE hwnd, HANDLE hdcDst, void *pptDst, void *psize, HANDLE hdcSrc, void *pptSrc, uint32_t crKey, void *pblend, uint32_t dwFlags) { return 1; }

/* gdi32: device contexts (frmMsg) */
HANDLE CreateCompatibleDC(HANDLE hdc) { return (HANDLE)1; }
HANDLE SelectObject(HANDLE hdc, HANDLE hgdiobj) { return 0; }
int DeleteObject(HANDLE hObject) { return 1; }
int DeleteDC(HANDLE hdc) { return 1; }
