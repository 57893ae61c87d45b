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
	private static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref oPoint pptDst, ref oSize psize, IntPtr hdcSrc, ref oPoint pptSrc, uint crKey, [System.Runtime.InteropServices.InAttribute()] ref BLENDFUNCTION pblend, uint dwFlags);
	private struct oSize
	{
		public int cx;
		public int cy;
		public oSize(int cx, int cy)
		{
			this.cx = cx;
			this.cy = cy;
		}
	}
	private struct oPoint
	{
		public int x;
		public int y;
		public oPoint(int x, int y)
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
		IntPtr zero = System.IntPtr.Zero;
		IntPtr oldObject = System.IntPtr.Zero;
		IntPtr intPtr = GetDC(System.IntPtr.Zero);
		IntPtr intPtr2 = CreateCompatibleDC(intPtr);
		try
		{
			oSize oSize = new oSize(oBitmap.Width, oBitmap.Height);
			oPoint oPoint = new oPoint(0, 0);
			oPoint oPoint2 = new oPoint(this.Left, this.Top);
			BLENDFUNCTION pblend = default(BLENDFUNCTION);
			pblend.AlphaFormat = 1;
			pblend.BlendOp = 0;
			pblend.BlendFlags = 0;
			pblend.SourceConstantAlpha = nOpacity;
			zero = oBitmap.GetHbitmap(System.Drawing.Color.FromArgb(0));
			oldObject = SelectObject(intPtr2, zero);
			UpdateLayeredWindow(this.Handle, intPtr, ref oPoint2, ref oSize, intPtr2, ref oPoint, 0u, ref pblend, 2u);
		}
		catch (System.Exception ex)
		{
			throw ex;
		}
		finally
		{
			ReleaseDC(IntPtr.Zero, intPtr);
			if (zero != System.IntPtr.Zero)
			{
				SelectObject(intPtr2, oldObject);
				DeleteObject(zero);
			}
			DeleteDC(intPtr2);
		}
	}

	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseDC")]
	private static extern bool ReleaseDC(IntPtr hWnd, IntPtr hDC);
	[System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
	private static extern Bool DeleteObject(IntPtr hObject);
	private enum Bool
	{
		False = 0,
		True
	}
	[System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
	private static extern Bool DeleteDC(IntPtr hdc);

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
