/*
 * Splits one chosen file into numbered part files in a chosen folder. Load fills the unit list and
 * then restores earlier choices from the shared DTInfo.cBBAdvancedOptionsObj. FormClosing copies
 * the controls back into that object and saves it to the file MDIMain_Load reads. cmdSplit_Click
 * checks both paths, turns the chosen mode into one chunk size in bytes and passes it to
 * SplitFile, which does all the writing. DTInfo.selectionMadeNotSplit marks a source picked with
 * the browse button but not yet split, and cmdClose_Click asks before quitting while it is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;

namespace LantaZa.RenvaLin
{
    /// <summary>
    /// Splits one file into consecutive part files, either into N equal parts or into parts of a
    /// given size, so that the parts joined in order are the source again.
    /// </summary>
    public partial class FileSplitter : MetroForm
    {
        public FileSplitter()
        {
            InitializeComponent();
        }

        private void FileSplitter_Load(object sender, EventArgs e)
        {
            // The unit names must be items before any Text is assigned, because setting Text on a
            // drop-down-list combo selects a matching item; the restore below therefore has to run
            // after this.
            cboFileSizeUnit.Items.Clear();
            cboFileSizeUnit.Items.AddRange(Enum.GetNames(typeof(FileSizeUnits)));
            cboFileSizeUnit.Text = BBUtil.FILE_SIZE_UNIT_MB;

            loadLastSplitSettings(DTInfo.cBBAdvancedOptionsObj);

            // The flag lives in DTInfo and outlasts this form, so a value left by an earlier
            // instance is reset here; a restored path does not count as a selection.
            DTInfo.selectionMadeNotSplit = false;
        }

        private void loadLastSplitSettings(CBBAdvancedOptions cadvOptionObj)
        {
            try
            {
                // This switch ends the restore at once; otherwise each group below is restored
                // only when its own Retain flag is set.
                if (DTInfo.coptionObj.RetainLastSplitSettings == false)
                {
                    return;
                }

                if (DTInfo.coptionObj.RetainSourceFilePath == true)
                {
                    txtSourceFilePath.Text = cadvOptionObj.BBSplitSourceFilePath;
                }

                if (DTInfo.coptionObj.RetainTargetFolderPath == true)
                {
                    txtTargetFolderPath.Text = cadvOptionObj.BBSplitTargetFilesFolderPath;
                }

                if (DTInfo.coptionObj.RetainSplitBy == true)
                {
                    rdoSplitIntoEqualParts.Checked = cadvOptionObj.BBSplitSplitFileIntoOption;
                    rdoSplitBySize.Checked = cadvOptionObj.BBSplitSplitFileSizeOption;
                    // NumericUpDown throws when a value lies outside its Minimum and Maximum, and
                    // the catch takes it, so the restore stops here and the later fields keep
                    // their designer values.
                    numericUDEqualParts.Value = cadvOptionObj.BBSplitSplitFileInto_N_equalParts;
                    numericUDFileSize.Value = cadvOptionObj.BBSplitSplitFileSizeValue;
                    cboFileSizeUnit.Text = cadvOptionObj.BBSplitSplitFileSizeValueUnit;
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        private void setLastSplitSettings(CBBAdvancedOptions cadvOptionObj)
        {
            // Every field is written whatever the Retain flags say; those flags only decide what
            // loadLastSplitSettings reads back.
            cadvOptionObj.BBSplitSourceFilePath = txtSourceFilePath.Text;
            cadvOptionObj.BBSplitTargetFilesFolderPath = txtTargetFolderPath.Text;
            cadvOptionObj.BBSplitSplitFileIntoOption = rdoSplitIntoEqualParts.Checked;
            cadvOptionObj.BBSplitSplitFileInto_N_equalParts = (long)numericUDEqualParts.Value;
            cadvOptionObj.BBSplitSplitFileSizeOption = rdoSplitBySize.Checked;
            cadvOptionObj.BBSplitSplitFileSizeValue = (long)numericUDFileSize.Value;
            cadvOptionObj.BBSplitSplitFileSizeValueUnit = cboFileSizeUnit.Text;
        }

        private void cmdSourceFile_Click(object sender, EventArgs e)
        {
            if (openFileDialogSource.ShowDialog() == DialogResult.OK)
            {
                txtSourceFilePath.Text = openFileDialogSource.FileName;
                // Only a pick from the dialog sets the flag; a path typed into the box does not.
                DTInfo.selectionMadeNotSplit = true;
            }
        }

        private void cmdTargetFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogTarget.ShowDialog() == DialogResult.OK)
            {
                txtTargetFolderPath.Text = folderBrowserDialogTarget.SelectedPath;
            }
        }

        private void txtSourceFilePath_TextChanged(object sender, EventArgs e)
        {
            lblSourceFileSize.Text = "File Size : " + BBUtil.GetFileSizeWithUnits(txtSourceFilePath.Text);
        }

        private void txtTargetFolderPath_TextChanged(object sender, EventArgs e)
        {
            lblTargetFreeSpace.Text = "Free Space : " + BBUtil.GetFreeDiskSize(txtTargetFolderPath.Text);
        }

        private void cmdSplit_Click(object sender, EventArgs e)
        {
            string sSourceFilePath = txtSourceFilePath.Text.Trim();
            string sTargetFolderPath = txtTargetFolderPath.Text.Trim();
            long nFileChunkSize;
            long nFileCount;
            DateTime startTime;

            // The source is checked first and focus moves to its browse button, so when both paths
            // are wrong the user is sent to the source.
            if ((sSourceFilePath == "") || (File.Exists(sSourceFilePath) == false))
            {
                MessageBox.Show("Please give the source file to split.", DTInfo.APP_MSG_TITLE);
                cmdSourceFile.Focus();
                return;
            }

            if ((sTargetFolderPath == "") || (Directory.Exists(sTargetFolderPath) == false))
            {
                MessageBox.Show("Please give the target folder for the split files.", DTInfo.APP_MSG_TITLE);
                cmdTargetFolder.Focus();
                return;
            }

            if (rdoSplitIntoEqualParts.Checked == true)
            {
                // Equal-parts mode derives the chunk size from the source length and the part
                // count, while size mode converts the spin value in the chosen unit to bytes;
                // SplitFile only sees bytes.
                nFileChunkSize = BBUtil.GetFileChunkSize(BBUtil.GetFileSizeInBytes(sSourceFilePath), (long)numericUDEqualParts.Value);
            }
            else
            {
                nFileChunkSize = BBUtil.GetSizeForGivenUnitInBye((double)numericUDFileSize.Value, cboFileSizeUnit.Text);
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            startTime = DateTime.Now;

            try
            {
                nFileCount = SplitFile(sSourceFilePath, sTargetFolderPath, nFileChunkSize);

                // Cleared only after success, so after a failed split, closing still asks for
                // confirmation.
                DTInfo.selectionMadeNotSplit = false;

                if (DTInfo.coptionObj.DontShowMessageBox == false)
                {
                    MessageBox.Show("Split successfully into " + nFileCount.ToString() + " files in " + BBUtil.getTimeDifference(startTime, DateTime.Now), DTInfo.APP_MSG_TITLE);
                }
            }
            catch (System.Exception ex)
            {
                // Part files written before the failure stay in the target folder.
                MessageBox.Show(ex.Message, DTInfo.APP_MSG_TITLE);
            }

            // This runs after the try, so the wait cursor is reset after both a success and a
            // caught failure.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Reads the source once and writes it into consecutive parts of nFileChunkSize bytes (the
        /// last one holds the rest), named source file name.n.BBS with n from 1.
        /// </summary>
        private long SplitFile(string sSourceFilePath, string sTargetFolderPath, long nFileChunkSize)
        {
            byte[] buffer = new byte[(int)Math.Pow(2, 20)];
            long nFileCount = 0;
            long nBytesLeft;
            int nBytesRead;
            string sPartFilePath;

            using (FileStream fsSource = new FileStream(sSourceFilePath, FileMode.Open, FileAccess.Read))
            {
                // Each pass writes one part and the loop ends once the whole source is read, so an
                // empty source writes no part and returns 0.
                while (fsSource.Position < fsSource.Length)
                {
                    nFileCount++;
                    // Part n takes the source file name plus n and the extension, for example
                    // data.bin.1 and then data.bin.2; FileMode.Create overwrites an existing part
                    // of that name.
                    sPartFilePath = Path.Combine(sTargetFolderPath, Path.GetFileName(sSourceFilePath) + "." + nFileCount.ToString() + "." + DTInfo.SPLIT_SPLIT_FILE_EXTENTION);

                    using (FileStream fsPart = new FileStream(sPartFilePath, FileMode.Create, FileAccess.Write))
                    {
                        nBytesLeft = nFileChunkSize;
                        // Each read asks for no more than the bytes this part still needs, so no
                        // part takes bytes of the next. Source 2,500,000 bytes, chunk 1,000,000:
                        // parts 1 and 2 get 1,000,000 each, part 3 gets 500,000 and ends when Read
                        // returns 0, and 3 is returned.
                        while ((nBytesLeft > 0) && ((nBytesRead = fsSource.Read(buffer, 0, (int)Math.Min(buffer.Length, nBytesLeft))) > 0))
                        {
                            fsPart.Write(buffer, 0, nBytesRead);
                            nBytesLeft -= nBytesRead;
                        }
                    }
                }
            }

            return nFileCount;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Answering No keeps the form open.
            if (DTInfo.selectionMadeNotSplit == true)
            {
                if (MessageBox.Show("A file is selected for splitting. Do you want quit?", DTInfo.APP_MSG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // Close raises FormClosing, which saves the settings; closing from the title bar skips
            // this prompt but still saves.
            this.Close();
        }

        private void FileSplitter_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Copying first makes the file hold this form's final values, and the empty catch
                // takes any exception so closing goes on.
                setLastSplitSettings(DTInfo.cBBAdvancedOptionsObj);

                string lastOptionPath;
                // MDIMain_Load reads this same path at start-up, so these values come back on the
                // next run.
                lastOptionPath = Application.UserAppDataPath + "\\AlviMex_LastSettings.xml";
                DTInfo.cBBAdvancedOptionsObj.saveOptionsToLastSettingsFile(lastOptionPath);
            }
            catch (System.Exception ex)
            {

            }
        }
    }
}
