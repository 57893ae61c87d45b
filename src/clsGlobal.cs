/*
 * Holds shared static state and helpers used across the program: folder paths next to the
 * executable, registry key names, the update-check flag, the current language and main form, and a
 * random source behind a lock. Text becomes a bitmap in two steps: CreateImageFromTextToFit wraps
 * it to the primary screen width, then CreateImageFromText measures and draws it. Categories,
 * pictures and languages are written as UTF-16 bytes of their XmlSerializer output and read back
 * the same way, and a failed load comes back as null. updateCheck fetches version XML, then a zip
 * whose entries overwrite files in the startup or language folders, then broadcasts a window
 * message and stores the check time in the registry. initLanguagePath may move gsLanguagePath to
 * roaming AppData, so code that reads the path before it runs sees the startup-folder location.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.IO.Compression;
using System.Net;
using Microsoft.Win32;
using System.Diagnostics;
using System.Management;
using System.Linq;

public static class clsGlobal
{
	public static string gsAppName = "Subliminal Msgs DotNet";
	public static string gsVersion = "v" + System.Reflection.Assembly.GetCallingAssembly().GetName().Version.Major + "." + System.Reflection.Assembly.GetCallingAssembly().GetName().Version.Minor + "." + System.Reflection.Assembly.GetCallingAssembly().GetName().Version.Build;

	public static string gsCategoryPath = Path.Combine(Application.StartupPath, "Categories");
	public static string gsPicturePath = Path.Combine(Application.StartupPath, "Pictures");
	public static string gsLanguagePath = Path.Combine(Application.StartupPath, "Languages");

	/// <summary>
	/// Registry.SetValue and GetValue take the hive name as part of the key path, so the hive is
	/// kept in these strings as text.
	/// </summary>
	public static readonly string gsRegKey = "HKEY_CURRENT_USER\\SOFTWARE\\SubliminalMsgsDotNet\\";
	public static readonly string gsRegKeyRun = "HKEY_CURRENT_USER\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\";

	public static readonly string gsLastUpdateCheckDateText = "LastUpdateCheckDate";
	/// <summary>
	/// Set by updateCheck when a check finishes, and written under gsRegKey using the value name
	/// gsLastUpdateCheckDateText.
	/// </summary>
	public static string gsLastUpdateCheckDate = "";
	/// <summary>
	/// While this is true, updateCheck returns at once. It is cleared at the end of the check and
	/// on the early return after a failed elevated restart.
	/// </summary>
	public static bool gbCheckingUpdate = false;

	public static clsLanguage goCurrentLanguage;

	/// <summary>
	/// While this is false, writeToRegistry writes only when it is called with bForce.
	/// </summary>
	public static bool gbFormLoaded = false;
	public static frmMain goMainForm = null;

	/// <summary>
	/// A Random instance must not be used from several threads at once, so every draw in
	/// GetRandomNumber takes oSyncLock first.
	/// </summary>
	private static readonly Random oRandomObject = new Random();
	private static readonly object oSyncLock = new object();

	/// <summary>
	/// Measures the text on a throwaway 1x1 bitmap. If it is wider than the primary screen's
	/// working area, the text is rebuilt with line breaks. Because sImageText is passed by ref, the
	/// caller receives the wrapped text along with the image.
	/// </summary>
	public static Bitmap CreateImageFromTextToFit(ref string sImageText, Font oFont, Color oForeColor, Color oBackColor)
	{
		using (Bitmap oImage = new Bitmap(1, 1)) {
			using (Graphics oGraphics = Graphics.FromImage(oImage)) {
				int iWidth = (int)oGraphics.MeasureString(sImageText, oFont).Width;
				if (iWidth > Screen.PrimaryScreen.WorkingArea.Width) {
					//
					//	oeps.. We want our text to fit on the screen, lets fit it
					//
					int maxCharactersPerLine = (int)Math.Round((sImageText.Length * Screen.PrimaryScreen.WorkingArea.Width) / (double)iWidth, 0) / 2;
					string sTmpText = "";
					// Splits only on single spaces. A run of spaces yields empty words that still
					// add a separator, and existing line breaks in the text are not treated as
					// breaks.
					string[] words = sImageText.Split(new string[] { " " }, StringSplitOptions.None);

					sImageText = "";
					//
					//  Build image text
					//
					for (int i = 0; i < words.Length; i++) {
						//
						//  Tmp text
						//
						sTmpText = sTmpText + (sTmpText.Length == 0 ? "" : " ") + words[i];
						//
						//  Now check wheter we are there yet
						//
						if (sTmpText.Length >= maxCharactersPerLine) {
							// A line is closed once it reaches the limit, so it can run past the
							// limit by up to one word.
							sImageText = sImageText + sTmpText + Environment.NewLine;
							sTmpText = "";
						}
					}
					//
					//  left over text
					//
					if (sTmpText.Length > 0) {
						// The last partial line gets no trailing newline.
						sImageText = sImageText + sTmpText;
					}
				}
			}
		}

		// The text is rendered here whether or not it was rewrapped.
		return CreateImageFromText(sImageText, oFont, oForeColor, oBackColor);
	}

	public static Bitmap CreateImageFromText(string sImageText, Font oFont, Color oForeColor, Color oBackColor)
	{
		Bitmap oTmpBitmap = new Bitmap(1, 1);
		Graphics oTmpGraphics = Graphics.FromImage(oTmpBitmap);
		// The bitmap size is the measured size truncated to whole pixels.
		int iWidth = (int)oTmpGraphics.MeasureString(sImageText, oFont).Width;
		int iHeight = (int)oTmpGraphics.MeasureString(sImageText, oFont).Height;
		//
		//	Create a new bitmap that we are going to use to draw our text
		//
		Bitmap oTextBitmap = new Bitmap(oTmpBitmap, new Size(iWidth == 0 ? 1 : iWidth, iHeight == 0 ? 1 : iHeight));
		oTmpGraphics.Dispose();
		oTmpBitmap.Dispose();
		Graphics oTextGraphics = Graphics.FromImage(oTextBitmap);
		//
		//	First paint the entire background
		//
		oTextGraphics.Clear(oBackColor);
		oTextGraphics.SmoothingMode = SmoothingMode.AntiAlias;
		oTextGraphics.TextRenderingHint = TextRenderingHint.AntiAlias;
		//
		//	Now draw the text
		//
		using (SolidBrush oBrush = new SolidBrush(oForeColor)) {
			// Draws at the origin, matching the measured size. The caller owns and disposes the
			// returned bitmap.
			oTextGraphics.DrawString(sImageText, oFont, oBrush, 0, 0);
		}
		oTextGraphics.Flush();

		oTextGraphics.Dispose();
		//
		//	Return the new bitmap
		//
		return oTextBitmap;
	}


	public static Bitmap ChangeOpacity(Image oImage, float fOpacity)
	{
		Bitmap oBitmap = new Bitmap(oImage.Width, oImage.Height);
		Graphics gfx = Graphics.FromImage(oBitmap);

		ColorMatrix mx = new ColorMatrix();
		// Matrix33 scales each pixel's alpha, and the rest of the matrix stays identity. An
		// opacity of 0.5 halves every alpha value, 1 leaves the image unchanged, and 0 makes it
		// fully transparent.
		mx.Matrix33 = fOpacity;

		ImageAttributes attribute = new ImageAttributes();

		attribute.SetColorMatrix(mx, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

		// Draws the whole source into a new bitmap of the same pixel size, applying the matrix.
		// The source is not modified.
		gfx.DrawImage(oImage, new Rectangle(0, 0, oBitmap.Width, oBitmap.Height), 0, 0, oImage.Width, oImage.Height, GraphicsUnit.Pixel, attribute);
		gfx.Dispose();
		attribute.Dispose();

		return oBitmap;
	}


	/// <summary>
	/// Random.Next excludes its upper bound, so max + 1 makes the range inclusive:
	/// GetRandomNumber(1, 6) returns 1 to 6. max must be below int.MaxValue, because max + 1 wraps
	/// in unchecked arithmetic and Next then rejects the range.
	/// </summary>
	public static int GetRandomNumber(int min, int max)
	{
		lock (oSyncLock) {
			// synchronize
			return oRandomObject.Next(min, max + 1);
		}
	}

	public static string removeIllegalPathCharacters(string sInput)
	{
		// Replaces the nine characters Windows forbids in file names with underscores, so "a/b:c?"
		// becomes "a_b_c_". Any other character passes through unchanged.
		return sInput.Replace("\\", "_")
			.Replace("/", "_")
			.Replace(":", "_")
			.Replace("*", "_")
			.Replace("?", "_")
			.Replace("\"", "_")
			.Replace("<", "_")
			.Replace(">", "_")
			.Replace("|", "_");
	}

	private static bool isPathInsideFolder(string sPath, string sBaseFolder)
	{
		try {
			// GetFullPath resolves ".." segments before the comparison, so a path like "base\..\x"
			// is seen as outside. The trailing separator keeps "C:\App2\f" from matching the base
			// "C:\App".
			string sFullBase = Path.GetFullPath(sBaseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(sPath).StartsWith(sFullBase, StringComparison.OrdinalIgnoreCase);
		} catch {
			// A path that GetFullPath rejects counts as outside, so the caller skips that entry.
			return false;
		}
	}

	#region "Category Loading and Saving"

	public static void SaveCategory(string sPath, clsCategory oCategory)
	{
		// The object is serialized into memory and read back as a string, and that string's
		// UTF-16LE bytes, with no byte-order mark, are written out. FileMode.Create replaces any
		// existing file. SavePicture and SaveLanguage below use the same format.
		XmlSerializer oXML = new XmlSerializer(typeof(clsCategory));
		MemoryStream ms = new MemoryStream();

		oXML.Serialize(ms, oCategory);
		ms.Position = 0;

		StreamReader reader = new StreamReader(ms);
		byte[] oBytes = Encoding.Unicode.GetBytes(reader.ReadToEnd());

		FileStream oStream = new FileStream(sPath, FileMode.Create);
		oStream.Write(oBytes, 0, oBytes.Length);
		oStream.Close();
		oStream = null;
		ms.Close();
		ms = null;
	}

	public static clsCategory LoadCategory(string sPath, string sErrorText, clsLanguage oLanguage, bool bSuppressErrors = false)
	{
		clsCategory oCategory = null;
		XmlSerializer oXML = new XmlSerializer(typeof(clsCategory));

		try {
			// The whole file is read, its bytes go through a UTF-16 decode and re-encode, and the
			// result is deserialized from memory. Any exception, from a missing file to malformed
			// XML, ends up in the catch block.
			byte[] oBytes = null;

			using (BinaryReader reader = new BinaryReader(System.IO.File.OpenRead(sPath))) {
				// The cast to int limits this read to files under 2 GB.
				oBytes = reader.ReadBytes((int)reader.BaseStream.Length);
			}

			// open stream from saved file
			using (FileStream fileStream = new FileStream(sPath, FileMode.Open)) {

			}

			byte[] oUnicodeBytes = Encoding.Unicode.GetBytes(Encoding.Unicode.GetString(oBytes));

			oCategory = (clsCategory)oXML.Deserialize(new MemoryStream(oUnicodeBytes));
		} catch (Exception ex) {
			if (!bSuppressErrors) {
				// The message combines sErrorText, the path and the exception text, shown in
				// oLanguage. Whether or not it is shown, the method returns null, so callers must
				// check for null.
				MessageBoxEx.Show(sErrorText + " " + sPath + Environment.NewLine + Environment.NewLine + ex.Message, gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, oLanguage);
			}
		} finally {
			oXML = null;
		}

		return oCategory;
	}
	#endregion

	#region "Picture Loading and Saving"

	public static void SavePicture(string sPath, clsPicture oPicture)
	{
		XmlSerializer oXML = new XmlSerializer(typeof(clsPicture));
		MemoryStream ms = new MemoryStream();

		oXML.Serialize(ms, oPicture);
		ms.Position = 0;

		StreamReader reader = new StreamReader(ms);
		byte[] oBytes = Encoding.Unicode.GetBytes(reader.ReadToEnd());

		FileStream oStream = new FileStream(sPath, FileMode.Create);
		oStream.Write(oBytes, 0, oBytes.Length);
		oStream.Close();
		oStream = null;
		ms.Close();
		ms = null;
	}

	public static clsPicture LoadPicture(string sPath, string sErrorText, clsLanguage oLanguage, bool bSuppressErrors = false)
	{
		// Mirrors LoadCategory for clsPicture: the file is read whole, deserialized from memory,
		// and null is returned on any failure.
		clsPicture oPicture = null;
		XmlSerializer oXML = new XmlSerializer(typeof(clsPicture));

		try {
			byte[] oBytes = null;

			using (BinaryReader reader = new BinaryReader(System.IO.File.OpenRead(sPath))) {
				oBytes = reader.ReadBytes((int)reader.BaseStream.Length);
			}

			// open stream from saved file
			using (FileStream fileStream = new FileStream(sPath, FileMode.Open)) {

			}

			byte[] oUnicodeBytes = Encoding.Unicode.GetBytes(Encoding.Unicode.GetString(oBytes));

			oPicture = (clsPicture)oXML.Deserialize(new MemoryStream(oUnicodeBytes));
		} catch (Exception ex) {
			if (!bSuppressErrors) {
				MessageBoxEx.Show(sErrorText + " " + sPath + Environment.NewLine + Environment.NewLine + ex.Message, gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, oLanguage);
			}
		} finally {
			oXML = null;
		}

		return oPicture;
	}
	#endregion

	#region "Language Loading and Saving"

	public static void SaveLanguage(string sPath, clsLanguage oLanguage)
	{
		XmlSerializer oXML = new XmlSerializer(typeof(clsLanguage));
		MemoryStream ms = new MemoryStream();

		oXML.Serialize(ms, oLanguage);
		ms.Position = 0;

		StreamReader reader = new StreamReader(ms);
		byte[] oBytes = Encoding.Unicode.GetBytes(reader.ReadToEnd());

		FileStream oStream = new FileStream(sPath, FileMode.Create);
		oStream.Write(oBytes, 0, oBytes.Length);
		oStream.Close();
		oStream = null;
		ms.Close();
		ms = null;
	}

	public static clsLanguage LoadLanguage(string sPath, string sErrorText, clsLanguage oLang, bool bSuppressErrors = false)
	{
		// oLang only localizes the error box. It is kept separate from the result because the
		// language being loaded may itself fail to load.
		clsLanguage oLanguage = null;
		XmlSerializer oXML = new XmlSerializer(typeof(clsLanguage));

		try {
			byte[] oBytes = null;

			using (BinaryReader reader = new BinaryReader(System.IO.File.OpenRead(sPath))) {
				oBytes = reader.ReadBytes((int)reader.BaseStream.Length);
			}

			// open stream from saved file
			using (FileStream fileStream = new FileStream(sPath, FileMode.Open)) {

			}

			byte[] oUnicodeBytes = Encoding.Unicode.GetBytes(Encoding.Unicode.GetString(oBytes));

			oLanguage = (clsLanguage)oXML.Deserialize(new MemoryStream(oUnicodeBytes));
		} catch (Exception ex) {
			if (!bSuppressErrors) {
				MessageBoxEx.Show(sErrorText + " " + sPath + Environment.NewLine + Environment.NewLine + ex.Message, gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, oLang);
			}
		} finally {
			oXML = null;
		}

		return oLanguage;
	}
	#endregion
	public static Image GetImageFromFileWithoutLock(string sPath, float fDPI)
	{
		// Returns null when the file does not exist. A Bitmap built from a path keeps the file
		// open until it is disposed, so the image is drawn into a new bitmap and the file bitmap
		// is released.
		if (File.Exists(sPath)) {
			Bitmap oCopy = null;

			using (Bitmap oFileBitmap = new Bitmap(sPath)) {
				if (fDPI > 0) {
					// When fDPI is positive, the source is given that resolution before copying.
					// Zero or a negative value keeps the file's own resolution.
					if (oFileBitmap.HorizontalResolution != fDPI || oFileBitmap.VerticalResolution != fDPI) {
						oFileBitmap.SetResolution(fDPI, fDPI);
					}
				}

				oCopy = new Bitmap(oFileBitmap.Width, oFileBitmap.Height);
				// The copy keeps the picture's resolution: libgdiplus gives a new bitmap none, which
				// RemoveImageTransparancy cannot copy
				oCopy.SetResolution(oFileBitmap.HorizontalResolution, oFileBitmap.VerticalResolution);

				using (Graphics oGraphics = Graphics.FromImage(oCopy)) {
					// DrawImage at a point sizes the drawing by both images' resolutions. Because
					// the copy's resolution was set to match the source, pixels map one to one.
					oGraphics.DrawImage(oFileBitmap, 0, 0);
				}
			}

			return oCopy;
		} else {
			return null;
		}
	}

	public static Control getYoungestChildUnderMouse(Control topControl)
	{
		// Walks down from topControl to the deepest control under the cursor. It returns null when
		// the cursor is over no child of topControl, since topControl itself is never returned.
		return getYoungestChildAtDesktopPoint(topControl, Cursor.Position);
	}

	private static Control getYoungestChildAtDesktopPoint(Control topControl, Point desktopPoint)
	{
		// PointToClient converts into each level's own client coordinates, which is why the
		// unchanged desktop point is passed down at every level of recursion.
		Control targetControl = topControl.GetChildAtPoint(topControl.PointToClient(desktopPoint));
		if (targetControl != null) {
			if (targetControl.HasChildren) {
				// If the cursor is over an empty area of a container, the recursive call returns
				// null rather than the container.
				return getYoungestChildAtDesktopPoint(targetControl, desktopPoint);
			} else {
				return targetControl;
			}
		} else {
			return targetControl;
		}
	}

	public static byte[] BitmapToByteArray(Bitmap oBitmap, string sFileExtension)
	{
		if (oBitmap != null) {
			//
			//	Check for which format we chould use here
			//
			ImageFormat oImageFormat = ImageFormat.Bmp;

			// Compared in lower case, so ".JPG" selects JPEG. ".gif" is encoded as PNG, and any
			// other extension falls back to BMP. sFileExtension must not be null when a bitmap is
			// passed.
			switch (sFileExtension.ToLower()) {
				case ".jpg":
				case ".jpeg":
					oImageFormat = ImageFormat.Jpeg;
					break;
				case ".gif":
				case ".png":
					oImageFormat = ImageFormat.Png;
					break;
				case ".tif":
				case ".tiff":
					oImageFormat = ImageFormat.Tiff;
					break;
			}

			MemoryStream ms = new MemoryStream();
			oBitmap.Save(ms, oImageFormat);

			// ToArray copies the encoded bytes out of the memory stream.
			return ms.ToArray();
		} else {
			return null;
		}
	}

	public static Image ByteArrayToImage(byte[] oByte)
	{
		if (oByte != null) {
			// GDI+ needs the source stream for as long as the image is alive, so the stream is
			// left open and is not disposed here.
			return Image.FromStream(new System.IO.MemoryStream(oByte));
		} else {
			return null;
		}
	}

	public static Image RemoveImageTransparancy(Bitmap oBitmap)
	{
		// Copying the source resolution makes DrawImageUnscaled place pixels one to one. Partly
		// transparent pixels are blended onto the white background.
		Bitmap oFlattenedImage = new Bitmap(oBitmap.Width, oBitmap.Height);
		oFlattenedImage.SetResolution(oBitmap.HorizontalResolution, oBitmap.VerticalResolution);

		using (Graphics oGraphics = Graphics.FromImage(oFlattenedImage)) {
			// Make the background of the new image White
			oGraphics.Clear(Color.White);
			// Draw the old image over the new background
			oGraphics.DrawImageUnscaled(oBitmap, 0, 0);
		}
		return oFlattenedImage;
	}

	//
	//	Function to delete a file
	//
	public static void deleteFile(string sPath)
	{
		// Every error, such as a locked file or missing permission, is swallowed, so the caller
		// gets no sign that the file is still there.
		try {
			if (File.Exists(sPath)) {
				File.Delete(sPath);
			}
		} catch {
		}
	}

	public static void writeToRegistry(string sName, string sValue, RegistryValueKind oType, bool bForce = false)
	{
		if (gbFormLoaded || bForce) {
			// Registry.SetValue creates the key if it is missing.
			Registry.SetValue(gsRegKey, sName, sValue, oType);
		}
	}

	//
	//	Function to generate a unique filename, in case it already exists
	//
	public static string getUniqueFilename(string sInputFile)
	{
		// Returns the input unchanged if it does not exist. Otherwise the suffix is always built
		// from the original name: if "a.txt" and "a-1.txt" both exist, the result is "a-2.txt",
		// not "a-1-2.txt".
		string sOutputFile = sInputFile;
		bool bFound = false;
		int iCount = 1;

		while (!bFound) {
			if (File.Exists(sOutputFile)) {
				//
				//	Add a number
				//
				sOutputFile = Path.Combine(Path.GetDirectoryName(sInputFile), Path.GetFileNameWithoutExtension(sInputFile) + "-" + iCount.ToString() + Path.GetExtension(sInputFile));
			} else {
				bFound = true;
			}

			iCount += 1;
		}

		return sOutputFile;
	}

	//
	//	Function to generate a unique directory name, in case it already exists
	//
	public static string getUniqueDirectoryName(string sInputDirectory)
	{
		// The suffix is appended to the whole path string, so if "X" and "X-1" exist the result is
		// "X-2".
		string sOutputDirectory = sInputDirectory;
		bool bFound = false;
		int iCount = 1;

		while (!bFound) {
			if (Directory.Exists(sOutputDirectory)) {
				//
				//	Add a number
				//
				sOutputDirectory = sInputDirectory + "-" + iCount.ToString();
			} else {
				bFound = true;
			}

			iCount += 1;
		}

		return sOutputDirectory;
	}

	//
	//	Function to copy files recursively
	//
	public static void copyFilesRecursively(DirectoryInfo oSource, DirectoryInfo oTarget)
	{
		//
		//	Copy directories
		//
		foreach (DirectoryInfo oDirectory in oSource.GetDirectories()) {
			// Subfolders are recreated first and filled recursively, then the files at this level
			// are copied. CopyTo does not overwrite, so an existing target file throws and stops
			// the rest of the copy. Exceptions reach the caller.
			copyFilesRecursively(oDirectory, oTarget.CreateSubdirectory(oDirectory.Name));
		}
		//
		//	Copy the files
		//
		foreach (FileInfo oFile in oSource.GetFiles()) {
			oFile.CopyTo(Path.Combine(oTarget.FullName, oFile.Name));
		}
	}

	//
	//	Triggers the app to check for updates
	//
	public static void updateCheck(bool bSuppressMsg, bool bForceUpdate = false)
	{
		//
		//	Lets prevent multiple checks on the same time
		//
		if (gbCheckingUpdate) {
			return;
		}

		// The check runs in four steps: download the version XML (t=0), compare versions, ask the
		// user unless the update is forced, then download and apply the zip (t=2). If the first
		// download fails, oXML stays empty, so neither an update nor a "no updates" message
		// follows.
		gbCheckingUpdate = true;
		XmlDocument oXML = new XmlDocument();

		//
		//	Download the XML file that contains the update information
		//
		try {
			using (WebClient wClient = new WebClient()) {
				//
				//	To prevent a 403 error, we need to tell the server who we are
				//
				wClient.Headers.Add("user-agent", gsAppName + "/" + gsVersion.Replace("v", ""));
				using (Stream oStream = wClient.OpenRead("https://" + SubliminalMsgsDotNet.Properties.Settings.Default.UpdateServerURL + "/download.php?t=0")) {
					oXML.Load(XmlReader.Create(oStream));
				}
			}
		} catch (Exception ex) {
			//
			//	Show error message if not suppressed
			//
			if (!bSuppressMsg) {
				MessageBoxEx.Show(ex.Message, gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, goCurrentLanguage);
			}
		}

		//
		//	Proceed if we could find some content
		//
		if (oXML.ChildNodes.Count > 0) {
			XmlNode oVersion = oXML.SelectSingleNode("/Application/Version");
			XmlNode oChangeLog = oXML.SelectSingleNode("/Application/ChangeLog");

			// Versions are compared as digit strings with the dots removed, so any difference
			// offers the update, including a server version lower than the local one. For example,
			// "1.2.4" becomes "124" and differs from the local "123".
			if (oVersion != null && oChangeLog != null && oVersion.InnerText.Replace(".", "") != gsVersion.Replace("v", "").Replace(".", "")) {
				// Once bUpdateError is set, the remaining archive entries are skipped and the
				// failure handling below runs.
				bool bUpdateError = false;

				//
				//	We have a new update - show a messagebox?          
				//
				if (bForceUpdate || MessageBoxEx.Show(goCurrentLanguage.NewUpdateFoundText + ": v" + oVersion.InnerText + Environment.NewLine + Environment.NewLine + oChangeLog.InnerText + Environment.NewLine + Environment.NewLine + goCurrentLanguage.UpdateNowText + "?", gsAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, goCurrentLanguage) == DialogResult.Yes) {
					//
					//	Lets download the update and patch the system     
					//
					MemoryStream oMS = null;
					// If the download fails, oUPD stays null. bUpdateError is then set, so the
					// using block that would dispose it is never reached.
					ZipArchive oUPD = null;

					using (WebClient wClient = new WebClient()) {
						//
						//	Try to download the file and let the user know if this fails
						//
						try {
							//
							//	To prevent a 403 error, we need to tell the server who we are
							//
							wClient.Headers.Add("user-agent", gsAppName + "/" + gsVersion.Replace("v", ""));
							// The whole zip is held in memory. Disposing the archive also closes
							// oMS, and the Close further down covers the case where the bytes
							// arrived but were not a valid archive.
							oMS = new MemoryStream(wClient.DownloadData("https://" + SubliminalMsgsDotNet.Properties.Settings.Default.UpdateServerURL + "/download.php?t=2"));
							oUPD = new ZipArchive(oMS);
						} catch {
							bUpdateError = true;
						}
					}

					//
					//	Proceed if no errors occured
					//
					if (!bUpdateError) {
						using (oUPD) {
							//
							//	Take care of the users appdata path
							//
							string sUsersAppDataPath = getLoggedInUsersAppDataPath();

							//
							//	Time to iterate th entries in this archive
							//
							foreach (ZipArchiveEntry oEntry in oUPD.Entries) {
								//
								//	Proceed
								//
								if (!bUpdateError) {
									//
									//	Check for folders first, since we cant check the length of those
									//
									if (oEntry.Name == "") {
										//
										//	Update language dir if needed
										//
										if (oEntry.FullName.Replace("/", "") == Path.GetFileName(gsLanguagePath) && Directory.Exists(Path.Combine(Path.GetDirectoryName(gsLanguagePath), oEntry.FullName.Replace("/", "")))) {
											// Directory entries have an empty Name. Only a folder
											// entry named like the language folder, with that
											// folder present, triggers a backup into a new unique
											// "<folder>-dd-MMM-yyyy" sibling. That backup comes
											// before the language files only if the archive lists
											// the folder entry before them. Other folder entries
											// are ignored.
											try {
												//
												//	Its a directory - copy files here
												//
												string sNewPath = getUniqueDirectoryName(Path.Combine(Path.GetDirectoryName(gsLanguagePath), oEntry.FullName.Replace("/", "") + "-" + DateTime.Now.ToString("dd-MMM-yyyy")));
												Directory.CreateDirectory(sNewPath);
												copyFilesRecursively(new DirectoryInfo(Path.Combine(Path.GetDirectoryName(gsLanguagePath), oEntry.FullName.Replace("/", ""))), new DirectoryInfo(sNewPath));
											} catch {
												bUpdateError = true;
											}
										}
									} else {
										//
										//	Not a directory - update this
										//
										string sEntryBaseFolder = oEntry.FullName.Contains("/") ? Path.GetDirectoryName(gsLanguagePath) : Application.StartupPath;
										// An entry that resolves outside its base folder, such as
										// "../x", is skipped without marking an error.
										if (!isPathInsideFolder(Path.Combine(sEntryBaseFolder, oEntry.FullName.Replace("/", "\\")), sEntryBaseFolder)) {
											continue;
										}
										// bOK means the target location is ready to be written.
										bool bOK = false;
										//
										//	Do we need to rename the existing file?
										//
										if (!oEntry.FullName.Contains("/")) {
											//
											//	We need to give the existing file a .BAK extension as we cant update it while its in use
											//
											if (File.Exists(Path.Combine(Application.StartupPath,
                                                oEntry.FullName.Replace("/", "\\")))) {
                                                    try
                                                    {
                                                        // If a .bak file already exists, File.Move throws
                                                        // and the update is marked as failed.
                                                        File.Move(Path.Combine
                                                        (Application.StartupPath, oEntry.FullName.Replace("/", "\\")), 
                                                            Path.Combine(Application.StartupPath, oEntry.FullName.Replace("/", "\\")) + ".bak");
													
                                                        bOK = true;
                                                } catch {
                                                        bUpdateError = true;
                                                }
                                            } else
                                            {
											    bOK = true;
										    }
									    } else
                                        {
											//
											//	This might be the language pack .lng file we are trying to update
                                            //
                                        if (Path.GetDirectoryName(oEntry.FullName)== Path.GetFileName(gsLanguagePath)) {
                                        // Only files directly inside the folder named like the
                                        // language folder are deleted before writing. A file that
                                        // is missing there is simply created.
                                        if (File.Exists(Path.Combine(Path.GetDirectoryName(gsLanguagePath), oEntry.FullName.Replace("/", "\\")))) {
                                                    try
                                                    {
                                                        File.Delete(Path.Combine(Path.GetDirectoryName(gsLanguagePath), oEntry.FullName.Replace("/", "\\")));
                                                        bOK = true;
                                                } catch {
                                                        bUpdateError = true;
                                                }

													//
													//	Since the progam might run under limited IE protected mode, we also need to update the same file within the Users App Data folder
													//
													if (bOK && !bUpdateError && gsLanguagePath.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify)) && sUsersAppDataPath != Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify)) {
														try {
															File.Delete(Path.Combine(Path.Combine(sUsersAppDataPath, Assembly.GetExecutingAssembly().GetName().Name), oEntry.FullName.Replace("/", "\\")));
															bOK = true;
														} catch {
															bUpdateError = true;
														}
													}
                                                }
                                                else {
												// Entries in other subfolders are written without
												// removing an existing file first.
												bOK = true;
											}
										}
									}

									//
									//	Ok, if we got here, it should be safe to replace the current file
									//
									if (bOK && !bUpdateError) {
										try {
											// File.OpenWrite opens or creates the file without
											// truncating it, which is why existing targets are
											// moved or deleted before this write.
											using (FileStream oOut = File.OpenWrite(Path.Combine(oEntry.FullName.Contains("/") ? Path.GetDirectoryName(gsLanguagePath) : Application.StartupPath, oEntry.FullName.Replace("/", "\\")))) {
												using (Stream oEntryStream = oEntry.Open()) {
													oEntryStream.CopyTo(oOut);
												}
											}
										} catch {
											bUpdateError = true;
										}

										//
										//	Since the progam might run under limited IE protected mode, we also need to update the same file within the Users App Data folder
										//
										if (bOK && !bUpdateError && oEntry.FullName.Contains("/") && gsLanguagePath.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify)) && sUsersAppDataPath != Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify)) {
											try {
												// Opens the entry again and writes the same bytes
												// under <user AppData>\<assembly name>, under the
												// same conditions as the deletion above.
												using (FileStream oOut = File.OpenWrite(Path.Combine(Path.Combine(sUsersAppDataPath, Assembly.GetExecutingAssembly().GetName().Name), oEntry.FullName.Replace("/", "\\")))) {
													using (Stream oEntryStream = oEntry.Open()) {
														oEntryStream.CopyTo(oOut);
													}
												}
											} catch {
												bUpdateError = true;
											}
										}
									}
								}
							}
							}
						}
					}

					if (oMS != null) {
						oMS.Close();
					}

					if (bUpdateError) {
						//
						//	Ah well - maybe we cant access every file because we didnt run the application 'As Admin'
						//	Lets let the user know and try to restart with admin rights
						//
						if (!bForceUpdate) {
							// Offers to restart elevated with "/update". If the user declines the
							// elevation prompt, Process.Start throws, the flag is reset and the
							// method returns, which skips the timestamp write at the end.
							if (MessageBoxEx.Show(goCurrentLanguage.UpdateFailedText + "." + Environment.NewLine + Environment.NewLine + goCurrentLanguage.RunUpdateAsAdminText + ".", gsAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, goCurrentLanguage) == DialogResult.Yes) {
								ProcessStartInfo oStart = new ProcessStartInfo();

								oStart.FileName = Application.ExecutablePath;
								oStart.Arguments = "/update";
								oStart.UseShellExecute = true;
								oStart.Verb = "runas";
								oStart.WorkingDirectory = Environment.CurrentDirectory;

								try {
									Process.Start(oStart);
								} catch {
									gbCheckingUpdate = false;
									return;
								}

								//
								//	Close the app now
								//
								if (goMainForm != null) {
									goMainForm.hideApp();
								}
							}
						} else {
							// With a forced update there is no retry prompt: FORCE_CLOSE is
							// broadcast to all top-level windows and the failure is reported.
							NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST, NativeMethods.FORCE_CLOSE, IntPtr.Zero, IntPtr.Zero);
							MessageBoxEx.Show(goCurrentLanguage.UpdateFailedText + ".", gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, goCurrentLanguage);
						}
					} else {
						//
						//	Close the app now
						//
						NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST, NativeMethods.UPDATE_COMPLETE, IntPtr.Zero, IntPtr.Zero);
					}
				}
			} else {
				//
				//	No updates found!
				//
				if (!bSuppressMsg) {
					MessageBoxEx.Show(goCurrentLanguage.NoNewUpdatesFoundText, gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Information, goCurrentLanguage);
				}
			}
		}

		// The timestamp is written with bForce, so it is stored even before the main form has
		// loaded. Month names in the format follow the current culture.
		gbCheckingUpdate = false;
		//
		//	Write LastUpdateCheckDate into registry
		//
		gsLastUpdateCheckDate = DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
		writeToRegistry(gsLastUpdateCheckDateText, gsLastUpdateCheckDate, RegistryValueKind.String, true);
	}

	//
	//	Language files are installed in the following directory
	//
	public static void initLanguagePath()
	{
		//
		//	Check for current language directory in %systemdrive%\users\%username%\AppData\Roaming\languages
		//
		if (!Directory.Exists(gsLanguagePath)) {
			// If there is no Languages folder next to the executable, the path switches to
			// %AppData%\<assembly name>\Languages. If that folder is also missing, the entire
			// common-AppData folder for the assembly is copied into roaming AppData, not just the
			// languages. Copy errors reach the caller.
			gsLanguagePath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), Assembly.GetExecutingAssembly().GetName().Name), "Languages");

			//
			//	Copy language files over, if this directory also doesn't exist
			//
			if (!Directory.Exists(gsLanguagePath)) {
				copyFilesRecursively(new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Assembly.GetExecutingAssembly().GetName().Name)), new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), Assembly.GetExecutingAssembly().GetName().Name)));
			}
		}
	}

	//
	//	Get the userpath if we are 'runner als admin'
	//
	public static string getLoggedInUsersAppDataPath()
	{
		string sCurrentUserName = (from x in new ManagementObjectSearcher(new ManagementScope(@"\\localhost", new ConnectionOptions()),
							  new ObjectQuery("select * from Win32_ComputerSystem")).Get().Cast<ManagementObject>()
										   select x).FirstOrDefault()["UserName"]?.ToString();

		//
		//	No console user (a remote desktop session, say): this user's own AppData is the one to update
		//
		if (sCurrentUserName == null) {
			return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify);
		}

		string sSID = (from x in new ManagementObjectSearcher("SELECT * FROM Win32_UserAccount WHERE Name = '" + sCurrentUserName.Substring(sCurrentUserName.LastIndexOf(@"\") + 1).Replace("'", @"\'") + "'").Get().Cast<ManagementObject>()
					   select x).FirstOrDefault()["SID"].ToString();

		// Reads that user's AppData folder from their loaded registry hive. The result is "" if
		// the value is absent and null if the key is missing.
		return (string)Registry.GetValue(@"HKEY_USERS\" + sSID + @"\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "AppData", "");
	}
}
