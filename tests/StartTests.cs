/*
 * Holds the helpers every test class shares and checks what the main window opens at start. All
 * tests share the DTInfo globals and the same files under the user's app data folder. The assembly
 * therefore turns off parallel runs, which would let one test overwrite another's settings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LantaZa.RenvaLin.Tests
{
    public class StartTests
    {
        // The paths that Options (OK / Apply) and TextFileMerger_FormClosing write.
        internal static readonly string OptionsPath = Application.UserAppDataPath + @"\LantazaFileSplitMergePro_config.xml";
        internal static readonly string LastSettingsPath = Application.UserAppDataPath + "\\AlviMex_LastSettings.xml";

        internal static void ResetSettings()
        {
            // File.Delete does nothing when the file is missing, so this works before any settings
            // have been written.
            File.Delete(OptionsPath);
            File.Delete(LastSettingsPath);
            DTInfo.coptionObj = new COptions();
            DTInfo.cBBAdvancedOptionsObj = new CBBAdvancedOptions();
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls. Single throws unless exactly one control has the name,
            // and the cast throws if that control is of another type.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MainWindowReadsSavedSettingsAndOpensTheDefaultModule()
        {
            ResetSettings();
            COptions saved = new COptions();
            saved.DefaultApplicationToLaunch = DTInfo.APP_MODULE_MERGE;
            saved.RetainMergeTargetFilePath = true;
            saved.saveOptionsToConfigFile(OptionsPath);
            CBBAdvancedOptions last = new CBBAdvancedOptions();
            last.BBTargetFilePath = "/tmp/merged.txt";
            last.saveOptionsToLastSettingsFile(LastSettingsPath);

            // The main window must read both files: the options pick the merge module and allow
            // the kept target path, and the last-settings file supplies that path.
            using (MDIMain main = new MDIMain())
            {
                main.Show();
                Application.DoEvents();

                TextFileMerger merger = Assert.IsType<TextFileMerger>(main.MdiChildren.Single());
                Assert.Equal("/tmp/merged.txt", Find<TextBox>(merger, "txtTargetFilePath").Text);
                main.Close();
            }
            ResetSettings();
        }

        [Fact]
        public void NoneAsDefaultModuleOpensNothing()
        {
            ResetSettings();
            COptions saved = new COptions();
            saved.DefaultApplicationToLaunch = DTInfo.APP_MODULE_NONE;
            saved.saveOptionsToConfigFile(OptionsPath);

            using (MDIMain main = new MDIMain())
            {
                main.Show();
                Application.DoEvents();

                Assert.Empty(main.MdiChildren);
                main.Close();
            }
            ResetSettings();
        }
    }
}
