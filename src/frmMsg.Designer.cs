using System;
using System.Windows.Forms;

public class frmMsg : Form
{
	private System.ComponentModel.IContainer components = null;
	
	private const int WS_EX_NOACTIVATE = 0x8000000;
	private const int WS_EX_TOPMOST = 0x00000008;
	private enum WS_EX : int
	{
		Transparent = 32,
		Layered = 524288
	}
	protected override bool ShowWithoutActivation {
		get {
			return true;
		}
	}
	protected override CreateParams CreateParams {
		get {
			var cp = base.CreateParams;
			cp.ExStyle |= WS_EX_TOPMOST;
			cp.ExStyle |= WS_EX_NOACTIVATE;
			return cp;
		}
	}
	private enum GWL : int
	{
		ExStyle = -20
	}
	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
	private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetDC")]
	private static extern IntPtr GetDC(IntPtr hWnd);
	[System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC", SetLastError = true)]
	private static extern IntPtr CreateCompatibleDC([System.Runtime.InteropServices.InAttribute()] IntPtr hdc);
	[System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "SelectObject")]
	private static extern IntPtr SelectObject([System.Runtime.InteropServices.InAttribute()] IntPtr hdc, [System.Runtime.InteropServices.InAttribute()] IntPtr hgdiobj);
	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "UpdateLayeredWindow", ExactSpelling = true, SetLastError = true)]
	private static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref POINT pptDst, ref SIZE psize, IntPtr hdcSrc, ref POINT pptSrc, uint crKey, [System.Runtime.InteropServices.InAttribute()] ref BLENDFUNCTION pblend, uint dwFlags);
	private struct SIZE
	{
		public int cx;
		public int cy;
		public SIZE(int cx, int cy)
		{
			this.cx = cx;
			this.cy = cy;
		}
	}
	private struct POINT
	{
		public int x;
		public int y;
		public POINT(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}
	private struct BLENDFUNCTION
	{
		public byte BlendOp;
		public byte BlendFlags;
		public byte SourceConstantAlpha;
		public byte AlphaFormat;
	}

	public frmMsg()
	{
		// This call is required by the Windows Form Designer.
		InitializeComponent();
	}

	private void frmMsg_Load(object sender, EventArgs e)
	{
		SetWindowLong(this.Handle, (int)GWL.ExStyle, CreateParams.ExStyle | (int)(WS_EX.Layered | WS_EX.Transparent));
	}

	public void SetupForm(System.Drawing.Bitmap oBitmap, byte nOpacity)
	{
		this.Size = oBitmap.Size;
		IntPtr nBitmap = IntPtr.Zero;
		IntPtr nOldBitmap = IntPtr.Zero;
		IntPtr nScreenDC = GetDC(IntPtr.Zero);
		IntPtr nMemoryDC = CreateCompatibleDC(nScreenDC);
		try
		{
			SIZE oSize = new SIZE(oBitmap.Width, oBitmap.Height);
			POINT oSourcePoint = new POINT(0, 0);
			POINT oTopLeft = new POINT(this.Left, this.Top);
			BLENDFUNCTION pblend = default(BLENDFUNCTION);
			pblend.AlphaFormat = 1;
			pblend.BlendOp = 0;
			pblend.BlendFlags = 0;
			pblend.SourceConstantAlpha = nOpacity;
			nBitmap = oBitmap.GetHbitmap(System.Drawing.Color.FromArgb(0));
			nOldBitmap = SelectObject(nMemoryDC, nBitmap);
			UpdateLayeredWindow(this.Handle, nScreenDC, ref oTopLeft, ref oSize, nMemoryDC, ref oSourcePoint, 0u, ref pblend, 2u);
		}
		finally
		{
			ReleaseDC(IntPtr.Zero, nScreenDC);
			if (nBitmap != IntPtr.Zero)
			{
				SelectObject(nMemoryDC, nOldBitmap);
				DeleteObject(nBitmap);
			}
			DeleteDC(nMemoryDC);
		}
	}

	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseDC")]
	private static extern bool ReleaseDC(IntPtr hWnd, IntPtr hDC);
	[System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
	private static extern bool DeleteObject(IntPtr hObject);
	[System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
	private static extern bool DeleteDC(IntPtr hdc);

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.SuspendLayout();
		//
		//frmMsg
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1, 1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "frmMsg";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Load += new System.EventHandler(frmMsg_Load);
		this.ResumeLayout(false);

	}

	#endregion

}
