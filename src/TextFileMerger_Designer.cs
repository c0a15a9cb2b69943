/*
 * Declares the form's controls and its insert-item names, and InitializeComponent builds the
 * layout, tool tips and event wiring that connect each control to its handler method.
 */
namespace LantaZa.RenvaLin
{
    partial class TextFileMerger
    {
        /// <summary>
        /// These five names are both the choices of the insert grid's combo column and the values
        /// GetInsertDataItem compares, and setLastMergeSettings saves them as ItemName, so renaming
        /// one changes how previously saved insert options are matched.
        /// </summary>
        public const string MERGE_INSERT_DATA_CBO_ITEMS_FILE_COUNT = "File Count";
        public const string MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FILE_NAME = "Merge File Name";
        public const string MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FOLLOWING_TEXT = "Following Text";
        public const string MERGE_INSERT_DATA_CBO_ITEMS_MERGE_CURRENT_DATE = "Current Date";
        public const string MERGE_INSERT_DATA_CBO_ITEMS_MERGE_EMPTY_LINE = "Empty Line";

        /// <summary>
        /// Declared without a modifier, so it is private like the other controls.
        /// </summary>
        System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdMerge;
        private System.Windows.Forms.ImageList imgTextFileMerger;
        private System.Windows.Forms.SaveFileDialog saveDialogTargetFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdTargetFile;
        /// <summary>
        /// Its KeyDown handler suppresses typing, so the path arrives only through the browse
        /// button or restored settings.
        /// </summary>
        private System.Windows.Forms.TextBox txtTargetFilePath;
        private System.Windows.Forms.TabControl tabMerge;
        private System.Windows.Forms.TabPage tabPageMain;
        /// <summary>
        /// Holds the files to merge, in merge order; MultiSelect is off and AllowDrop is on, so
        /// files can be dropped onto it.
        /// </summary>
        private System.Windows.Forms.ListView listViewSelectedFiles;
        private System.Windows.Forms.ColumnHeader colSelectedFile;
        private System.Windows.Forms.ColumnHeader colSelectedPath;
        private System.Windows.Forms.ColumnHeader colSelectedDateModified;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView trvFolders;
        /// <summary>
        /// Lists the current folder's files, sorted ascending by file name.
        /// </summary>
        private System.Windows.Forms.ListView lstFiles;
        private System.Windows.Forms.ColumnHeader colFile;
        private System.Windows.Forms.ColumnHeader colPath;
        private System.Windows.Forms.ColumnHeader colLastModified;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdUp;
        private System.Windows.Forms.Button cmdDeSelect;
        private System.Windows.Forms.Button cmdSelect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAvailableFiles;
        private System.Windows.Forms.TabPage tabPageOptions;
        private System.Windows.Forms.ComboBox cboMergeFileTypes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpTextFiles;
        private System.Windows.Forms.CheckBox chkShowFilesInCurrentFolder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkShowFullPath;
        private System.Windows.Forms.CheckBox chkShowModifiedDate;
        /// <summary>
        /// The extension filter grid; its columns are the Select check box, the Extension text and
        /// the Delete button, in that order, and the Select column uses the strings True and False
        /// as its values.
        /// </summary>
        private System.Windows.Forms.DataGridView dataListViewFileExt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.Label lblTextFileType;
        private System.Windows.Forms.Label labl12;
        private System.Windows.Forms.CheckBox chkOmitFirstRowExceptinFirstFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Number of leading rows to drop; a value of 0 leaves the option off in MergeFiles.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUDFirstNRows;
        private System.Windows.Forms.ComboBox cboOmitWhicFirsthRow;
        private System.Windows.Forms.ComboBox cboOmitWhichLastRows;
        private System.Windows.Forms.CheckBox chkOmitLastNRows;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Number of trailing rows to drop; a value of 0 leaves the option off in MergeFiles.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUDNLastRows;
        private System.Windows.Forms.CheckBox chkInsertData;
        /// <summary>
        /// The insert-between-files grid, with Select, Insert Item, Text and Delete columns.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridInsertOptions;
        private System.Windows.Forms.Label lblFilterTestFilesBy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn InsertSelect;
        private System.Windows.Forms.DataGridViewComboBoxColumn InsertItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertText;
        private System.Windows.Forms.DataGridViewButtonColumn InsertDelete;
        /// <summary>
        /// Shows the merged file's path after a completed merge; clicking it opens the file.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelMergedFile;
        private System.Windows.Forms.Label lblResultsPath;
        private System.Windows.Forms.Button cmdDown;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabControl tabCtlAdvanced;
        private System.Windows.Forms.TabPage tabPageTextFiles;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdRestoreDEfaultSettings;
        private System.Windows.Forms.CheckBox chkShowFilesWithNoExt;
        private System.Windows.Forms.ContextMenuStrip contextMenuListFiles;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileOPen;
        private System.Windows.Forms.ContextMenuStrip contextMenuStriplistViewSelectedFiles;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolTip toolTipFileSplit;
        /// <summary>
        /// Holds the image list, context menus and tool tip created with it, and is disposed
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextFileMerger));
            this.imgTextFileMerger = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdMerge = new System.Windows.Forms.Button();
            this.saveDialogTargetFile = new System.Windows.Forms.SaveFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdTargetFile = new System.Windows.Forms.Button();
            this.txtTargetFilePath = new System.Windows.Forms.TextBox();
            this.tabMerge = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.listViewSelectedFiles = new System.Windows.Forms.ListView();
            this.colSelectedFile = new System.Windows.Forms.ColumnHeader();
            this.colSelectedPath = new System.Windows.Forms.ColumnHeader();
            this.colSelectedDateModified = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStriplistViewSelectedFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvFolders = new System.Windows.Forms.TreeView();
            this.lstFiles = new System.Windows.Forms.ListView();
            this.colFile = new System.Windows.Forms.ColumnHeader();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            this.colLastModified = new System.Windows.Forms.ColumnHeader();
            this.contextMenuListFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemFileOPen = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdUp = new System.Windows.Forms.Button();
            this.cmdDown = new System.Windows.Forms.Button();
            this.cmdDeSelect = new System.Windows.Forms.Button();
            this.cmdSelect = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAvailableFiles = new System.Windows.Forms.Label();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.tabCtlAdvanced = new System.Windows.Forms.TabControl();
            this.tabPageTextFiles = new System.Windows.Forms.TabPage();
            this.grpTextFiles = new System.Windows.Forms.GroupBox();
            this.chkShowFilesWithNoExt = new System.Windows.Forms.CheckBox();
            this.lblFilterTestFilesBy = new System.Windows.Forms.Label();
            this.chkInsertData = new System.Windows.Forms.CheckBox();
            this.dataGridInsertOptions = new System.Windows.Forms.DataGridView();
            this.InsertSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InsertItemType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.InsertText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cboOmitWhichLastRows = new System.Windows.Forms.ComboBox();
            this.chkOmitLastNRows = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUDNLastRows = new System.Windows.Forms.NumericUpDown();
            this.cboOmitWhicFirsthRow = new System.Windows.Forms.ComboBox();
            this.chkOmitFirstRowExceptinFirstFile = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUDFirstNRows = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.dataListViewFileExt = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblTextFileType = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labl12 = new System.Windows.Forms.Label();
            this.chkShowModifiedDate = new System.Windows.Forms.CheckBox();
            this.chkShowFullPath = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkShowFilesInCurrentFolder = new System.Windows.Forms.CheckBox();
            this.cboMergeFileTypes = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.linkLabelMergedFile = new System.Windows.Forms.LinkLabel();
            this.lblResultsPath = new System.Windows.Forms.Label();
            this.cmdRestoreDEfaultSettings = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTipFileSplit = new System.Windows.Forms.ToolTip(this.components);
            this.tabMerge.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.contextMenuStriplistViewSelectedFiles.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuListFiles.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.tabCtlAdvanced.SuspendLayout();
            this.tabPageTextFiles.SuspendLayout();
            this.grpTextFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridInsertOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDNLastRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDFirstNRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewFileExt)).BeginInit();
            this.SuspendLayout();
            // 
            // imgTextFileMerger
            // 
            this.imgTextFileMerger.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTextFileMerger.ImageStream")));
            this.imgTextFileMerger.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTextFileMerger.Images.SetKeyName(0, "folder-open.png");
            this.imgTextFileMerger.Images.SetKeyName(1, "folder-close.png");
            this.imgTextFileMerger.Images.SetKeyName(2, "file.ico");
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdClose.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmdClose.Location = new System.Drawing.Point(802, 478);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(74, 23);
            this.cmdClose.TabIndex = 16;
            this.cmdClose.Text = "Close";
            this.toolTipFileSplit.SetToolTip(this.cmdClose, "Clicking this button will \"close\" \r\nthis Merge window");
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdMerge
            // 
            this.cmdMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMerge.Location = new System.Drawing.Point(722, 478);
            this.cmdMerge.Name = "cmdMerge";
            this.cmdMerge.Size = new System.Drawing.Size(74, 23);
            this.cmdMerge.TabIndex = 15;
            this.cmdMerge.Text = "&Merge";
            this.toolTipFileSplit.SetToolTip(this.cmdMerge, "Clicking this button will do the \r\n\"Merge\" operation according to \r\nthe selection" +
                    "s");
            this.cmdMerge.UseVisualStyleBackColor = true;
            this.cmdMerge.Click += new System.EventHandler(this.cmdMerge_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(249, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Target &File Path";
            // 
            // cmdTargetFile
            // 
            this.cmdTargetFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTargetFile.Location = new System.Drawing.Point(811, 11);
            this.cmdTargetFile.Name = "cmdTargetFile";
            this.cmdTargetFile.Size = new System.Drawing.Size(65, 21);
            this.cmdTargetFile.TabIndex = 5;
            this.cmdTargetFile.Text = "&Browse...";
            this.toolTipFileSplit.SetToolTip(this.cmdTargetFile, "Click this button to browse and select the target file path");
            this.cmdTargetFile.UseVisualStyleBackColor = true;
            this.cmdTargetFile.Click += new System.EventHandler(this.cmdTargetFile_Click);
            // 
            // txtTargetFilePath
            // 
            this.txtTargetFilePath.AcceptsTab = true;
            this.txtTargetFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTargetFilePath.BackColor = System.Drawing.Color.White;
            this.txtTargetFilePath.Location = new System.Drawing.Point(352, 11);
            this.txtTargetFilePath.Name = "txtTargetFilePath";
            this.txtTargetFilePath.Size = new System.Drawing.Size(453, 20);
            this.txtTargetFilePath.TabIndex = 4;
            this.toolTipFileSplit.SetToolTip(this.txtTargetFilePath, "Select or key in the target file path\r\n of the merge operation");
            this.txtTargetFilePath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTargetFilePath_KeyDown);
            // 
            // tabMerge
            // 
            this.tabMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMerge.Controls.Add(this.tabPageMain);
            this.tabMerge.Controls.Add(this.tabPageOptions);
            this.tabMerge.Location = new System.Drawing.Point(12, 47);
            this.tabMerge.Name = "tabMerge";
            this.tabMerge.SelectedIndex = 0;
            this.tabMerge.Size = new System.Drawing.Size(864, 425);
            this.tabMerge.TabIndex = 16;
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.label11);
            this.tabPageMain.Controls.Add(this.listViewSelectedFiles);
            this.tabPageMain.Controls.Add(this.splitContainer1);
            this.tabPageMain.Controls.Add(this.label5);
            this.tabPageMain.Controls.Add(this.cmdUp);
            this.tabPageMain.Controls.Add(this.cmdDown);
            this.tabPageMain.Controls.Add(this.cmdDeSelect);
            this.tabPageMain.Controls.Add(this.cmdSelect);
            this.tabPageMain.Controls.Add(this.label4);
            this.tabPageMain.Controls.Add(this.lblAvailableFiles);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(856, 399);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Main";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(471, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(190, 16);
            this.label11.TabIndex = 11;
            this.label11.Text = "&Selected Files for merging";
            // 
            // listViewSelectedFiles
            // 
            this.listViewSelectedFiles.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewSelectedFiles.AllowDrop = true;
            this.listViewSelectedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSelectedFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSelectedFile,
            this.colSelectedPath,
            this.colSelectedDateModified});
            this.listViewSelectedFiles.ContextMenuStrip = this.contextMenuStriplistViewSelectedFiles;
            this.listViewSelectedFiles.FullRowSelect = true;
            this.listViewSelectedFiles.Location = new System.Drawing.Point(475, 33);
            this.listViewSelectedFiles.MultiSelect = false;
            this.listViewSelectedFiles.Name = "listViewSelectedFiles";
            this.listViewSelectedFiles.ShowGroups = false;
            this.listViewSelectedFiles.ShowItemToolTips = true;
            this.listViewSelectedFiles.Size = new System.Drawing.Size(341, 353);
            this.listViewSelectedFiles.SmallImageList = this.imgTextFileMerger;
            this.listViewSelectedFiles.TabIndex = 12;
            this.toolTipFileSplit.SetToolTip(this.listViewSelectedFiles, "This is the list of selected files for Merging");
            this.listViewSelectedFiles.UseCompatibleStateImageBehavior = false;
            this.listViewSelectedFiles.View = System.Windows.Forms.View.Details;
            this.listViewSelectedFiles.SelectedIndexChanged += new System.EventHandler(this.listViewSelectedFiles_SelectedIndexChanged);
            this.listViewSelectedFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewSelectedFiles_MouseClick);
            this.listViewSelectedFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewSelectedFiles_DragEnter);
            this.listViewSelectedFiles.DoubleClick += new System.EventHandler(this.listViewSelectedFiles_DoubleClick);
            this.listViewSelectedFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewSelectedFiles_DragDrop);
            this.listViewSelectedFiles.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listViewSelectedFiles_ColumnWidthChanged);
            // 
            // colSelectedFile
            // 
            this.colSelectedFile.Text = "File";
            // 
            // colSelectedPath
            // 
            this.colSelectedPath.Text = "Path";
            this.colSelectedPath.Width = 55;
            // 
            // colSelectedDateModified
            // 
            this.colSelectedDateModified.Text = "Last Modified";
            // 
            // contextMenuStriplistViewSelectedFiles
            // 
            this.contextMenuStriplistViewSelectedFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStriplistViewSelectedFiles.Name = "contextMenuShortCutMenu";
            this.contextMenuStriplistViewSelectedFiles.Size = new System.Drawing.Size(101, 26);
            this.contextMenuStriplistViewSelectedFiles.Click += new System.EventHandler(this.contextMenuStriplistViewSelectedFiles_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "Open";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(10, 33);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trvFolders);
            this.splitContainer1.Panel1MinSize = 30;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lstFiles);
            this.splitContainer1.Panel2MinSize = 30;
            this.splitContainer1.Size = new System.Drawing.Size(422, 353);
            this.splitContainer1.SplitterDistance = 224;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 35;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // trvFolders
            // 
            this.trvFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFolders.ImageIndex = 0;
            this.trvFolders.ImageList = this.imgTextFileMerger;
            this.trvFolders.Location = new System.Drawing.Point(0, 0);
            this.trvFolders.Name = "trvFolders";
            this.trvFolders.SelectedImageIndex = 0;
            this.trvFolders.Size = new System.Drawing.Size(224, 353);
            this.trvFolders.TabIndex = 7;
            this.toolTipFileSplit.SetToolTip(this.trvFolders, "This list is the tree view of the \r\ndrives and folders in the system");
            this.trvFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFolders_AfterSelect);
            this.trvFolders.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvFolders_BeforeSelect);
            // 
            // lstFiles
            // 
            this.lstFiles.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFile,
            this.colPath,
            this.colLastModified});
            this.lstFiles.ContextMenuStrip = this.contextMenuListFiles;
            this.lstFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFiles.FullRowSelect = true;
            this.lstFiles.HideSelection = false;
            this.lstFiles.Location = new System.Drawing.Point(0, 0);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.ShowGroups = false;
            this.lstFiles.ShowItemToolTips = true;
            this.lstFiles.Size = new System.Drawing.Size(196, 353);
            this.lstFiles.SmallImageList = this.imgTextFileMerger;
            this.lstFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstFiles.TabIndex = 9;
            this.toolTipFileSplit.SetToolTip(this.lstFiles, "Thi list is the list of files of the \r\nselected folder. The file list is filtered" +
                    " \r\non the extensions given in the \'Advanced\'  tab");
            this.lstFiles.UseCompatibleStateImageBehavior = false;
            this.lstFiles.View = System.Windows.Forms.View.Details;
            this.lstFiles.DoubleClick += new System.EventHandler(this.lstFiles_DoubleClick);
            this.lstFiles.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lstFiles_ColumnWidthChanged);
            // 
            // colFile
            // 
            this.colFile.Text = "File";
            // 
            // colPath
            // 
            this.colPath.Text = "Path";
            // 
            // colLastModified
            // 
            this.colLastModified.Text = "Last Modified";
            // 
            // contextMenuListFiles
            // 
            this.contextMenuListFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileOPen});
            this.contextMenuListFiles.Name = "contextMenuShortCutMenu";
            this.contextMenuListFiles.Size = new System.Drawing.Size(101, 26);
            this.contextMenuListFiles.Click += new System.EventHandler(this.contextMenuListFiles_Click);
            // 
            // toolStripMenuItemFileOPen
            // 
            this.toolStripMenuItemFileOPen.Name = "toolStripMenuItemFileOPen";
            this.toolStripMenuItemFileOPen.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemFileOPen.Text = "Open";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "File &Path";
            // 
            // cmdUp
            // 
            this.cmdUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUp.Image = ((System.Drawing.Image)(resources.GetObject("cmdUp.Image")));
            this.cmdUp.Location = new System.Drawing.Point(822, 136);
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Size = new System.Drawing.Size(31, 29);
            this.cmdUp.TabIndex = 13;
            this.toolTipFileSplit.SetToolTip(this.cmdUp, "Clicking this button will move the \r\ncurrently selected file \"up\" in the list");
            this.cmdUp.UseVisualStyleBackColor = true;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDown.Image = ((System.Drawing.Image)(resources.GetObject("cmdDown.Image")));
            this.cmdDown.Location = new System.Drawing.Point(822, 171);
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Size = new System.Drawing.Size(31, 29);
            this.cmdDown.TabIndex = 14;
            this.toolTipFileSplit.SetToolTip(this.cmdDown, "Clicking this button will move the \r\ncurrently selected file \"down\" in the list");
            this.cmdDown.UseMnemonic = false;
            this.cmdDown.UseVisualStyleBackColor = true;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // cmdDeSelect
            // 
            this.cmdDeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeSelect.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeSelect.Image")));
            this.cmdDeSelect.Location = new System.Drawing.Point(438, 171);
            this.cmdDeSelect.Name = "cmdDeSelect";
            this.cmdDeSelect.Size = new System.Drawing.Size(31, 29);
            this.cmdDeSelect.TabIndex = 10;
            this.toolTipFileSplit.SetToolTip(this.cmdDeSelect, "Clicking this button will remove the \r\ncurrently selected file from the \r\n\"Select" +
                    "ed Files for Merging\" list ");
            this.cmdDeSelect.UseVisualStyleBackColor = true;
            this.cmdDeSelect.Click += new System.EventHandler(this.cmdDeSelect_Click);
            // 
            // cmdSelect
            // 
            this.cmdSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSelect.Image = ((System.Drawing.Image)(resources.GetObject("cmdSelect.Image")));
            this.cmdSelect.Location = new System.Drawing.Point(438, 136);
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(31, 29);
            this.cmdSelect.TabIndex = 9;
            this.toolTipFileSplit.SetToolTip(this.cmdSelect, "Clicking this button will select the \r\n\"selected File(s)\" from the \"Available " +
                    "\r\nfiles\" to \"Selected Files for Merging\"");
            this.cmdSelect.UseVisualStyleBackColor = true;
            this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(464, -29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 20);
            this.label4.TabIndex = 28;
            this.label4.Text = "Selected Files";
            // 
            // lblAvailableFiles
            // 
            this.lblAvailableFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAvailableFiles.AutoSize = true;
            this.lblAvailableFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableFiles.Location = new System.Drawing.Point(232, 14);
            this.lblAvailableFiles.Name = "lblAvailableFiles";
            this.lblAvailableFiles.Size = new System.Drawing.Size(112, 16);
            this.lblAvailableFiles.TabIndex = 8;
            this.lblAvailableFiles.Text = "&Available Files";
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.tabCtlAdvanced);
            this.tabPageOptions.Controls.Add(this.label10);
            this.tabPageOptions.Controls.Add(this.labl12);
            this.tabPageOptions.Controls.Add(this.chkShowModifiedDate);
            this.tabPageOptions.Controls.Add(this.chkShowFullPath);
            this.tabPageOptions.Controls.Add(this.label7);
            this.tabPageOptions.Controls.Add(this.chkShowFilesInCurrentFolder);
            this.tabPageOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOptions.Size = new System.Drawing.Size(856, 399);
            this.tabPageOptions.TabIndex = 1;
            this.tabPageOptions.Text = "Advanced";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // tabCtlAdvanced
            // 
            this.tabCtlAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtlAdvanced.Controls.Add(this.tabPageTextFiles);
            this.tabCtlAdvanced.Location = new System.Drawing.Point(7, 7);
            this.tabCtlAdvanced.Name = "tabCtlAdvanced";
            this.tabCtlAdvanced.SelectedIndex = 0;
            this.tabCtlAdvanced.Size = new System.Drawing.Size(402, 386);
            this.tabCtlAdvanced.TabIndex = 45;
            // 
            // tabPageTextFiles
            // 
            this.tabPageTextFiles.Controls.Add(this.grpTextFiles);
            this.tabPageTextFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageTextFiles.Name = "tabPageTextFiles";
            this.tabPageTextFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTextFiles.Size = new System.Drawing.Size(394, 360);
            this.tabPageTextFiles.TabIndex = 0;
            this.tabPageTextFiles.Text = "Text Files";
            this.tabPageTextFiles.UseVisualStyleBackColor = true;
            // 
            // grpTextFiles
            // 
            this.grpTextFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTextFiles.Controls.Add(this.chkShowFilesWithNoExt);
            this.grpTextFiles.Controls.Add(this.lblFilterTestFilesBy);
            this.grpTextFiles.Controls.Add(this.chkInsertData);
            this.grpTextFiles.Controls.Add(this.dataGridInsertOptions);
            this.grpTextFiles.Controls.Add(this.cboOmitWhichLastRows);
            this.grpTextFiles.Controls.Add(this.chkOmitLastNRows);
            this.grpTextFiles.Controls.Add(this.label9);
            this.grpTextFiles.Controls.Add(this.numericUDNLastRows);
            this.grpTextFiles.Controls.Add(this.cboOmitWhicFirsthRow);
            this.grpTextFiles.Controls.Add(this.chkOmitFirstRowExceptinFirstFile);
            this.grpTextFiles.Controls.Add(this.label8);
            this.grpTextFiles.Controls.Add(this.numericUDFirstNRows);
            this.grpTextFiles.Controls.Add(this.label1);
            this.grpTextFiles.Controls.Add(this.dataListViewFileExt);
            this.grpTextFiles.Controls.Add(this.lblTextFileType);
            this.grpTextFiles.Location = new System.Drawing.Point(12, 6);
            this.grpTextFiles.Name = "grpTextFiles";
            this.grpTextFiles.Size = new System.Drawing.Size(376, 348);
            this.grpTextFiles.TabIndex = 0;
            this.grpTextFiles.TabStop = false;
            // 
            // chkShowFilesWithNoExt
            // 
            this.chkShowFilesWithNoExt.AutoSize = true;
            this.chkShowFilesWithNoExt.Location = new System.Drawing.Point(204, 57);
            this.chkShowFilesWithNoExt.Name = "chkShowFilesWithNoExt";
            this.chkShowFilesWithNoExt.Size = new System.Drawing.Size(165, 17);
            this.chkShowFilesWithNoExt.TabIndex = 19;
            this.chkShowFilesWithNoExt.Text = "Show Files with &No Extension";
            this.toolTipFileSplit.SetToolTip(this.chkShowFilesWithNoExt, "Checking this option will show the \r\nfiles with no extensions in the \r\n\"Availabl" +
                    "e Files\" list");
            this.chkShowFilesWithNoExt.UseVisualStyleBackColor = true;
            // 
            // lblFilterTestFilesBy
            // 
            this.lblFilterTestFilesBy.AutoSize = true;
            this.lblFilterTestFilesBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterTestFilesBy.Location = new System.Drawing.Point(6, 16);
            this.lblFilterTestFilesBy.Name = "lblFilterTestFilesBy";
            this.lblFilterTestFilesBy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFilterTestFilesBy.Size = new System.Drawing.Size(272, 16);
            this.lblFilterTestFilesBy.TabIndex = 17;
            this.lblFilterTestFilesBy.Text = "Show Text Files With these &Extensions";
            this.lblFilterTestFilesBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInsertData
            // 
            this.chkInsertData.AutoSize = true;
            this.chkInsertData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInsertData.Location = new System.Drawing.Point(9, 227);
            this.chkInsertData.Name = "chkInsertData";
            this.chkInsertData.Size = new System.Drawing.Size(222, 19);
            this.chkInsertData.TabIndex = 28;
            this.chkInsertData.Text = "Insert Follo&wing Between Files";
            this.toolTipFileSplit.SetToolTip(this.chkInsertData, "Check this option if you want \r\nto include some data between \r\nfiles during th" +
                    "e merging\r\n");
            this.chkInsertData.UseVisualStyleBackColor = true;
            this.chkInsertData.CheckedChanged += new System.EventHandler(this.chkInsertData_CheckedChanged);
            // 
            // dataGridInsertOptions
            // 
            this.dataGridInsertOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridInsertOptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridInsertOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InsertSelect,
            this.InsertItemType,
            this.InsertText,
            this.InsertDelete});
            this.dataGridInsertOptions.Location = new System.Drawing.Point(9, 252);
            this.dataGridInsertOptions.MultiSelect = false;
            this.dataGridInsertOptions.Name = "dataGridInsertOptions";
            this.dataGridInsertOptions.RowHeadersVisible = false;
            this.dataGridInsertOptions.Size = new System.Drawing.Size(348, 90);
            this.dataGridInsertOptions.TabIndex = 29;
            this.toolTipFileSplit.SetToolTip(this.dataGridInsertOptions, "Select/give the data that needs \r\nto be inserted between files. \r\nThere can be" +
                    " more than one item");
            this.dataGridInsertOptions.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridInsertOptions_CellContentClick);
            // 
            // InsertSelect
            // 
            this.InsertSelect.FalseValue = "False";
            this.InsertSelect.HeaderText = "Select";
            this.InsertSelect.IndeterminateValue = "";
            this.InsertSelect.Name = "InsertSelect";
            this.InsertSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.InsertSelect.ToolTipText = "Insert this in between  merge files";
            this.InsertSelect.TrueValue = "True";
            this.InsertSelect.Width = 50;
            // 
            // InsertItemType
            // 
            this.InsertItemType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.InsertItemType.HeaderText = "Insert Item";
            this.InsertItemType.Items.AddRange(new object[] {
            TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_FILE_COUNT,
            TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FILE_NAME,
            TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_FOLLOWING_TEXT,
            TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_CURRENT_DATE,
            TextFileMerger.MERGE_INSERT_DATA_CBO_ITEMS_MERGE_EMPTY_LINE});
            this.InsertItemType.Name = "InsertItemType";
            // 
            // InsertText
            // 
            this.InsertText.HeaderText = "Text";
            this.InsertText.Name = "InsertText";
            this.InsertText.Width = 60;
            // 
            // InsertDelete
            // 
            this.InsertDelete.HeaderText = "Delete";
            this.InsertDelete.Name = "InsertDelete";
            this.InsertDelete.Text = "Delete";
            this.InsertDelete.UseColumnTextForButtonValue = true;
            this.InsertDelete.Width = 50;
            // 
            // cboOmitWhichLastRows
            // 
            this.cboOmitWhichLastRows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOmitWhichLastRows.FormattingEnabled = true;
            this.cboOmitWhichLastRows.Location = new System.Drawing.Point(221, 200);
            this.cboOmitWhichLastRows.Name = "cboOmitWhichLastRows";
            this.cboOmitWhichLastRows.Size = new System.Drawing.Size(149, 21);
            this.cboOmitWhichLastRows.TabIndex = 27;
            this.toolTipFileSplit.SetToolTip(this.cboOmitWhichLastRows, "Select whether the exclusion \r\napplies to all files or only to the \r\nlast file");
            // 
            // chkOmitLastNRows
            // 
            this.chkOmitLastNRows.AutoSize = true;
            this.chkOmitLastNRows.Location = new System.Drawing.Point(24, 201);
            this.chkOmitLastNRows.Name = "chkOmitLastNRows";
            this.chkOmitLastNRows.Size = new System.Drawing.Size(70, 17);
            this.chkOmitLastNRows.TabIndex = 24;
            this.chkOmitLastNRows.Text = "Omit &Last";
            this.toolTipFileSplit.SetToolTip(this.chkOmitLastNRows, "Check this option to exclude \r\ngiven number of rows from \r\nthe end of the file");
            this.chkOmitLastNRows.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(161, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Ro&ws from ";
            // 
            // numericUDNLastRows
            // 
            this.numericUDNLastRows.Location = new System.Drawing.Point(96, 200);
            this.numericUDNLastRows.Name = "numericUDNLastRows";
            this.numericUDNLastRows.Size = new System.Drawing.Size(59, 20);
            this.numericUDNLastRows.TabIndex = 25;
            this.toolTipFileSplit.SetToolTip(this.numericUDNLastRows, "Give the number of \r\nrows to exclude");
            // 
            // cboOmitWhicFirsthRow
            // 
            this.cboOmitWhicFirsthRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOmitWhicFirsthRow.FormattingEnabled = true;
            this.cboOmitWhicFirsthRow.Location = new System.Drawing.Point(221, 173);
            this.cboOmitWhicFirsthRow.Name = "cboOmitWhicFirsthRow";
            this.cboOmitWhicFirsthRow.Size = new System.Drawing.Size(149, 21);
            this.cboOmitWhicFirsthRow.TabIndex = 23;
            this.toolTipFileSplit.SetToolTip(this.cboOmitWhicFirsthRow, "Select whether the exclusion \r\napplies to all files or only to \r\nthe first file");
            // 
            // chkOmitFirstRowExceptinFirstFile
            // 
            this.chkOmitFirstRowExceptinFirstFile.AutoSize = true;
            this.chkOmitFirstRowExceptinFirstFile.Location = new System.Drawing.Point(24, 177);
            this.chkOmitFirstRowExceptinFirstFile.Name = "chkOmitFirstRowExceptinFirstFile";
            this.chkOmitFirstRowExceptinFirstFile.Size = new System.Drawing.Size(72, 17);
            this.chkOmitFirstRowExceptinFirstFile.TabIndex = 20;
            this.chkOmitFirstRowExceptinFirstFile.Text = "Omit F&irst ";
            this.toolTipFileSplit.SetToolTip(this.chkOmitFirstRowExceptinFirstFile, "Check this option to exclude \r\ngiven number of rows from the \r\nbegining of the f" +
                    "ile");
            this.chkOmitFirstRowExceptinFirstFile.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(161, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Ro&ws from ";
            // 
            // numericUDFirstNRows
            // 
            this.numericUDFirstNRows.Location = new System.Drawing.Point(96, 174);
            this.numericUDFirstNRows.Name = "numericUDFirstNRows";
            this.numericUDFirstNRows.Size = new System.Drawing.Size(59, 20);
            this.numericUDFirstNRows.TabIndex = 21;
            this.toolTipFileSplit.SetToolTip(this.numericUDFirstNRows, "Give the number of \r\nrows to exclude");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 18);
            this.label1.TabIndex = 45;
            this.label1.Text = "Merging";
            // 
            // dataListViewFileExt
            // 
            this.dataListViewFileExt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataListViewFileExt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewButtonColumn1});
            this.dataListViewFileExt.Location = new System.Drawing.Point(9, 35);
            this.dataListViewFileExt.MultiSelect = false;
            this.dataListViewFileExt.Name = "dataListViewFileExt";
            this.dataListViewFileExt.RowHeadersVisible = false;
            this.dataListViewFileExt.Size = new System.Drawing.Size(164, 118);
            this.dataListViewFileExt.TabIndex = 18;
            this.toolTipFileSplit.SetToolTip(this.dataListViewFileExt, "You can specify the text file extensions \r\nto filter the files used for merging");
            this.dataListViewFileExt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataListViewFileExt_CellContentClick);
            this.dataListViewFileExt.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataListViewFileExt_EditingControlShowing);
            this.dataListViewFileExt.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataListViewFileExt_RowsAdded);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FalseValue = "False";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxColumn1.IndeterminateValue = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.ToolTipText = "Select this file for merging";
            this.dataGridViewCheckBoxColumn1.TrueValue = "True";
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Extension";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ToolTipText = "Key in the text file extension to be considered for file merging";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "Delete";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Text = "Delete";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 50;
            // 
            // lblTextFileType
            // 
            this.lblTextFileType.AutoSize = true;
            this.lblTextFileType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextFileType.Location = new System.Drawing.Point(25, -17);
            this.lblTextFileType.Name = "lblTextFileType";
            this.lblTextFileType.Size = new System.Drawing.Size(205, 16);
            this.lblTextFileType.TabIndex = 38;
            this.lblTextFileType.Text = "Show These Text File Types";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(429, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 18);
            this.label10.TabIndex = 44;
            this.label10.Text = "General";
            // 
            // labl12
            // 
            this.labl12.AutoSize = true;
            this.labl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labl12.Location = new System.Drawing.Point(6, -27);
            this.labl12.Name = "labl12";
            this.labl12.Size = new System.Drawing.Size(103, 16);
            this.labl12.TabIndex = 39;
            this.labl12.Text = "For Text Files";
            // 
            // chkShowModifiedDate
            // 
            this.chkShowModifiedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowModifiedDate.AutoSize = true;
            this.chkShowModifiedDate.Location = new System.Drawing.Point(440, 29);
            this.chkShowModifiedDate.Name = "chkShowModifiedDate";
            this.chkShowModifiedDate.Size = new System.Drawing.Size(145, 17);
            this.chkShowModifiedDate.TabIndex = 30;
            this.chkShowModifiedDate.Text = "Show Last M&odified Date";
            this.toolTipFileSplit.SetToolTip(this.chkShowModifiedDate, "Checking this will show \r\n\"Last Modified Date\" in the\r\n File lists");
            this.chkShowModifiedDate.UseVisualStyleBackColor = true;
            this.chkShowModifiedDate.CheckedChanged += new System.EventHandler(this.chkShowModifiedDate_CheckedChanged);
            // 
            // chkShowFullPath
            // 
            this.chkShowFullPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowFullPath.AutoSize = true;
            this.chkShowFullPath.Location = new System.Drawing.Point(440, 52);
            this.chkShowFullPath.Name = "chkShowFullPath";
            this.chkShowFullPath.Size = new System.Drawing.Size(97, 17);
            this.chkShowFullPath.TabIndex = 31;
            this.chkShowFullPath.Text = "Show Full &Path";
            this.toolTipFileSplit.SetToolTip(this.chkShowFullPath, "Checking this will show\r\n \"Full path\" in the File lists");
            this.chkShowFullPath.UseVisualStyleBackColor = true;
            this.chkShowFullPath.CheckedChanged += new System.EventHandler(this.chkShowFullPath_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(437, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 16);
            this.label7.TabIndex = 43;
            this.label7.Text = "Selected Files";
            // 
            // chkShowFilesInCurrentFolder
            // 
            this.chkShowFilesInCurrentFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowFilesInCurrentFolder.AutoSize = true;
            this.chkShowFilesInCurrentFolder.Location = new System.Drawing.Point(440, 101);
            this.chkShowFilesInCurrentFolder.Name = "chkShowFilesInCurrentFolder";
            this.chkShowFilesInCurrentFolder.Size = new System.Drawing.Size(309, 17);
            this.chkShowFilesInCurrentFolder.TabIndex = 32;
            this.chkShowFilesInCurrentFolder.Text = "&Highlight Selected Files From Current Folder in different color";
            this.toolTipFileSplit.SetToolTip(this.chkShowFilesInCurrentFolder, "Checking this will high light the \r\nselected files in different font color\r\n whe" +
                    "n the selected files are from the \r\nselected folder");
            this.chkShowFilesInCurrentFolder.UseVisualStyleBackColor = true;
            this.chkShowFilesInCurrentFolder.CheckedChanged += new System.EventHandler(this.chkShowFilesInCurrentFolder_CheckedChanged);
            // 
            // cboMergeFileTypes
            // 
            this.cboMergeFileTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMergeFileTypes.FormattingEnabled = true;
            this.cboMergeFileTypes.Location = new System.Drawing.Point(111, 11);
            this.cboMergeFileTypes.Name = "cboMergeFileTypes";
            this.cboMergeFileTypes.Size = new System.Drawing.Size(132, 21);
            this.cboMergeFileTypes.TabIndex = 1;
            this.toolTipFileSplit.SetToolTip(this.cboMergeFileTypes, "Select the merge type ( that is supported by this tool)");
            this.cboMergeFileTypes.SelectedIndexChanged += new System.EventHandler(this.cboMergeFileTypes_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(31, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Merge &Type";
            // 
            // linkLabelMergedFile
            // 
            this.linkLabelMergedFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelMergedFile.AutoSize = true;
            this.linkLabelMergedFile.Location = new System.Drawing.Point(87, 478);
            this.linkLabelMergedFile.Name = "linkLabelMergedFile";
            this.linkLabelMergedFile.Size = new System.Drawing.Size(87, 13);
            this.linkLabelMergedFile.TabIndex = 34;
            this.linkLabelMergedFile.TabStop = true;
            this.linkLabelMergedFile.Text = "Merged File Path";
            this.toolTipFileSplit.SetToolTip(this.linkLabelMergedFile, "Clicking this link will open the merged file. Be careful when doing large file m" +
                    "erges since it will take long time to open the file depending on your system c" +
                    "onstraints");
            this.linkLabelMergedFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMergedFile_LinkClicked);
            // 
            // lblResultsPath
            // 
            this.lblResultsPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblResultsPath.AutoSize = true;
            this.lblResultsPath.Location = new System.Drawing.Point(13, 478);
            this.lblResultsPath.Name = "lblResultsPath";
            this.lblResultsPath.Size = new System.Drawing.Size(68, 13);
            this.lblResultsPath.TabIndex = 33;
            this.lblResultsPath.Text = "Merged File :";
            this.lblResultsPath.Click += new System.EventHandler(this.lblResultsPath_Click);
            // 
            // cmdRestoreDEfaultSettings
            // 
            this.cmdRestoreDEfaultSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRestoreDEfaultSettings.Location = new System.Drawing.Point(478, 478);
            this.cmdRestoreDEfaultSettings.Name = "cmdRestoreDEfaultSettings";
            this.cmdRestoreDEfaultSettings.Size = new System.Drawing.Size(141, 23);
            this.cmdRestoreDEfaultSettings.TabIndex = 25;
            this.cmdRestoreDEfaultSettings.Text = "&Restore Default Settings";
            this.toolTipFileSplit.SetToolTip(this.cmdRestoreDEfaultSettings, "Clicking this button will \"Reset\" \r\nthe current selttings and selections \r\nto t" +
                    "he default values");
            this.cmdRestoreDEfaultSettings.UseVisualStyleBackColor = true;
            this.cmdRestoreDEfaultSettings.Click += new System.EventHandler(this.cmdRestoreDEfaultSettings_Click);
            this.cmdRestoreDEfaultSettings.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRestoreDEfaultSettings_KeyDown);
            // 
            // toolTipFileSplit
            // 
            this.toolTipFileSplit.AutoPopDelay = 5000;
            this.toolTipFileSplit.InitialDelay = 1000;
            this.toolTipFileSplit.IsBalloon = true;
            this.toolTipFileSplit.ReshowDelay = 2000;
            // 
            // TextFileMerger
            // 
            this.AcceptButton = this.cmdMerge;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 509);
            this.Controls.Add(this.cmdRestoreDEfaultSettings);
            this.Controls.Add(this.lblResultsPath);
            this.Controls.Add(this.linkLabelMergedFile);
            this.Controls.Add(this.cboMergeFileTypes);
            this.Controls.Add(this.tabMerge);
            this.Controls.Add(this.cmdTargetFile);
            this.Controls.Add(this.txtTargetFilePath);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdMerge);
            this.Controls.Add(this.cmdClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TextFileMerger";
            this.ShowInTaskbar = false;
            this.Text = "File Merger";
            this.Resize += new System.EventHandler(this.TextFileMerger_Resize);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextFileMerger_DragEnter);
            this.Load += new System.EventHandler(this.TextFileMerger_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextFileMerger_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TextFileMerger_FormClosing);
            this.tabMerge.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            this.contextMenuStriplistViewSelectedFiles.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuListFiles.ResumeLayout(false);
            this.tabPageOptions.ResumeLayout(false);
            this.tabPageOptions.PerformLayout();
            this.tabCtlAdvanced.ResumeLayout(false);
            this.tabPageTextFiles.ResumeLayout(false);
            this.grpTextFiles.ResumeLayout(false);
            this.grpTextFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridInsertOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDNLastRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDFirstNRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewFileExt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
