/*
 * Drives the merge form. A drive and folder tree, filled on demand, feeds a file list filtered by
 * the extension grid, and the user copies files into an ordered selection list by button,
 * double-click or drag and drop. The Merge button writes the selection into one target file: text
 * merges are done here line by line with the omit-first, omit-last and insert-between options,
 * while Word and MP3 merges are handed to CWordMerge and CMPEG. Option state is shared through
 * DTInfo.cBBAdvancedOptionsObj: setLastMergeSettings copies the controls into it before each merge
 * and on closing, and loadLastMergeSettings copies it back at start-up.
 * DTInfo.selectionMadeNotMerged records a selection that has not been merged yet, so closing can
 * ask first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LantaZa.RenvaLin
{
    public partial class TextFileMerger
    {
        /// <summary>
        /// Resets every control to its default and then, when loadLastSettings is true, lays the
        /// saved options over those defaults; the defaults must come first or they would overwrite
        /// the saved values. Form load calls it with true and the restore-defaults button with
        /// false. Any exception is shown in a message box and the rest of the reset is skipped.
        /// </summary>
        private void initialise(bool loadLastSettings)
        {
            try
            {

                // Rebuilds the folder tree from the logical drives, one folder level deep.
                loadLocalDrives(trvFolders);

                lstFiles.Items.Clear();
                listViewSelectedFiles.Items.Clear();

                saveDialogTargetFile.Filter = DTInfo.MERGE_FILE_EXT_FILTER_TEXT_FILE;
                saveDialogTargetFile.Title = "Save Target File As";

                dataListViewFileExt.Rows.Clear();

                // Adds four blank rows to the extension grid; dataListViewFileExt_RowsAdded ticks
                // the Select cell of the row the event reports.
                dataListViewFileExt.Rows.Add(4);

                dataListViewFileExt.Rows[4].Cells[(int)ExtentionListColumns.Select].Value = true;

                chkShowFullPath.Checked = false;
                chkShowModifiedDate.Checked = false;
                chkShowFilesInCurrentFolder.Checked = true;
                chkShowFilesWithNoExt.Checked = false;

                chkOmitFirstRowExceptinFirstFile.Checked = false;
                numericUDFirstNRows.Value = 0;
                dataGridInsertOptions.Rows.Clear();
                dataGridInsertOptions.Visible = false;
                chkInsertData.Checked = false;
                cboOmitWhicFirsthRow.Items.Clear();
                cboOmitWhicFirsthRow.Items.Add(CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES);
                cboOmitWhicFirsthRow.Items.Add(CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES_EXCEPT_FIRST_FILE);
                // Index 1 is the second entry added, so the default scope for omitted first rows
                // is every file except the first.
                cboOmitWhicFirsthRow.SelectedIndex = 1;

                chkOmitLastNRows.Checked = false;
                numericUDNLastRows.Value = 0;
                cboOmitWhichLastRows.Items.Clear();
                cboOmitWhichLastRows.Items.Add(CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_LAST_ROW_FROM_ALL_FILES);
                cboOmitWhichLastRows.Items.Add(CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_LAST_ROW_FROM_ALL_FILES_EXCEPT_LAST_FILE);
                // Index 1 likewise makes every file except the last the default scope for omitted
                // last rows.
                cboOmitWhichLastRows.SelectedIndex = 1;

                // Both lists start with only the file-name column visible and the path and date
                // columns at width 0.
                ShowHideFileNameColumns(lstFiles, false, false);
                ShowHideFileNameColumns(listViewSelectedFiles, false, false);

                SetPositions();

                // A freshly reset form has nothing waiting to be merged, so closing will not
                // prompt.
                DTInfo.selectionMadeNotMerged = false;

                cboMergeFileTypes.Items.Clear();
                cboMergeFileTypes.Items.Add(DTInfo.MERGE_FILE_TEXT_FILES);
                // Only the text-files entry is added here; selecting it raises
                // cboMergeFileTypes_SelectedIndexChanged, which sets the save filter and
                // DTInfo.CurrentMergeType.
                cboMergeFileTypes.SelectedIndex = 0;

                txtTargetFilePath.Text = "";

                // The result label and merged-file link stay hidden until a merge completes.
                lblResultsPath.Visible = false;
                linkLabelMergedFile.Visible = false;

                if (loadLastSettings == true)
                {
                    loadLastMergeSettings(DTInfo.cBBAdvancedOptionsObj);
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, DTInfo.APP_MSG_TITLE);
            }
        }

        /// <summary>
        /// Adds one root node per logical drive, tagged with its path, and loads each drive's first
        /// level of subfolders; deeper levels are filled when a node is about to be selected. An
        /// exception ends the loop, leaving any remaining drives out of the tree.
        /// </summary>
        private void loadLocalDrives(TreeView tvw)
        {
            string[] logicalDrives = System.Environment.GetLogicalDrives();
            tvw.Nodes.Clear();

            try
            {
                TreeNode node;

                foreach (string item in logicalDrives)
                {
                    node = tvw.Nodes.Add(item.ToString());
                    node.ImageIndex = (int)MergeImageIndex.folder_close;
                    // The Tag holds the path that loadFoldersList and LoadFilesList read back; the
                    // node text is only the label.
                    node.Tag = item.ToString();
                    loadFoldersList(node.Tag.ToString(), node);
                }
            }
            catch (System.Exception ex)
            {

            }

        }

        /// <summary>
        /// Goes through ClosApplication so the unmerged-selection prompt applies here just as it
        /// does on the menu exit.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                ClosApplication();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), DTInfo.APP_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Adds one child node per subfolder of fullpath under parent, each with the folder name as
        /// text and its full path as Tag. It returns at once when the path does not exist or the
        /// parent already has children, so calling it again for a filled node adds no duplicates. A
        /// folder whose subfolders cannot be listed, for example one without access rights, stays
        /// childless because the exception is swallowed.
        /// </summary>
        private void loadFoldersList(string fullpath, TreeNode parent)
        {
            System.IO.DirectoryInfo dirInfo;
            System.IO.DirectoryInfo item;
            TreeNode node;
            bool pathExists = System.IO.Directory.Exists(fullpath);

            if (pathExists == false)
                return;

            if (parent.Nodes.Count > 0)
                return;

            dirInfo = new System.IO.DirectoryInfo(fullpath);

            try
            {
                System.IO.DirectoryInfo[] dirInfoArray = dirInfo.GetDirectories();
                for (int i = 0; i < dirInfoArray.Length; i++)
                {
                    item = dirInfoArray[i];

                    node = parent.Nodes.Add(item.Name);
                    node.ImageIndex = (int)MergeImageIndex.folder_close;
                    node.Tag = item.FullName;
                }

            }
            catch (System.Exception ex)
            {

            }

        }

        /// <summary>
        /// Lists the files of path that pass the extension filter, showing name, full path and
        /// last-write time. The accepted extensions come from the extension grid for text merges
        /// and from fixed lists for Word and MP3 merges, picked by DTInfo.CurrentMergeType. A path
        /// that does not exist returns before anything is cleared, and an error while reading the
        /// folder ends the scan silently.
        /// </summary>
        private void LoadFilesList(ListView lstView, string path, TreeNode node)
        {
            string arrFileExts;
            string strFile;
            System.IO.DirectoryInfo dirInfo;
            System.IO.FileSystemInfo item;
            ListViewItem fileDetails;
            ListViewItem.ListViewSubItem filePath;
            ListViewItem.ListViewSubItem fileDateModified;

            arrFileExts = "";

            // The grid's extensions are upper-cased so that the match below ignores letter case.
            if (DTInfo.CurrentMergeType == MergeType.TextFiles)
            {
                arrFileExts = getFileExtentionList(dataListViewFileExt).ToUpper();
            }

            if (DTInfo.CurrentMergeType == MergeType.Word)
            {
                arrFileExts = "DOC|DOCX|";
            }

            if (DTInfo.CurrentMergeType == MergeType.MP3)
            {
                arrFileExts = "MPG|MP3|";
            }

            strFile = "";

            bool pathExists = System.IO.Directory.Exists(path);

            if (pathExists == false)
                return;

            lstView.Items.Clear();

            dirInfo = new System.IO.DirectoryInfo(path);
            try
            {
                System.IO.FileInfo[] dirInfoArray = dirInfo.GetFiles();

                for (int i = 0; i < dirInfoArray.Length; i++)
                {
                    item = dirInfoArray[i];

                    // The extension keeps its leading dot and gets the separator appended; the dot
                    // is stripped in the test below.
                    strFile = item.Extension.ToUpper() + DTInfo.FILE_EXTENTION_ARRAY_SEPARATOR;

                    // With the grid holding txt and csv, arrFileExts is TXT S CSV S, where S is
                    // the separator; a file a.csv reduces to CSV S, and S CSV S is found inside S
                    // TXT S CSV S. Putting S in front on both sides keeps a partial extension such
                    // as SV from matching inside CSV. A file with no extension reduces to S alone
                    // and is listed only while chkShowFilesWithNoExt is ticked.
                    if ((((DTInfo.FILE_EXTENTION_ARRAY_SEPARATOR + arrFileExts).Contains(DTInfo.FILE_EXTENTION_ARRAY_SEPARATOR + strFile.Replace(".", "")) == true) && (item.Extension.ToUpper() != ""))
                       || ((chkShowFilesWithNoExt.Checked == true) && (strFile.Replace(".", "") == DTInfo.FILE_EXTENTION_ARRAY_SEPARATOR)))
                    {
                        // The entry is built as file name, then full path, then modified date, the
                        // same layout the drag-and-drop handler builds.
                        fileDetails = new ListViewItem();
                        fileDetails.Text = item.Name;

                        filePath = new ListViewItem.ListViewSubItem();
                        fileDateModified = new ListViewItem.ListViewSubItem();

                        filePath.Text = item.FullName;
                        fileDateModified.Text = item.LastWriteTime.ToString();

                        fileDetails.SubItems.Add(filePath);
                        fileDetails.SubItems.Add(fileDateModified);

                        lstFiles.Items.Add(fileDetails);
                    }
                }
            }
            catch (System.Exception ex)
            {

            }

        }

        /// <summary>
        /// Fills the node's children just before it becomes selected; loadFoldersList skips nodes
        /// that already have children.
        /// </summary>
        private void trvFolders_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            loadFoldersList(e.Node.Tag.ToString(), e.Node);
        }

        /// <summary>
        /// Shows the chosen folder's files, then recolours the selection list, since which selected
        /// files belong to the current folder has changed.
        /// </summary>
        private void trvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            LoadFilesList(lstFiles, e.Node.Tag.ToString(), e.Node);
            ReSetListItemFontProperties(listViewSelectedFiles);
            SetSelectedItemFonts(chkShowFilesInCurrentFolder.Checked);
        }

        private void TextFileMerger_Resize(object sender, EventArgs e)
        {
            SetPositions();
        }

        /// <summary>
        /// Centres cmdUp and cmdSelect vertically beside listViewSelectedFiles and places cmdDown
        /// and cmdDeSelect one button height plus DTInfo.BUTTON_VERT_SPACE_MOVE lower. For a list
        /// at top 33 with height 353 and 29-pixel buttons, cmdUp.Top is 33 + (353 - 29) / 2 = 195,
        /// and cmdDown.Top is 195 + 29 + the spacing.
        /// </summary>
        private void SetPositions()
        {
            dataListViewFileExt.Left = (grpTextFiles.Left) + 14;
            lblAvailableFiles.Left = splitContainer1.Panel2.Left;
            cmdUp.Top = listViewSelectedFiles.Top + ((listViewSelectedFiles.Height - cmdUp.Height) / 2);
            cmdDown.Top = listViewSelectedFiles.Top + cmdDown.Height + DTInfo.BUTTON_VERT_SPACE_MOVE + ((listViewSelectedFiles.Height - cmdDown.Height) / 2);
            cmdSelect.Top = listViewSelectedFiles.Top + ((listViewSelectedFiles.Height - cmdSelect.Height) / 2);
            cmdDeSelect.Top = listViewSelectedFiles.Top + cmdDeSelect.Height + DTInfo.BUTTON_VERT_SPACE_MOVE + ((listViewSelectedFiles.Height - cmdDeSelect.Height) / 2);
        }

        /// <summary>
        /// Shows the save dialog and copies its FileName into the target path box; this and
        /// restored settings are the ways that box gets filled, since typing in it is suppressed.
        /// </summary>
        private void cmdTargetFile_Click(object sender, EventArgs e)
        {
            string fullpaths;
            fullpaths = "";
            saveDialogTargetFile.ShowDialog();
            fullpaths = saveDialogTargetFile.FileName;
            txtTargetFilePath.Text = fullpaths;

        }

        /// <summary>
        /// Suppresses every key press, so the target path can only come from the browse button or
        /// restored settings.
        /// </summary>
        private void txtTargetFilePath_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Ticks the Select cell of the row at e.RowIndex, the first of the rows just added, so a
        /// new extension is active by default.
        /// </summary>
        private void dataListViewFileExt_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

            dataListViewFileExt.Rows[e.RowIndex].Cells[(int)ExtentionListColumns.Select].Value = true;

        }

        /// <summary>
        /// Joins the Extension text of every row whose Select cell reads as True, each followed by
        /// the separator, so ticked rows txt and log give txt S log S. A null extension throws,
        /// becomes an empty string and is skipped like an empty one. The Select test holds for both
        /// the bool true set by the RowsAdded handler and the string True the column uses as its
        /// TrueValue, since both convert to the text True.
        /// </summary>
        private string getFileExtentionList(DataGridView dgv)
        {
            string strExt;
            strExt = "";

            string exts;
            exts = "";

            foreach (DataGridViewRow currRow in dgv.Rows)
            {
                if (Convert.ToString(currRow.Cells[(int)ExtentionListColumns.Select].Value) == "True")
                {
                    try
                    {
                        exts = currRow.Cells[(int)ExtentionListColumns.Extention].Value.ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exts = "";
                    }

                    if (exts != "")
                    {
                        strExt = strExt + exts + DTInfo.FILE_EXTENTION_ARRAY_SEPARATOR;
                    }
                }
            }

            return strExt;
        }

        /// <summary>
        /// Dispatches the merge on the text of the merge-type combo: text files go through
        /// MergeFiles, while for Word and MP3 the selected paths that still exist and the target
        /// path are handed to CWordMerge.Merge or CMPEG.BineryMerge. The Word and MP3 branches do
        /// nothing when no selected file exists on disk.
        /// </summary>
        private void cmdMerge_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            lblResultsPath.Visible = false;
            linkLabelMergedFile.Visible = false;

            // MergeFiles and InsertDataBetweenFiles read the options from
            // DTInfo.cBBAdvancedOptionsObj, not from the controls, so the controls must be copied
            // into it first.
            setLastMergeSettings(DTInfo.cBBAdvancedOptionsObj);

            string[] filelist;

            if (cboMergeFileTypes.Text == DTInfo.MERGE_FILE_TEXT_FILES)
            {
                MergeFiles();
            }

            if (cboMergeFileTypes.Text == DTInfo.MERGE_FILE_WORD)
            {
                // Only entries whose file still exists are passed on.
                filelist = getSelectedFilePathListArray();

                if (filelist.Length > 0)
                {
                    try
                    {
                        CWordMerge.Merge(filelist, txtTargetFilePath.Text, true);
                        // The result label and link show the target path only after a Word merge
                        // returns without throwing.
                        lblResultsPath.Visible = true;
                        linkLabelMergedFile.Visible = true;
                        linkLabelMergedFile.Text = txtTargetFilePath.Text;
                        MessageBox.Show("Merged Successfully", DTInfo.APP_MSG_TITLE);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message, DTInfo.APP_MSG_TITLE);
                    }

                }

                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            if (cboMergeFileTypes.Text == DTInfo.MERGE_FILE_MP3)
            {
                filelist = getSelectedFilePathListArray();

                if (filelist.Length > 0)
                {
                    CMPEG.BineryMerge(filelist, txtTargetFilePath.Text);
                }

            }
        }

        /// <summary>
        /// A click in the Delete button column removes that row; if RemoveAt throws, the click is
        /// ignored.
        /// </summary>
        private void dataListViewFileExt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv;
            dgv = (DataGridView)sender;
            if (e.ColumnIndex == (int)ExtentionListColumns.Delete)
            {
                try
                {
                    dgv.Rows.RemoveAt(e.RowIndex);
                }
                catch
                { }

            }

        }

        /// <summary>
        /// Hooks the key filter to the text box the grid shows for editing; the handler is removed
        /// before it is added, so a reused editing box never has it attached twice.
        /// </summary>
        private void dataListViewFileExt_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox CellText = e.Control as TextBox;
            if (CellText != null)
            {
                CellText.KeyPress -= new KeyPressEventHandler(txtbox_KeyPress);
                CellText.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            }
        }

        /// <summary>
        /// Limits extension cells to letters and to four characters: once the text is four long,
        /// every non-control key is dropped, and any key that is neither a letter nor a control key
        /// is dropped too. Setting KeyChar to the null character discards the key while Backspace
        /// and other control keys still work, so TXT and HTML fit but a fifth letter or a dot does
        /// not.
        /// </summary>
        private void txtbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.ToString().Length >= 4)
            {
                if (!char.IsControl(e.KeyChar))
                {
                    e.KeyChar = '\0';
                }
            }

            if (!char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.KeyChar = '\0';
            }
        }

        private void chkShowTextFilesOnly_CheckStateChanged(object sender, EventArgs e)
        {
            CheckBox chkCtrl;
            chkCtrl = (CheckBox)sender;

            if (chkCtrl.CheckState == CheckState.Checked)
            {
            }
        }

        /// <summary>
        /// Copies each selected lstFiles entry into listViewSelectedFiles unless an entry with the
        /// same full path is already there. Entries are cloned because a ListViewItem can belong to
        /// only one ListView. Adding a file marks the selection as not yet merged, and the
        /// selection list is recoloured after each file.
        /// </summary>
        private void moveSelectedFiles()
        {
            bool bExists;
            bExists = false;

            foreach (ListViewItem item in lstFiles.SelectedItems)
            {
                ListViewItem newItem;
                newItem = (ListViewItem)item.Clone();
                bExists = false;

                foreach (ListViewItem i in listViewSelectedFiles.Items)
                {
                    if (i.SubItems[(int)FileListSubItems.Path].Text == newItem.SubItems[(int)FileListSubItems.Path].Text)
                    {
                        bExists = true;
                        break;
                    }
                }

                if (bExists == false)
                {
                    DTInfo.selectionMadeNotMerged = true;
                    listViewSelectedFiles.Items.Add(newItem);
                }


                ReSetListItemFontProperties(listViewSelectedFiles);
                SetSelectedItemFonts(chkShowFilesInCurrentFolder.Checked);
            }
        }

        /// <summary>
        /// Removes the selected entries from the merge list and marks the selection as changed when
        /// anything was selected; listViewSelectedFiles has MultiSelect off, so at most one entry
        /// is removed.
        /// </summary>
        private void UnselectSelectedFiles()
        {
            if (listViewSelectedFiles.SelectedItems.Count > 0)
            {
                DTInfo.selectionMadeNotMerged = true;
            }

            foreach (ListViewItem item in listViewSelectedFiles.SelectedItems)
            {
                item.Remove();
            }
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            moveSelectedFiles();
        }

        private void cmdDeSelect_Click(object sender, EventArgs e)
        {
            UnselectSelectedFiles();
        }

        /// <summary>
        /// Applies the new column layout to both lists, keeping the current date setting.
        /// </summary>
        private void chkShowFullPath_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkCtrl;
            chkCtrl = (CheckBox)sender;

            ShowHideFileNameColumns(lstFiles, chkCtrl.Checked, chkShowModifiedDate.Checked);
            ShowHideFileNameColumns(listViewSelectedFiles, chkCtrl.Checked, chkShowModifiedDate.Checked);
        }

        /// <summary>
        /// Hides a column by setting its width to 0. With full path on, the file-name column is
        /// hidden and the path takes the whole width, or 80 percent beside a 20 percent date
        /// column; with it off, the path column is hidden and the file name takes the width, or 80
        /// percent beside a date column sized to its contents. A 400-pixel list showing path and
        /// date gets columns of 320 and 80.
        /// </summary>
        private void ShowHideFileNameColumns(ListView lstVw, bool bShowFullPath, bool bShowModifiedDate)
        {
            if (bShowFullPath == true)
            {

                lstVw.Columns[(int)FileListSubItems.File].Width = 0;

                if (bShowModifiedDate == true)
                {
                    lstVw.Columns[(int)FileListSubItems.Path].Width = (int)(lstVw.Width * 0.8);
                    lstVw.Columns[(int)FileListSubItems.LastModified].Width = (int)(lstVw.Width * 0.2);
                }
                else
                {
                    lstVw.Columns[(int)FileListSubItems.Path].Width = lstVw.Width;
                    lstVw.Columns[(int)FileListSubItems.LastModified].Width = 0;
                }


            }
            else
            {

                lstVw.Columns[(int)FileListSubItems.Path].Width = 0;

                if (bShowModifiedDate == true)
                {
                    lstVw.Columns[(int)FileListSubItems.LastModified].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    lstVw.Columns[(int)FileListSubItems.File].Width = (int)(lstVw.Width * 0.8);
                }
                else
                {
                    lstVw.Columns[(int)FileListSubItems.File].Width = lstVw.Width;
                    lstVw.Columns[(int)FileListSubItems.LastModified].Width = 0;
                }

            }
        }

        /// <summary>
        /// Undoes a user drag that would reveal a column the options keep hidden: the file-name
        /// column in full-path mode and the date column while dates are off. Setting the width
        /// raises this event again, but the width is then 0, so the test ends the repeat.
        /// </summary>
        private void lstFiles_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            ListView lstVw;
            lstVw = (ListView)sender;

            if ((chkShowFullPath.Checked == true) && (e.ColumnIndex == (int)FileListSubItems.File) && (lstVw.Columns[(int)FileListSubItems.File].Width != 0))
            {
                lstVw.Columns[(int)FileListSubItems.File].Width = 0;
            }

            if ((chkShowModifiedDate.Checked == false) && (e.ColumnIndex == (int)FileListSubItems.LastModified) && (lstVw.Columns[(int)FileListSubItems.LastModified].Width != 0))
            {
                lstVw.Columns[(int)FileListSubItems.LastModified].Width = 0;
            }

        }

        /// <summary>
        /// Applies the same hidden-column rule as lstFiles_ColumnWidthChanged to the selection
        /// list.
        /// </summary>
        private void listViewSelectedFiles_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            ListView lstVw;
            lstVw = (ListView)sender;


            if ((chkShowFullPath.Checked == true) && (e.ColumnIndex == (int)FileListSubItems.File) && (lstVw.Columns[(int)FileListSubItems.File].Width != 0))
            {
                lstVw.Columns[(int)FileListSubItems.File].Width = 0;
            }

            if ((chkShowModifiedDate.Checked == false) && (e.ColumnIndex == (int)FileListSubItems.LastModified) && (lstVw.Columns[(int)FileListSubItems.LastModified].Width != 0))
            {
                lstVw.Columns[(int)FileListSubItems.LastModified].Width = 0;
            }


        }

        private void chkShowModifiedDate_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkCtrl;
            chkCtrl = (CheckBox)sender;

            ShowHideFileNameColumns(lstFiles, chkShowFullPath.Checked, chkCtrl.Checked);
            ShowHideFileNameColumns(listViewSelectedFiles, chkShowFullPath.Checked, chkCtrl.Checked);
        }

        /// <summary>
        /// Double-clicking the selection list removes the entry, as the deselect button does.
        /// </summary>
        private void listViewSelectedFiles_DoubleClick(object sender, EventArgs e)
        {
            UnselectSelectedFiles();
        }

        /// <summary>
        /// Double-clicking the file list adds the selected files, as the select button does.
        /// </summary>
        private void lstFiles_DoubleClick(object sender, EventArgs e)
        {
            moveSelectedFiles();
        }

        /// <summary>
        /// Writes every selected file that still exists into the target file line by line, in list
        /// order. It stops before writing when the target is empty, is itself in the selection, or
        /// already exists and the user declines to replace it. For each file it can first write one
        /// line of insert data, then skip the first N and last M lines as configured. On any
        /// exception both streams are closed and the message is shown.
        /// </summary>
        private void MergeFiles()
        {
            string txtTargetFilePath;
            System.IO.StreamReader readObj = null;
            System.IO.StreamWriter outFile = null;

            string readLine;
            string strFileName;
            long fileCount;
            long totalFiles;
            string insertData;

            bool omitFirstLines;
            bool omitLastLines;
            decimal totalLines = 0;
            decimal currLineNum;
            decimal omitFirstLinesNum;
            decimal omitLastLinesNum;


            // Clears any selection before validate_targetFile may select the entry that clashes
            // with the target.
            listViewSelectedFiles.SelectedItems.Clear();

            lblResultsPath.Visible = false;
            linkLabelMergedFile.Visible = false;

            // The local variable shadows the text box field, so the control is reached through
            // this.
            txtTargetFilePath = this.txtTargetFilePath.Text.Trim();

            if (txtTargetFilePath == "")
            {
                MessageBox.Show("Please give a target file name.", DTInfo.APP_MSG_TITLE);
                cmdTargetFile.Focus();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            if (validate_targetFile(txtTargetFilePath) == false)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                fileCount = 0;

                if (System.IO.File.Exists(txtTargetFilePath) == true)
                {

                    DialogResult dlgResult = MessageBox.Show("The file already exists!. Do you want to replace this file?", DTInfo.APP_MSG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dlgResult == DialogResult.No)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }
                }

                // File.CreateText truncates an existing target, so the replace question has to be
                // asked before this call.
                outFile = System.IO.File.CreateText(txtTargetFilePath);

                // totalFiles counts every entry in the list, while fileCount below counts only the
                // files found and opened; the omit-last scope compares the two.
                totalFiles = listViewSelectedFiles.Items.Count;

                foreach (ListViewItem item in listViewSelectedFiles.Items)
                {

                    strFileName = item.SubItems[(int)FileListSubItems.Path].Text;

                    // Entries whose file has disappeared are skipped without a message.
                    if (System.IO.File.Exists(strFileName) == true)
                    {
                        try
                        {
                            readObj = System.IO.File.OpenText(strFileName);
                        }
                        catch (System.Exception)
                        {
                            // Closes the target before rethrowing to the outer handler, which
                            // shows the message.
                            outFile.Close();
                            throw;
                        }
                        // fileCount is 1 for the first file written, which is why the except-first
                        // scope tests fileCount > 1.
                        fileCount++;

                        insertData = "";

                        if (DTInfo.cBBAdvancedOptionsObj.BBInsertBetweenFiles == true)
                        {
                            // The combined insert items are written as one line ahead of the
                            // file's content: File Count then Empty Line for the second file
                            // writes 2, the line break from the item, then the WriteLine break,
                            // giving 2 followed by a blank line.
                            insertData = InsertDataBetweenFiles(strFileName, fileCount);
                            outFile.WriteLine(insertData);
                        }

                        // Dropping the last lines needs the file's line count in advance, so the
                        // file is counted before reading; a count of 0 turns the option off.
                        if ((DTInfo.cBBAdvancedOptionsObj.BBOmitLastRowCheck == true) && (DTInfo.cBBAdvancedOptionsObj.BBOmitLastRowNUmber > 0))
                        {
                            omitLastLines = true;
                            omitLastLinesNum = DTInfo.cBBAdvancedOptionsObj.BBOmitLastRowNUmber;
                            totalLines = CBBMerge.getNumberOfLinesInTextFile(strFileName);
                        }
                        else
                        {
                            omitLastLines = false;
                            omitLastLinesNum = 0;
                        }

                        // A count of 0 turns the first-line option off even when its check box is
                        // ticked.
                        if ((DTInfo.cBBAdvancedOptionsObj.BBOmitFirstRowCheck == true) && (DTInfo.cBBAdvancedOptionsObj.BBOmitFirstRowNUmber > 0))
                        {
                            omitFirstLines = true;
                            omitFirstLinesNum = DTInfo.cBBAdvancedOptionsObj.BBOmitFirstRowNUmber;
                        }
                        else
                        {
                            omitFirstLines = false;
                            omitFirstLinesNum = 0;
                        }

                        currLineNum = 0;

                        // currLineNum counts the lines read so far, so the first line is 1.
                        while (!readObj.EndOfStream)
                        {
                            //read from the source file and write to 
                            readLine = readObj.ReadLine();
                            currLineNum++;

                            if (omitFirstLines == true)
                            {
                                if (currLineNum <= omitFirstLinesNum)
                                {
                                    if (DTInfo.cBBAdvancedOptionsObj.BBOmitFirstRowFrom == CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES)
                                    {
                                        continue;
                                    }
                                    else
                                    {

                                        if ((fileCount > 1) && (DTInfo.cBBAdvancedOptionsObj.BBOmitFirstRowFrom == CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES_EXCEPT_FIRST_FILE))
                                        {
                                            continue;
                                        }

                                    }
                                }
                            }

                            if (omitLastLines == true)
                            {
                                if ((totalLines - currLineNum) < omitLastLinesNum)
                                {
                                    if (DTInfo.cBBAdvancedOptionsObj.BBOmitLastRowFrom == CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_LAST_ROW_FROM_ALL_FILES)
                                    {
                                        continue;
                                    }
                                    else
                                    {

                                        // Under the except-last scope, the tail is dropped while
                                        // totalFiles - fileCount is above 0, that is for every
                                        // opened file until the running count reaches the list's
                                        // entry count.
                                        if ((totalFiles - fileCount > 0) && (DTInfo.cBBAdvancedOptionsObj.BBOmitLastRowFrom == CBBAdvancedOptions.ADV_OPTION_COMBO_ITEM_LAST_ROW_FROM_ALL_FILES_EXCEPT_LAST_FILE))
                                        {
                                            continue;
                                        }

                                    }

                                }
                            }

                            outFile.WriteLine(readLine);

                        }
                        readObj.Close();
                    }
                }

                outFile.Close();

                // Only a completed text merge clears the unmerged-selection flag and shows the
                // result link.
                DTInfo.selectionMadeNotMerged = false;
                lblResultsPath.Visible = true;
                linkLabelMergedFile.Visible = true;
                linkLabelMergedFile.Text = txtTargetFilePath;

                // The success message is left out when the general options ask for no message box.
                if (DTInfo.coptionObj.DontShowMessageBox == false)
                {
                    MessageBox.Show("Merged successfully", DTInfo.APP_MSG_TITLE);
                }
            }
            catch (System.Exception ex)
            {
                if (readObj != null)
                    readObj.Close();
                if (outFile != null)
                    outFile.Close();
                MessageBox.Show(ex.Message, DTInfo.APP_MSG_TITLE);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Returns the full paths of selected entries whose file still exists, in list order. The
        /// array is sized for every entry and then shrunk to the number filled, so three entries
        /// with one missing file give two paths. If reading the list throws, the message is shown
        /// and the paths gathered so far are returned.
        /// </summary>
        private string[] getSelectedFilePathListArray()
        {
            string sPath;
            sPath = "";

            string[] retStr;
            retStr = new string[listViewSelectedFiles.Items.Count];
            long i;
            i = 0;

            try
            {
                foreach (ListViewItem item in listViewSelectedFiles.Items)
                {
                    sPath = item.SubItems[(int)FileListSubItems.Path].Text;

                    if (System.IO.File.Exists(sPath) == true)
                    {
                        retStr[i] = sPath;
                        i++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, DTInfo.APP_MSG_TITLE);
            }

            Array.Resize(ref retStr, (int)i);
            return retStr;
        }

        /// <summary>
        /// Returns false, selecting and focusing the clashing entry with a warning, when the target
        /// path equals the full path of a file chosen for merging, since the merge would write over
        /// a file it is reading. The test is plain string equality, so an empty path always passes
        /// and paths differing only in letter case are not treated as equal.
        /// </summary>
        private bool validate_targetFile(string sTargetFilePath)
        {
            bool bFile;
            bFile = true;

            if (sTargetFilePath == "")
            {
                return bFile;
            }

            foreach (ListViewItem item in listViewSelectedFiles.Items)
            {
                if (item.SubItems[(int)FileListSubItems.Path].Text == sTargetFilePath)
                {
                    bFile = false;
                    item.Selected = true;
                    listViewSelectedFiles.Focus();
                    MessageBox.Show("Target file is also selected for merging! Please remove the file from the selection or give a different target file name.", DTInfo.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                }
            }

            return bFile;
        }

        /// <summary>
        /// Only the entry's text colour is set.
        /// </summary>
        private void SetListItemFontProperties(ListViewItem lstItem, bool Isbold, Color FontforeColor)
        {
            lstItem.ForeColor = FontforeColor;
        }

        /// <summary>
        /// Returns every entry of the list to black text.
        /// </summary>
        private void ReSetListItemFontProperties(ListView lstVw)
        {
            foreach (ListViewItem item in lstVw.Items)
            {
                SetListItemFontProperties(item, false, Color.Black);
            }
        }

        /// <summary>
        /// Recolours the selection list when the highlight option is toggled.
        /// </summary>
        private void chkShowFilesInCurrentFolder_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkCtrl;
            chkCtrl = (CheckBox)sender;

            ReSetListItemFontProperties(listViewSelectedFiles);
            SetSelectedItemFonts(chkCtrl.Checked);
        }

        /// <summary>
        /// Resets the selection list to black and, when setFontProperty is true, colours dark green
        /// each entry whose full path is the selected tree folder plus the entry's file name. A
        /// separator is appended to the folder path when it lacks one, so a drive root ending in a
        /// separator and an ordinary folder both compare correctly. With no selected node the
        /// lookup throws and the method returns without highlighting.
        /// </summary>
        private void SetSelectedItemFonts(bool setFontProperty)
        {
            string sPath = "";
            string sFile = "";
            string sListFile = "";

            ReSetListItemFontProperties(listViewSelectedFiles);

            if (setFontProperty == true)
            {
                try
                {
                    sPath = trvFolders.SelectedNode.Tag.ToString();
                }
                catch
                {
                    if (sPath == "")
                    {
                        return;
                    }
                }

                if (sPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) == false)
                {
                    sPath = sPath + System.IO.Path.DirectorySeparatorChar;
                }

                foreach (ListViewItem item in listViewSelectedFiles.Items)
                {
                    sListFile = item.SubItems[(int)FileListSubItems.Path].Text;
                    sFile = item.SubItems[(int)FileListSubItems.File].Text;

                    if (sListFile == sPath + sFile)
                    {
                        SetListItemFontProperties(item, true, Color.DarkGreen);
                    }
                }

            }
        }

        /// <summary>
        /// Swaps the focused entry of the selection list with its upper or lower neighbour by
        /// exchanging the texts of its columns, then moves focus and selection to the neighbour so
        /// repeated clicks keep moving the same file. At the top or bottom the neighbour index
        /// equals the focused index, so the texts stay where they are. Nothing happens when no
        /// entry has focus.
        /// </summary>
        private void MoveRow(int direction)
        {
            int focusIDX = -1;
            int upIDX = -1;
            int downIDX = -1;

            try
            {
                // FocusedItem is null when no entry has focus; the resulting exception leaves
                // focusIDX at -1.
                focusIDX = listViewSelectedFiles.FocusedItem.Index;

            }
            catch (System.Exception ex)
            {

            }

            if (focusIDX < 0)
            {
                return;
            }

            if (focusIDX > 0)
            {
                upIDX = focusIDX - 1;
            }
            else
            {
                upIDX = focusIDX;
            }

            if (focusIDX < listViewSelectedFiles.Items.Count - 1)
            {
                downIDX = focusIDX + 1;
            }
            else
            {
                downIDX = listViewSelectedFiles.Items.Count - 1;
            }

            ListViewItem myobj;
            // The clone keeps the focused entry's original texts, since they are overwritten
            // before being copied to the neighbour.
            myobj = (ListViewItem)this.listViewSelectedFiles.Items[focusIDX].Clone();

            switch (direction)
            {
                case DTInfo.MOVE_UP:

                    listViewSelectedFiles.Items[focusIDX].Text = listViewSelectedFiles.Items[upIDX].Text;
                    listViewSelectedFiles.Items[focusIDX].SubItems[(int)FileListSubItems.File].Text = listViewSelectedFiles.Items[upIDX].SubItems[(int)FileListSubItems.File].Text;
                    listViewSelectedFiles.Items[focusIDX].SubItems[(int)FileListSubItems.LastModified].Text = listViewSelectedFiles.Items[upIDX].SubItems[(int)FileListSubItems.LastModified].Text;
                    listViewSelectedFiles.Items[focusIDX].SubItems[(int)FileListSubItems.Path].Text = listViewSelectedFiles.Items[upIDX].SubItems[(int)FileListSubItems.Path].Text;

                    listViewSelectedFiles.Items[upIDX].Text = myobj.Text;
                    listViewSelectedFiles.Items[upIDX].SubItems[(int)FileListSubItems.File].Text = myobj.SubItems[(int)FileListSubItems.File].Text;
                    listViewSelectedFiles.Items[upIDX].SubItems[(int)FileListSubItems.LastModified].Text = myobj.SubItems[(int)FileListSubItems.LastModified].Text;
                    listViewSelectedFiles.Items[upIDX].SubItems[(int)FileListSubItems.Path].Text = myobj.SubItems[(int)FileListSubItems.Path].Text;

                    listViewSelectedFiles.Items[upIDX].Focused = true;
                    listViewSelectedFiles.Items[upIDX].Selected = true;
                    listViewSelectedFiles.Items[focusIDX].Selected = false;
                    break;

                case DTInfo.MOVE_DOWN:

                    listViewSelectedFiles.Items[focusIDX].Text = listViewSelectedFiles.Items[downIDX].Text;
                    listViewSelectedFiles.Items[focusIDX].SubItems[(int)FileListSubItems.File].Text = listViewSelectedFiles.Items[downIDX].SubItems[(int)FileListSubItems.File].Text;
                    listViewSelectedFiles.Items[focusIDX].SubItems[(int)FileListSubItems.LastModified].Text = listViewSelectedFiles.Items[downIDX].SubItems[(int)FileListSubItems.LastModified].Text;
                    listViewSelectedFiles.Items[focusIDX].SubItems[(int)FileListSubItems.Path].Text = listViewSelectedFiles.Items[downIDX].SubItems[(int)FileListSubItems.Path].Text;

                    listViewSelectedFiles.Items[downIDX].Text = myobj.Text;
                    listViewSelectedFiles.Items[downIDX].SubItems[(int)FileListSubItems.File].Text = myobj.SubItems[(int)FileListSubItems.File].Text;
                    listViewSelectedFiles.Items[downIDX].SubItems[(int)FileListSubItems.LastModified].Text = myobj.SubItems[(int)FileListSubItems.LastModified].Text;
                    listViewSelectedFiles.Items[downIDX].SubItems[(int)FileListSubItems.Path].Text = myobj.SubItems[(int)FileListSubItems.Path].Text;

                    listViewSelectedFiles.Items[downIDX].Focused = true;
                    listViewSelectedFiles.Items[downIDX].Selected = true;
                    listViewSelectedFiles.Items[focusIDX].Selected = false;
                    break;
            }

            listViewSelectedFiles.Focus();
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {

            MoveRow(DTInfo.MOVE_UP);

        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            MoveRow(DTInfo.MOVE_DOWN);
        }

        /// <summary>
        /// Closes the form unless a selection has not been merged and the user answers No, and
        /// returns false only in that case. Close raises FormClosing, which saves the current
        /// settings.
        /// </summary>
        private bool ClosApplication()
        {
            bool bClosed;
            bClosed = true;

            if (DTInfo.selectionMadeNotMerged == true)
            {
                if (MessageBox.Show("Files are selected merging. Do you want quit?", DTInfo.APP_MSG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    bClosed = false;
                    return bClosed;
                }
            }

            this.Close();

            return bClosed;
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            try
            {
                ClosApplication();
            }

            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), DTInfo.APP_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mnuHelpHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click in the Delete button column removes that insert row; if RemoveAt throws, the
        /// click is ignored.
        /// </summary>
        private void dataGridInsertOptions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv;
            dgv = (DataGridView)sender;
            if (e.ColumnIndex == (int)MergeInsertItemColumns.InsertItemDelete)
            {
                try
                {
                    dgv.Rows.RemoveAt(e.RowIndex);
                }
                catch
                { }

            }
        }

        /// <summary>
        /// Re-enables the merge controls, then sets the save filter and DTInfo.CurrentMergeType for
        /// the chosen type; LoadFilesList reads CurrentMergeType to decide which extensions to
        /// list. For Word, the controls are disabled again when CWordMerge.isWordInstalled reports
        /// false.
        /// </summary>
        private void cboMergeFileTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableWordMerge(true);

            if (cboMergeFileTypes.Text == DTInfo.MERGE_FILE_TEXT_FILES)
            {
                saveDialogTargetFile.Filter = DTInfo.MERGE_FILE_EXT_FILTER_TEXT_FILE;
                DTInfo.CurrentMergeType = MergeType.TextFiles;
            }

            if (cboMergeFileTypes.Text == DTInfo.MERGE_FILE_MP3)
            {
                saveDialogTargetFile.Filter = DTInfo.MERGE_FILE_EXT_FILTER_MP3_FILE;
                DTInfo.CurrentMergeType = MergeType.MP3;
            }

            if (cboMergeFileTypes.Text == DTInfo.MERGE_FILE_WORD)
            {
                saveDialogTargetFile.Filter = DTInfo.MERGE_FILE_EXT_FILTER_WORD_DOC;
                DTInfo.CurrentMergeType = MergeType.TextFiles;
                DTInfo.CurrentMergeType = MergeType.Word;

                if (CWordMerge.isWordInstalled() == false)
                {
                    EnableDisableWordMerge(false);
                }
            }

        }

        /// <summary>
        /// Enables or disables the tab area, merge button, target box and browse button together;
        /// any failure is ignored.
        /// </summary>
        private void EnableDisableWordMerge(bool enable)
        {
            try
            {
                tabMerge.Enabled = enable;
                cmdMerge.Enabled = enable;
                txtTargetFilePath.Enabled = enable;
                cmdTargetFile.Enabled = enable;
            }
            catch (System.Exception ex)
            {

            }
        }

        private void listViewSelectedFiles_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hands the merged file's path to Process.Start with a maximised window; if the start
        /// fails, the click is ignored.
        /// </summary>
        private void linkLabelMergedFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo();
                proc.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                proc.FileName = linkLabelMergedFile.Text;
                System.Diagnostics.Process.Start(proc);
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies the current control values, including every row of the extension and insert
        /// grids, into the options object. The two lists are created when null, cleared and
        /// refilled in row order, with empty cells read as empty text or false. Each grid section
        /// has its own try, so a bad row stops only that list, while a failure in the plain
        /// assignments skips everything after it.
        /// </summary>
        private void setLastMergeSettings(CBBAdvancedOptions cadvOptionObj)
        {
            try
            {
                cadvOptionObj.BBTargetFilePath = txtTargetFilePath.Text;
                cadvOptionObj.BBMergeType = cboMergeFileTypes.Text;
                cadvOptionObj.BBShowLastModifiedDate = chkShowModifiedDate.Checked;
                cadvOptionObj.BBShowFullPath = chkShowFullPath.Checked;
                cadvOptionObj.BBHighLightSelectionsInColor = chkShowFilesInCurrentFolder.Checked;
                cadvOptionObj.BBShowFilesWithNoExtentions = chkShowFilesWithNoExt.Checked;


                cadvOptionObj.BBOmitFirstRowCheck = chkOmitFirstRowExceptinFirstFile.Checked;
                cadvOptionObj.BBOmitFirstRowNUmber = numericUDFirstNRows.Value;
                cadvOptionObj.BBOmitFirstRowFrom = cboOmitWhicFirsthRow.Text;

                cadvOptionObj.BBOmitLastRowCheck = chkOmitLastNRows.Checked;
                cadvOptionObj.BBOmitLastRowNUmber = numericUDNLastRows.Value;
                cadvOptionObj.BBOmitLastRowFrom = cboOmitWhichLastRows.Text;

                try
                {
                    CBBExtention extnObj;

                    if (cadvOptionObj.BBExtentions == null)
                    {
                        cadvOptionObj.BBExtentions = new CBBExtentionList();
                    }

                    cadvOptionObj.BBExtentions.Clear();

                    foreach (DataGridViewRow row in dataListViewFileExt.Rows)
                    {
                        extnObj = new CBBExtention();

                        if (row.Cells[(int)ExtentionListColumns.Extention].Value != null)
                        {
                            extnObj.exntention = row.Cells[(int)ExtentionListColumns.Extention].Value.ToString();
                        }
                        else
                        {
                            extnObj.exntention = "";
                        }

                        if (row.Cells[(int)ExtentionListColumns.Select].Value != null)
                        {
                            // bool.Parse accepts the True or False text that both a bool value and
                            // the column's string TrueValue produce.
                            extnObj.selected = bool.Parse(row.Cells[(int)ExtentionListColumns.Select].Value.ToString());
                        }
                        else
                        {
                            extnObj.selected = false;
                        }

                        cadvOptionObj.BBExtentions.Add(extnObj);
                    }

                }
                catch (System.Exception ex)
                {

                }

                try
                {
                    cadvOptionObj.BBInsertBetweenFiles = chkInsertData.Checked;
                }
                catch (System.Exception ex)
                {

                }

                try
                {
                    CBBInsertOption insOpObj;

                    if (cadvOptionObj.BBInsertOptions == null)
                    {
                        cadvOptionObj.BBInsertOptions = new CBBInsertOptionList();
                    }

                    cadvOptionObj.BBInsertOptions.Clear();

                    foreach (DataGridViewRow row in dataGridInsertOptions.Rows)
                    {
                        insOpObj = new CBBInsertOption();

                        if (row.Cells[(int)MergeInsertItemColumns.InsertItemType].Value != null)
                        {
                            insOpObj.ItemName = row.Cells[(int)MergeInsertItemColumns.InsertItemType].Value.ToString();
                        }
                        else
                        {
                            insOpObj.ItemName = "";
                        }

                        if (row.Cells[(int)MergeInsertItemColumns.InsertItemText].Value != null)
                        {
                            insOpObj.ItemText = row.Cells[(int)MergeInsertItemColumns.InsertItemText].Value.ToString();
                        }
                        else
                        {
                            insOpObj.ItemText = "";
                        }

                        if (row.Cells[(int)MergeInsertItemColumns.Select].Value != null)
                        {
                            insOpObj.selected = bool.Parse(row.Cells[(int)MergeInsertItemColumns.Select].Value.ToString());
                        }
                        else
                        {
                            insOpObj.selected = false;
                        }

                        cadvOptionObj.BBInsertOptions.Add(insOpObj);
                    }

                }
                catch (System.Exception ex)
                {

                }
            }
            catch (System.Exception ex)
            {

            }


        }

        /// <summary>
        /// Copies saved values from the options object back into the controls, each in its own try
        /// so one bad value does not stop the rest. The target path, omit settings, extension list
        /// and insert list are restored only when RetainLastMergeSettings and the matching Retain
        /// flag of DTInfo.coptionObj are both on, while the display check boxes are always
        /// restored. Setting those check boxes raises their CheckedChanged handlers, which lay out
        /// the columns again.
        /// </summary>
        private void loadLastMergeSettings(CBBAdvancedOptions cadvOptionObj)
        {
            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                    && (DTInfo.coptionObj.RetainMergeTargetFilePath == true)
                    )
                { txtTargetFilePath.Text = cadvOptionObj.BBTargetFilePath; }
            }
            catch (System.Exception ex)
            {

            }

            // An empty configured default leaves the merge type as initialise set it.
            try
            {
                //first take the default option from configuration
                if (DTInfo.coptionObj.DefaultMergeFileType == DTInfo.MERGE_FILE_TYPE_RETAIN_KEEP_LAST_SETTING)
                {
                    //if earlier set to "keep last setting", take the value from file
                    cboMergeFileTypes.Text = cadvOptionObj.BBMergeType;
                }
                else if (DTInfo.coptionObj.DefaultMergeFileType != "")
                {
                    //otherwise take from the deafult settings
                    cboMergeFileTypes.Text = DTInfo.coptionObj.DefaultMergeFileType;
                }
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                chkShowModifiedDate.Checked = cadvOptionObj.BBShowLastModifiedDate;
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                chkShowFullPath.Checked = cadvOptionObj.BBShowFullPath;
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                chkShowFilesInCurrentFolder.Checked = cadvOptionObj.BBHighLightSelectionsInColor;
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                chkShowFilesWithNoExt.Checked = cadvOptionObj.BBShowFilesWithNoExtentions;
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                        && (DTInfo.coptionObj.RetainMergeOmitFirstLastRows == true)
                    )
                { chkOmitFirstRowExceptinFirstFile.Checked = cadvOptionObj.BBOmitFirstRowCheck; }
            }
            catch (System.Exception ex)
            {

            }

            try
            {

                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                       && (DTInfo.coptionObj.RetainMergeOmitFirstLastRows == true)
                   )
                {
                    numericUDFirstNRows.Value = cadvOptionObj.BBOmitFirstRowNUmber;
                }
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                       && (DTInfo.coptionObj.RetainMergeOmitFirstLastRows == true)
                   )
                { cboOmitWhicFirsthRow.Text = cadvOptionObj.BBOmitFirstRowFrom; }
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                       && (DTInfo.coptionObj.RetainMergeOmitFirstLastRows == true)
                   )
                { chkOmitLastNRows.Checked = cadvOptionObj.BBOmitLastRowCheck; }
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                        && (DTInfo.coptionObj.RetainMergeOmitFirstLastRows == true)
                    )
                {
                    numericUDNLastRows.Value = cadvOptionObj.BBOmitLastRowNUmber;
                }
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                        && (DTInfo.coptionObj.RetainMergeOmitFirstLastRows == true)
                    )
                { cboOmitWhichLastRows.Text = cadvOptionObj.BBOmitLastRowFrom; }
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                        && (DTInfo.coptionObj.RetainMergeTextFileExtentions == true)
                    )
                {
                    // The grid's rows are replaced; each restored row is cloned from the grid's
                    // first row so it has the same cells, and entries with an empty extension are
                    // not restored.
                    dataListViewFileExt.Rows.Clear();

                    DataGridViewRow extRow;

                    foreach (CBBExtention extn in cadvOptionObj.BBExtentions)
                    {
                        try
                        {
                            if (extn.exntention != "")
                            {
                                extRow = (DataGridViewRow)this.dataListViewFileExt.Rows[0].Clone();
                                extRow.Cells[(int)ExtentionListColumns.Extention].Value = extn.exntention;
                                extRow.Cells[(int)ExtentionListColumns.Select].Value = extn.selected;

                                this.dataListViewFileExt.Rows.Add(extRow);
                            }
                        }
                        catch (System.Exception e)
                        {

                        }

                    }
                }

            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                        && (DTInfo.coptionObj.RetainMergeInsertDataBetweenFiles == true)
                    )
                {
                    chkInsertData.Checked = cadvOptionObj.BBInsertBetweenFiles;
                }
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                if ((DTInfo.coptionObj.RetainLastMergeSettings == true)
                        && (DTInfo.coptionObj.RetainMergeInsertDataBetweenFiles == true)
                    )
                {

                    // The insert grid is rebuilt the same way, skipping entries with no item name.
                    this.dataGridInsertOptions.Rows.Clear();

                    DataGridViewRow extRow;

                    foreach (CBBInsertOption extn in cadvOptionObj.BBInsertOptions)
                    {
                        try
                        {
                            if (extn.ItemName != "")
                            {
                                extRow = (DataGridViewRow)this.dataGridInsertOptions.Rows[0].Clone();
                                extRow.Cells[(int)MergeInsertItemColumns.InsertItemType].Value = extn.ItemName;

                                if (extn.ItemText != "")
                                {
                                    extRow.Cells[(int)MergeInsertItemColumns.InsertItemText].Value = extn.ItemText;
                                }
                                else
                                {
                                    extRow.Cells[(int)MergeInsertItemColumns.InsertItemText].Value = "";
                                }

                                extRow.Cells[(int)MergeInsertItemColumns.Select].Value = extn.selected;

                                this.dataGridInsertOptions.Rows.Add(extRow);
                            }
                        }
                        catch (System.Exception e)
                        {

                        }

                    }
                }

            }
            catch (System.Exception ex)
            {

            }

        }

        /// <summary>
        /// Saves the current settings into the options object and writes them to an XML file in the
        /// user's application data folder on every close; failures are ignored so the form still
        /// closes.
        /// </summary>
        private void TextFileMerger_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                setLastMergeSettings(DTInfo.cBBAdvancedOptionsObj);

                string lastOptionPath;
                lastOptionPath = Application.UserAppDataPath + "\\AlviMex_LastSettings.xml";
                DTInfo.cBBAdvancedOptionsObj.saveOptionsToLastSettingsFile(lastOptionPath);
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// After confirmation, resets the form through initialise(false), which leaves the saved
        /// settings out.
        /// </summary>
        private void cmdRestoreDEfaultSettings_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgResult = MessageBox.Show("Any changes made will be reset. Do you want to continue?", DTInfo.APP_MSG_TITLE, MessageBoxButtons.YesNo);
                if (dlgResult == DialogResult.Yes)
                {
                    initialise(false);
                }
            }
            catch (System.Exception ex)
            {

            }

        }

        /// <summary>
        /// The insert grid is shown only while the insert option is ticked.
        /// </summary>
        private void chkInsertData_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInsertData.Checked == true)
            {
                dataGridInsertOptions.Visible = true;
            }
            else
            {
                dataGridInsertOptions.Visible = false;
            }
        }

        /// <summary>
        /// Shows the copy effect only when the drag carries dropped files.
        /// </summary>
        private void listViewSelectedFiles_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))

                    e.Effect = DragDropEffects.Copy;

                else

                    e.Effect = DragDropEffects.None;

            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Adds each dropped path that names an existing file unless the same full path is already
        /// listed; folders fail File.Exists and are skipped. Adding a file marks the selection as
        /// unmerged, and the list is recoloured after each file.
        /// </summary>
        private void listViewSelectedFiles_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] Files;
                Files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

                string fullPath;
                string name;
                string date;
                bool bExists;

                fullPath = "";
                name = "";
                date = "";

                foreach (string File in Files)
                {

                    if (System.IO.File.Exists(File) == true)
                    {
                        System.IO.FileInfo fInfo = new System.IO.FileInfo(File);


                        fullPath = fInfo.FullName;
                        name = fInfo.Name;
                        date = fInfo.LastWriteTime.ToString();
                        bExists = false;

                        foreach (ListViewItem item in listViewSelectedFiles.Items)
                        {
                            if (item.SubItems[(int)FileListSubItems.Path].Text == fullPath)
                            {
                                bExists = true;
                                break;
                            }
                        }

                        if (bExists == false)
                        {
                            ListViewItem fileDetails;
                            fileDetails = new ListViewItem();
                            fileDetails.Text = name;

                            ListViewItem.ListViewSubItem filePath;
                            ListViewItem.ListViewSubItem fileDateModified;

                            filePath = new ListViewItem.ListViewSubItem();
                            fileDateModified = new ListViewItem.ListViewSubItem();

                            filePath.Text = fullPath;
                            fileDateModified.Text = date;

                            fileDetails.SubItems.Add(filePath);
                            fileDetails.SubItems.Add(fileDateModified);

                            DTInfo.selectionMadeNotMerged = true;
                            listViewSelectedFiles.Items.Add(fileDetails);
                        }

                        ReSetListItemFontProperties(listViewSelectedFiles);
                        SetSelectedItemFonts(chkShowFilesInCurrentFolder.Checked);

                    }


                }
            }
            catch (System.Exception ex)
            {

            }

        }

        /// <summary>
        /// Shows the copy effect over the form only when the drag carries dropped files.
        /// </summary>
        private void TextFileMerger_DragEnter(object sender, DragEventArgs e)
        {
            try
            {

                if (e.Data.GetDataPresent(DataFormats.FileDrop))

                    e.Effect = DragDropEffects.Copy;

                else

                    e.Effect = DragDropEffects.None;

            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Concatenates, in stored order, the value of every ticked insert option for the file
        /// about to be written, and returns an empty string when none is ticked. It reads the
        /// options object, not the grid, so it reflects what setLastMergeSettings last saved.
        /// </summary>
        private string InsertDataBetweenFiles(string fileName, long fileCount)
        {
            string writeStr;
            string insertItem;
            string insertItemText;

            writeStr = "";
            insertItem = "";
            insertItemText = "";

            try
            {

                foreach (CBBInsertOption insOpObj in DTInfo.cBBAdvancedOptionsObj.BBInsertOptions)
                {
                    //if the item was selected
                    if (insOpObj.selected == true)
                    {
                        insertItem = insOpObj.ItemName;
                        insertItemText = insOpObj.ItemText;
                        writeStr = writeStr + GetInsertDataItem(insertItem, fileName, insertItemText, fileCount);
                    }

                }//foreach (CBBInsertOption insOpObj in DTInfo.cBBAdvancedOptionsObj.BBInsertOptions)
                
            }
            catch (System.Exception e)
            {

            }

            return writeStr;
        }

        /// <summary>
        /// Maps one insert item name to its text by comparing it with the form's constants: a line
        /// break, the 1-based count of files written so far, the current date and time, the full
        /// path of the source file, or the user's own text. A name that matches none of them gives
        /// an empty string.
        /// </summary>
        private string GetInsertDataItem(string item_name
                , string fileName
                , string text_value
                , long fileCount)
        {
            string retStr;
            retStr = "";

            try
            {
                if (item_name == MERGE_INSERT_DATA_CBO_ITEMS_MERGE_EMPTY_LINE)
                {
                    retStr = Environment.NewLine;
                }

                if (item_name == MERGE_INSERT_DATA_CBO_ITEMS_FILE_COUNT)
                {
                    retStr = fileCount.ToString();
                }

                if (item_name == MERGE_INSERT_DATA_CBO_ITEMS_MERGE_CURRENT_DATE)
                {
                    retStr = DateTime.Now.ToString();
                }

                if (item_name == MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FILE_NAME)
                {
                    retStr = fileName;
                }

                if (item_name == MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FOLLOWING_TEXT)
                {
                    retStr = text_value;
                }

            }
            catch (System.Exception ex)
            {

            }

            return retStr;
        }

        private void listViewSelectedFiles_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// The Open menu of the file list opens its selected file.
        /// </summary>
        private void contextMenuListFiles_Click(object sender, EventArgs e)
        {
            OpenSelectedFile(lstFiles);
        }

        /// <summary>
        /// Passes the first selected entry's path to Process.Start when the file exists. With no
        /// selection, SelectedItems[0] throws and nothing happens.
        /// </summary>
        private void OpenSelectedFile(ListView lstVw)
        {
            string filePath;
            filePath ="" ;
            try
            {
                
                filePath = lstVw.SelectedItems[0].SubItems[(int)FileListSubItems.Path].Text;

                if (System.IO.File.Exists(filePath) == true)
                {
                    try
                    {
                        System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo();
                        proc.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        proc.FileName = filePath;
                        System.Diagnostics.Process.Start(proc);
                    }
                    catch (System.Exception ex)
                    {
                    }

                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// The Open menu of the selection list opens its selected file.
        /// </summary>
        private void contextMenuStriplistViewSelectedFiles_Click(object sender, EventArgs e)
        {
            OpenSelectedFile(listViewSelectedFiles);
        }

        /// <summary>
        /// Keeps the Available Files label aligned with the right-hand panel when the splitter
        /// moves.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            lblAvailableFiles.Left = splitContainer1.Panel2.Left;
        }

        private void lblResultsPath_Click(object sender, EventArgs e)
        {

        }

        private void TextFileMerger_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmdRestoreDEfaultSettings_KeyDown(object sender, KeyEventArgs e)
        {

        }
}
}
