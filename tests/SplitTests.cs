/*
 * Splits a 2500-byte file through the split window and checks the pieces. It also checks that kept
 * split values come back when the main window opens again. Each test has its own temporary folder
 * holding data.bin, filled from a Random seeded with 7, so the bytes are the same on every run.
 * The window is reached through File > Split. Every check of the output reads the .BBS files back
 * and joins them to compare with the source.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LantaZa.RenvaLin.Tests
{
    public class SplitTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string source;
        private readonly byte[] sourceBytes = new byte[2500];

        public SplitTests()
        {
            StartTests.ResetSettings();
            DTInfo.coptionObj.DontShowMessageBox = true;
            Directory.CreateDirectory(folder);
            new Random(7).NextBytes(sourceBytes);
            source = Path.Combine(folder, "data.bin");
            File.WriteAllBytes(source, sourceBytes);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            StartTests.ResetSettings();
        }

        private static FileSplitter OpenFromMenu(MDIMain main)
        {
            main.Show();
            ((ToolStripMenuItem)main.MainMenuStrip.Items["mnuFile"]).DropDownItems["mnuFileSplit"].PerformClick();
            Application.DoEvents();
            return Assert.IsType<FileSplitter>(main.MdiChildren.Single());
        }

        private string[] Parts()
        {
            // Sorting by length, then by name, gives numeric order for parts in the same folder:
            // data.bin.9.BBS comes before data.bin.10.BBS, which a plain name sort would reverse.
            return Directory.GetFiles(folder, "data.bin.*.BBS").OrderBy(p => p.Length).ThenBy(p => p).ToArray();
        }

        private void AssertPartsJoinToSource(params int[] sizes)
        {
            string[] parts = Parts();
            // Parts must be numbered from 1 with no gap, have the given sizes, and join in that
            // order to the exact source bytes.
            Assert.Equal(Enumerable.Range(1, sizes.Length).Select(n => Path.Combine(folder, "data.bin." + n + ".BBS")), parts);
            Assert.Equal(sizes, parts.Select(p => (int)new FileInfo(p).Length));
            Assert.Equal(sourceBytes, parts.SelectMany(File.ReadAllBytes).ToArray());
        }

        [Fact]
        public void SplitIntoEqualPartsAndBySizeFromTheFileMenu()
        {
            using (MDIMain main = new MDIMain())
            {
                FileSplitter splitter = OpenFromMenu(main);
                StartTests.Find<TextBox>(splitter, "txtSourceFilePath").Text = source;
                StartTests.Find<TextBox>(splitter, "txtTargetFolderPath").Text = folder;
                StartTests.Find<NumericUpDown>(splitter, "numericUDEqualParts").Value = 3;
                StartTests.Find<Button>(splitter, "cmdSplit").PerformClick();
                // Three equal parts of 2500 bytes: 834 and 834 for the first two, and 2500 - 1668
                // = 832 for the last.
                AssertPartsJoinToSource(834, 834, 832);

                // Removes the first split's parts, so the next check sees only the parts of the
                // split by size.
                foreach (string part in Parts())
                {
                    File.Delete(part);
                }
                StartTests.Find<RadioButton>(splitter, "rdoSplitBySize").Checked = true;
                StartTests.Find<NumericUpDown>(splitter, "numericUDFileSize").Value = 1;
                StartTests.Find<ComboBox>(splitter, "cboFileSizeUnit").Text = BBUtil.FILE_SIZE_UNIT_KB;
                StartTests.Find<Button>(splitter, "cmdSplit").PerformClick();
                // 1 KB parts: two full parts of 1024 bytes, and 2500 - 2048 = 452 bytes in the
                // last.
                AssertPartsJoinToSource(1024, 1024, 452);
                main.Close();
            }
        }

        [Fact]
        public void KeptSplitValuesAreShownAtTheNextStart()
        {
            COptions saved = new COptions();
            saved.DefaultApplicationToLaunch = DTInfo.APP_MODULE_SPLIT;
            saved.RetainSourceFilePath = true;
            saved.RetainSplitBy = true;
            saved.saveOptionsToConfigFile(StartTests.OptionsPath);

            using (MDIMain main = new MDIMain())
            {
                FileSplitter splitter = OpenFromMenu(main);
                StartTests.Find<TextBox>(splitter, "txtSourceFilePath").Text = source;
                StartTests.Find<TextBox>(splitter, "txtTargetFolderPath").Text = folder;
                StartTests.Find<RadioButton>(splitter, "rdoSplitBySize").Checked = true;
                StartTests.Find<NumericUpDown>(splitter, "numericUDFileSize").Value = 5;
                StartTests.Find<ComboBox>(splitter, "cboFileSizeUnit").Text = BBUtil.FILE_SIZE_UNIT_KB;
                // The values are entered and then the main window is closed; the next window must
                // find them in the saved settings.
                main.Close();
            }

            // Fresh global objects, so the values the second window shows cannot come from the
            // objects the first one used.
            DTInfo.coptionObj = new COptions();
            DTInfo.cBBAdvancedOptionsObj = new CBBAdvancedOptions();
            using (MDIMain main = new MDIMain())
            {
                main.Show();
                Application.DoEvents();
                // With split as the default module, showing the main window opens the splitter on
                // its own, with no menu click.
                FileSplitter splitter = Assert.IsType<FileSplitter>(main.MdiChildren.Single());
                Assert.Equal(source, StartTests.Find<TextBox>(splitter, "txtSourceFilePath").Text);
                Assert.Equal(folder, StartTests.Find<TextBox>(splitter, "txtTargetFolderPath").Text);
                Assert.True(StartTests.Find<RadioButton>(splitter, "rdoSplitBySize").Checked);
                Assert.Equal(5, StartTests.Find<NumericUpDown>(splitter, "numericUDFileSize").Value);
                Assert.Equal(BBUtil.FILE_SIZE_UNIT_KB, StartTests.Find<ComboBox>(splitter, "cboFileSizeUnit").Text);
                main.Close();
            }
        }
    }
}
