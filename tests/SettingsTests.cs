/*
 * Checks that both settings objects survive a save and load through their XML files, and that the
 * Options dialog writes settings only when asked. The round-trip tests write to a fresh temporary
 * file and read it into a new object, passed as its own load target. They then compare each field.
 * The dialog tests start from reset settings and check both the global DTInfo.coptionObj and the
 * file at StartTests.OptionsPath: Apply must change both, while Cancel must change neither.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LantaZa.RenvaLin.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OptionsRoundTripThroughTheConfigFile()
        {
            // GetTempFileName creates an empty file, which the save overwrites. The file is
            // deleted right after loading, before the asserts, so a failing assert leaves nothing
            // behind.
            string path = Path.GetTempFileName();
            COptions saved = new COptions();
            saved.DontShowMessageBox = true;
            saved.DefaultApplicationToLaunch = DTInfo.APP_MODULE_SPLIT;
            saved.DefaultMergeFileType = DTInfo.MERGE_FILE_TYPE_RETAIN_KEEP_LAST_SETTING;
            saved.RetainLastMergeSettings = false;
            saved.RetainMergeTargetFilePath = true;
            saved.RetainMergeTextFileExtentions = false;
            saved.RetainMergeOmitFirstLastRows = true;
            saved.RetainMergeInsertDataBetweenFiles = true;
            saved.RetainLastSplitSettings = false;
            saved.RetainSourceFilePath = true;
            saved.RetainTargetFolderPath = false;
            saved.RetainSplitBy = true;
            saved.saveOptionsToConfigFile(path);

            COptions loaded = new COptions();
            // The same instance is passed as both receiver and load target, so the values land in
            // loaded itself.
            loaded.LoadOptionsFromXML(path, loaded);
            File.Delete(path);

            Assert.True(loaded.DontShowMessageBox);
            Assert.Equal(DTInfo.APP_MODULE_SPLIT, loaded.DefaultApplicationToLaunch);
            Assert.Equal(DTInfo.MERGE_FILE_TYPE_RETAIN_KEEP_LAST_SETTING, loaded.DefaultMergeFileType);
            Assert.False(loaded.RetainLastMergeSettings);
            Assert.True(loaded.RetainMergeTargetFilePath);
            Assert.False(loaded.RetainMergeTextFileExtentions);
            Assert.True(loaded.RetainMergeOmitFirstLastRows);
            Assert.True(loaded.RetainMergeInsertDataBetweenFiles);
            Assert.False(loaded.RetainLastSplitSettings);
            Assert.True(loaded.RetainSourceFilePath);
            Assert.False(loaded.RetainTargetFolderPath);
            Assert.True(loaded.RetainSplitBy);
        }

        [Fact]
        public void OptionsWithoutADefaultModuleStillKeepTheMergeAndSplitOptions()
        {
            string path = Path.GetTempFileName();
            COptions saved = new COptions();
            // DefaultApplicationToLaunch is left at its constructed value, and the two retain
            // flags must still come back; reading them must not depend on a default module being
            // set.
            saved.RetainMergeTargetFilePath = true;
            saved.RetainSplitBy = true;
            saved.saveOptionsToConfigFile(path);

            COptions loaded = new COptions();
            loaded.LoadOptionsFromXML(path, loaded);
            File.Delete(path);

            Assert.True(loaded.RetainMergeTargetFilePath);
            Assert.True(loaded.RetainSplitBy);
        }

        [Fact]
        public void LastSettingsRoundTripWithExtensionsInsertItemsAndSplitValues()
        {
            string path = Path.GetTempFileName();
            CBBAdvancedOptions saved = new CBBAdvancedOptions();
            saved.BBTargetFilePath = "/tmp/out.txt";
            saved.BBMergeType = DTInfo.MERGE_FILE_TEXT_FILES;
            saved.BBOmitFirstRowCheck = true;
            saved.BBOmitFirstRowNUmber = 2;
            saved.BBOmitFirstRowFrom = CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES_EXCEPT_FIRST_FILE;
            // Only the last-row count is set, with no last-row check flag, so the count must be
            // stored on its own.
            saved.BBOmitLastRowNUmber = 3;
            // Two extensions, one selected and one not, so both the order and each flag are
            // checked after loading.
            saved.BBExtentions.Add(new CBBExtention("txt", true));
            saved.BBExtentions.Add(new CBBExtention("csv", false));
            saved.BBInsertBetweenFiles = true;
            saved.BBInsertOptions.Add(new CBBInsertOption { ItemName = TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FOLLOWING_TEXT, ItemText = "----", selected = true });
            saved.BBSplitSourceFilePath = "/tmp/big.bin";
            saved.BBSplitTargetFilesFolderPath = "/tmp/parts";
            saved.BBSplitSplitFileIntoOption = false;
            saved.BBSplitSplitFileInto_N_equalParts = 7;
            saved.BBSplitSplitFileSizeOption = true;
            saved.BBSplitSplitFileSizeValue = 5;
            saved.BBSplitSplitFileSizeValueUnit = BBUtil.FILE_SIZE_UNIT_KB;
            saved.saveOptionsToLastSettingsFile(path);

            CBBAdvancedOptions loaded = new CBBAdvancedOptions();
            loaded.LoadAdvancedSettingsFromXML(path, loaded);
            File.Delete(path);

            Assert.Equal("/tmp/out.txt", loaded.BBTargetFilePath);
            Assert.Equal(DTInfo.MERGE_FILE_TEXT_FILES, loaded.BBMergeType);
            Assert.True(loaded.BBOmitFirstRowCheck);
            Assert.Equal(2, loaded.BBOmitFirstRowNUmber);
            Assert.Equal(CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES_EXCEPT_FIRST_FILE, loaded.BBOmitFirstRowFrom);
            Assert.Equal(3, loaded.BBOmitLastRowNUmber);
            // ConvertAll keeps list order, so this also proves the file keeps the order txt, csv.
            Assert.Equal(new[] { "txt", "csv" }, loaded.BBExtentions.ConvertAll(x => x.exntention));
            Assert.Equal(new[] { true, false }, loaded.BBExtentions.ConvertAll(x => x.selected));
            Assert.True(loaded.BBInsertBetweenFiles);
            // Assert.Single also fails if loading adds a second item.
            CBBInsertOption item = Assert.Single(loaded.BBInsertOptions);
            Assert.Equal(TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FOLLOWING_TEXT, item.ItemName);
            Assert.Equal("----", item.ItemText);
            Assert.True(item.selected);
            Assert.Equal("/tmp/big.bin", loaded.BBSplitSourceFilePath);
            Assert.Equal("/tmp/parts", loaded.BBSplitTargetFilesFolderPath);
            Assert.False(loaded.BBSplitSplitFileIntoOption);
            Assert.Equal(7, loaded.BBSplitSplitFileInto_N_equalParts);
            Assert.True(loaded.BBSplitSplitFileSizeOption);
            Assert.Equal(5, loaded.BBSplitSplitFileSizeValue);
            Assert.Equal(BBUtil.FILE_SIZE_UNIT_KB, loaded.BBSplitSplitFileSizeValueUnit);
        }

        [Fact]
        public void OptionsDialogEnablesOkOnlyOnAChangeAndApplyWritesTheFile()
        {
            StartTests.ResetSettings();
            // Starts from fresh global options with no default module and no options file on disk.
            DTInfo.coptionObj.DefaultApplicationToLaunch = DTInfo.APP_MODULE_NONE;

            using (Options dialog = new Options())
            {
                dialog.Show();
                Application.DoEvents();
                CheckBox noMessage = StartTests.Find<CheckBox>(dialog, "checkBoxDoNotShowStatusMessage");
                Button apply = StartTests.Find<Button>(dialog, "cmdApply");
                // Nothing has changed yet, so both Apply and OK start disabled.
                Assert.False(apply.Enabled);
                Assert.False(StartTests.Find<Button>(dialog, "cmdOK").Enabled);

                noMessage.Checked = true;
                Assert.True(apply.Enabled);
                noMessage.Checked = false;
                // Setting the box back to its starting value disables Apply again, so Apply
                // follows a difference from the starting options rather than any edit.
                Assert.False(apply.Enabled);

                noMessage.Checked = true;
                apply.PerformClick();
                // Once applied, the stored options match the dialog, so Apply is off again.
                Assert.False(apply.Enabled);
                dialog.Close();
            }

            COptions loaded = new COptions();
            loaded.LoadOptionsFromXML(StartTests.OptionsPath, loaded);
            // Apply must have written the options file and also updated the global
            // DTInfo.coptionObj.
            Assert.True(loaded.DontShowMessageBox);
            Assert.True(DTInfo.coptionObj.DontShowMessageBox);
            // Removes the options file that Apply wrote, so later tests start without it.
            StartTests.ResetSettings();
        }

        [Fact]
        public void OptionsDialogCancelKeepsNothing()
        {
            StartTests.ResetSettings();
            DTInfo.coptionObj.DefaultApplicationToLaunch = DTInfo.APP_MODULE_NONE;

            using (Options dialog = new Options())
            {
                dialog.Show();
                Application.DoEvents();
                StartTests.Find<ComboBox>(dialog, "cboOptionGeneralAvailableTools").Text = DTInfo.APP_MODULE_MERGE;
                StartTests.Find<Button>(dialog, "cmdCancel").PerformClick();
            }

            // Cancel leaves the global at None and writes no file. The file cannot be a leftover,
            // because ResetSettings deleted it at the start.
            Assert.Equal(DTInfo.APP_MODULE_NONE, DTInfo.coptionObj.DefaultApplicationToLaunch);
            Assert.False(File.Exists(StartTests.OptionsPath));
        }
    }
}
