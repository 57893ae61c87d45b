/*
 * Declares user32 calls for posting window messages and registers two named messages, so processes
 * that register the same strings share the same message numbers.
 */
using System;
using System.Runtime.InteropServices;
class NativeMethods
{
	[DllImport("user32", EntryPoint = "PostMessage")]
	public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
	[DllImport("user32", EntryPoint = "RegisterWindowMessage")]
	public static extern int RegisterWindowMessage(string message);
	public static readonly int UPDATE_COMPLETE = RegisterWindowMessage("UPDATE_COMPLETE");
	public static readonly int FORCE_CLOSE = RegisterWindowMessage("FORCE_CLOSE");

	public const int HWND_BROADCAST = 0xffff;
}
