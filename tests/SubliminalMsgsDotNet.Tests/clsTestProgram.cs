using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

// Starts frmMain as Program does, in a fresh program folder, and answers its dialogs
public static class clsTestProgram
{
    // The program folder of the running test: Languages, Categories and Pictures
    public static string gsFolder;

    private static readonly Queue<Tuple<string, Action<Form>>> oSteps = new Queue<Tuple<string, Action<Form>>>();
    private static System.Windows.Forms.Timer tmrSteps;

    // Runs a test on its own UI thread; dialogs left unanswered fail it after a minute
    public static void Run(Action oTest)
    {
        Exception oError = null;
        Thread oThread = new Thread(() =>
        {
            try
            {
                // A timer ticks only on the thread that started it
                tmrSteps = null;
                oTest();
            }
            catch (Exception ex)
            {
                oError = ex;
            }
            finally
            {
                foreach (Form oForm in Application.OpenForms.Cast<Form>().Reverse().ToList()) oForm.Dispose();
                // The options of a test are not left for the next one, nor for the program
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\SubliminalMsgsDotNet", false);
            }
        });
        oThread.IsBackground = true;
        oThread.SetApartmentState(ApartmentState.STA);
        oThread.Start();
        if (!oThread.Join(TimeSpan.FromSeconds(60))) throw new TimeoutException("The test was left waiting on a dialog.");
        if (oError != null) throw new Exception(oError.Message, oError);
        if (oSteps.Count > 0) throw new Exception("Dialog never shown: " + oSteps.Peek().Item1);
    }

    // A new program folder with the built languages, and no saved options
    public static void NewFolder()
    {
        gsFolder = Path.Combine(Path.GetTempPath(), "SubliminalMsgsTests", Guid.NewGuid().ToString("N"));
        clsGlobal.copyFilesRecursively(new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages")), Directory.CreateDirectory(Path.Combine(gsFolder, "Languages")));
        Directory.CreateDirectory(Path.Combine(gsFolder, "Categories"));
        Directory.CreateDirectory(Path.Combine(gsFolder, "Pictures"));
        Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\SubliminalMsgsDotNet", false);
        oSteps.Clear();
    }

    // frmMain as Program.Main builds it, shown; a restart keeps the folder and the registry
    public static frmMain Start()
    {
        if (gsFolder == null) NewFolder();
        clsGlobal.goCurrentLanguage = null;
        clsGlobal.gbFormLoaded = false;
        clsGlobal.gsLastUpdateCheckDate = "";
        clsGlobal.gsLanguagePath = Path.Combine(gsFolder, "Languages");
        clsGlobal.gsCategoryPath = Path.Combine(gsFolder, "Categories");
        clsGlobal.gsPicturePath = Path.Combine(gsFolder, "Pictures");
        // The update server setting of the program's App.config, which the test host does not read
        System.Configuration.SettingsBase oSettings = (System.Configuration.SettingsBase)typeof(frmMain).Assembly.GetType("SubliminalMsgsDotNet.Properties.Settings").GetProperty("Default").GetValue(null);
        oSettings["UpdateServerURL"] = "127.0.0.1:8731";

        frmMain oMain = new frmMain();
        oMain.Show();
        Application.DoEvents();
        return oMain;
    }

    // Waits for the next modal form of that type (frmAddEdit, MessageBoxForm, ...) and acts on it
    public static void When(string sFormType, Action<Form> oAction)
    {
        oSteps.Enqueue(Tuple.Create(sFormType, oAction));
        if (tmrSteps == null)
        {
            tmrSteps = new System.Windows.Forms.Timer();
            tmrSteps.Interval = 50;
            tmrSteps.Tick += (s, e) =>
            {
                Form oTop = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (oSteps.Count > 0 && oTop != null && oTop.GetType().Name == oSteps.Peek().Item1)
                {
                    Action<Form> oStep = oSteps.Dequeue().Item2;
                    // Run outside the tick, so that the dialogs it opens are answered in turn
                    oTop.BeginInvoke(oStep, oTop);
                }
            };
        }
        tmrSteps.Start();
    }

    // Answers the next message box with a button and keeps its text
    public static void WhenMessageBox(string sButton, List<string> sTexts = null)
    {
        When("MessageBoxForm", oBox =>
        {
            if (sTexts != null) sTexts.Add(MessageBoxText(oBox));
            Click(oBox.Controls.OfType<Button>().First(b => b.Text == sButton));
        });
    }

    public static string MessageBoxText(Form oBox)
    {
        return (string)oBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBox);
    }

    // Lets the window system's answers (minimize, restore) come in
    public static void Pump()
    {
        for (int i = 0; i < 10; i++)
        {
            Application.DoEvents();
            Thread.Sleep(30);
        }
    }

    public static void Click(Button oButton)
    {
        oButton.PerformClick();
    }

    public static T Get<T>(object oObject, string sName)
    {
        return (T)oObject.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(oObject);
    }

    public static object Call(object oObject, string sName, params object[] oArgs)
    {
        return oObject.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(oObject, oArgs);
    }
}

// Test data in the program's own file formats
public static class clsTestData
{
    // A category file; each subcategory given as "Name:message,message", all in one state
    public static void SaveCategory(string sName, CheckState oState, params string[] sSubcategories)
    {
        clsCategory oCategory = new clsCategory { CategoryName = sName, Checked = oState, Subcategories = new List<clsSubcategory>() };
        foreach (string sSubcategory in sSubcategories)
        {
            string[] sParts = sSubcategory.Split(':');
            oCategory.Subcategories.Add(new clsSubcategory
            {
                SubcategoryName = sParts[0],
                Checked = oState,
                Messages = sParts[1].Split(',').Select(s => new clsMessage { Message = s, Checked = oState }).ToList(),
            });
        }
        clsGlobal.SaveCategory(Path.Combine(clsTestProgram.gsFolder, "Categories", sName + ".xml"), oCategory);
    }

    public static clsCategory LoadCategory(string sName)
    {
        return clsGlobal.LoadCategory(Path.Combine(clsTestProgram.gsFolder, "Categories", sName + ".xml"), "", null);
    }

    // A plain PNG file of that size
    public static string SavePng(string sName, int nWidth, int nHeight)
    {
        string sPath = Path.Combine(clsTestProgram.gsFolder, sName);
        using (System.Drawing.Bitmap oBitmap = new System.Drawing.Bitmap(nWidth, nHeight))
        {
            using (System.Drawing.Graphics oGraphics = System.Drawing.Graphics.FromImage(oBitmap)) oGraphics.Clear(System.Drawing.Color.Red);
            oBitmap.Save(sPath, System.Drawing.Imaging.ImageFormat.Png);
        }
        return sPath;
    }

    // A picture file as Add Picture saves it
    public static void SavePicture(string sName, int nWidth, int nHeight, CheckState oState)
    {
        clsGlobal.SavePicture(Path.Combine(clsTestProgram.gsFolder, "Pictures", sName + ".xml"), new clsPicture { Picture = File.ReadAllBytes(SavePng(sName + ".png", nWidth, nHeight)), FileExtension = ".png", Checked = oState });
    }

    // An installed font: Verdana, the program's default, is not on every machine
    public static void ChooseInstalledFont(frmMain oMain)
    {
        ComboBox cboFont = clsTestProgram.Get<ComboBox>(oMain, "cboFont");
        cboFont.SelectedIndex = Math.Max(0, cboFont.Items.IndexOf("DejaVu Sans"));
    }
}
