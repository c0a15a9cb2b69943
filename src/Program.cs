/*
 * Starts a Windows Forms application with two modes, chosen by the command line. With no arguments
 * it fills the static CymeTroApp settings and runs the MDIMain window until that window closes.
 * With any argument it skips the UI and passes control to program_uninstall. That method starts
 * msiexec for each "/u=" argument and then returns. Any exception in either path is shown in a
 * message box.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Diagnostics;

namespace LantaZa.RenvaLin
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                string[] myStringArrays = System.Environment.GetCommandLineArgs();
                // Set to false before either mode runs, so neither path starts with a registered
                // state left over.
                CymeTroApp.BBApplicationRegistered = false;
                // Index 0 holds the executable path, so Length > 1 means at least one real
                // argument. Any argument, not only "/u", leads here, and the process then ends
                // without showing a window.
                if (myStringArrays.Length > 1)
                { program_uninstall(); return; }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Set CymeTroApp Properties
                CymeTroApp.BBCopyRightName = CymeTroApp.BBAssemblyCopyright;
                CymeTroApp.BBProduct = CymeTroApp.BBAssemblyProduct;
                CymeTroApp.BBProductVersion = CymeTroApp.BBAssemblyVersion;
                CymeTroApp.BBRegistryRoot = "LantaZa";
                // This depends on BBProduct and BBProductVersion being set first; for example
                // "Product" and "1.0" give "Product 1.0".
                CymeTroApp.BBApplicationName = CymeTroApp.BBProduct + " " + CymeTroApp.BBProductVersion;
                CymeTroApp.BBProductURL = "http://www.vendor.example/FileSplitMergePro.aspx";
                CymeTroApp.BBSupportEmail = "mailto:support@vendor.example";
                CymeTroApp.BBHelpFilePath = "AlviMexHelp.chm";
                CymeTroApp.BBOnLineHelpURL = "http://www.vendor.example/Products/FileSplitMergePro/webhelp/FileSplitMergeProHelp.html";
                CymeTroApp.BBCymeTroURL = "http://www.vendor.example";
                CymeTroApp.MainWebBrowserControlURL = "http://www.tips.example/";
                CymeTroApp.BBCompanyURL = "http://www.vendor.example";
                CymeTroApp.BBAboutBoxDescription = "LICENSE INFO  \r\n"
                                                + "This product is a fully functional FREEWARE. The product can be used for any purpose that does not violate any country/international law.\r\n"
                                                + "\r\n"
                                                + "WARNING \r\n"
                                                + "Unauthorized reproduction of this application, may result in civil and/or criminal penalties.";
                // Blocks until the main form closes.
                Application.Run(new MDIMain());
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message.ToString(), DTInfo.APP_MSG_TITLE, MessageBoxButtons.OK); }
        }
        private static void program_uninstall()
        {
            try
            {
                
                string[] myStringArrays = System.Environment.GetCommandLineArgs();
                foreach (string lcl_myString in myStringArrays)
                {
                    // Only the text before the first '=' is compared, and the comparison ignores
                    // case, so "/U=x" also matches.
                    if (lcl_myString.Split("=".ToCharArray())[0].ToLower() == "/u") {
                        string UPGRADE_ID, ProductSystemPath;
                        // A bare "/u" with no '=' makes index 1 throw. The catch below then shows
                        // the message and exits. For "/u=a=b" only "a" is kept.
                        UPGRADE_ID = lcl_myString.Split("=".ToCharArray())[1].Trim();
                        ProductSystemPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                        // Quotes are removed, then the value is wrapped in quotes; "/u=X" runs
                        // msiexec.exe /i "X" from the system folder.
                        ProcessStartInfo proc = new ProcessStartInfo(ProductSystemPath + @"\msiexec.exe", "/i \"" + UPGRADE_ID.Replace("\"", "") + "\"");
                        Process.Start(proc);
                        // The foreach keeps going after this call, so each further "/u=" argument
                        // starts its own msiexec process.
                        Application.Exit();
                    }
                }
                
            }
            catch (Exception ex){ MessageBox.Show(ex.Message.ToString(), DTInfo.APP_MSG_TITLE, MessageBoxButtons.OK); Application.Exit(); }
        }
    }
}
