/*
 * Declares the splitter's controls and builds its layout, linking each control event to its
 * handler in FileSplitter.cs. The spin boxes take their limits and default values from DTInfo and
 * BBUtil constants, and the Split button is the form's accept button, so Enter runs a split.
 */
namespace LantaZa.RenvaLin
{
    partial class FileSplitter
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSourceFilePath;
        private System.Windows.Forms.Button cmdSourceFile;
        private System.Windows.Forms.Label lblSourceFileSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTargetFolderPath;
        private System.Windows.Forms.Button cmdTargetFolder;
        private System.Windows.Forms.Label lblTargetFreeSpace;
        private System.Windows.Forms.GroupBox grpSplitBy;
        private System.Windows.Forms.RadioButton rdoSplitIntoEqualParts;
        /// <summary>
        /// Holds the part count; its range comes from the DTInfo chunk constants.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUDEqualParts;
        private System.Windows.Forms.RadioButton rdoSplitBySize;
        /// <summary>
        /// Holds the part size, counted in the unit chosen in cboFileSizeUnit and bounded by
        /// DTInfo.SPLIT_SPLIT_FILE_CHUNK_MIN_SIZE and BBUtil.FILE_SIZE_GB.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUDFileSize;
        /// <summary>
        /// Is a drop-down list with no items at design time; FileSplitter_Load fills it.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFileSizeUnit;
        private System.Windows.Forms.Button cmdSplit;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.OpenFileDialog openFileDialogSource;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogTarget;
        private System.Windows.Forms.ToolTip toolTipFileSplit;
        /// <summary>
        /// Owns the tooltip, so Dispose frees it.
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtSourceFilePath = new System.Windows.Forms.TextBox();
            this.cmdSourceFile = new System.Windows.Forms.Button();
            this.lblSourceFileSize = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTargetFolderPath = new System.Windows.Forms.TextBox();
            this.cmdTargetFolder = new System.Windows.Forms.Button();
            this.lblTargetFreeSpace = new System.Windows.Forms.Label();
            this.grpSplitBy = new System.Windows.Forms.GroupBox();
            this.rdoSplitIntoEqualParts = new System.Windows.Forms.RadioButton();
            this.numericUDEqualParts = new System.Windows.Forms.NumericUpDown();
            this.rdoSplitBySize = new System.Windows.Forms.RadioButton();
            this.numericUDFileSize = new System.Windows.Forms.NumericUpDown();
            this.cboFileSizeUnit = new System.Windows.Forms.ComboBox();
            this.cmdSplit = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.openFileDialogSource = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogTarget = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTipFileSplit = new System.Windows.Forms.ToolTip(this.components);
            this.grpSplitBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDEqualParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDFileSize)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source &File";
            // 
            // txtSourceFilePath
            // 
            this.txtSourceFilePath.Location = new System.Drawing.Point(110, 15);
            this.txtSourceFilePath.Name = "txtSourceFilePath";
            this.txtSourceFilePath.Size = new System.Drawing.Size(380, 20);
            this.txtSourceFilePath.TabIndex = 1;
            this.toolTipFileSplit.SetToolTip(this.txtSourceFilePath, "The file to be split");
            this.txtSourceFilePath.TextChanged += new System.EventHandler(this.txtSourceFilePath_TextChanged);
            // 
            // cmdSourceFile
            // 
            this.cmdSourceFile.Location = new System.Drawing.Point(496, 14);
            this.cmdSourceFile.Name = "cmdSourceFile";
            this.cmdSourceFile.Size = new System.Drawing.Size(30, 22);
            this.cmdSourceFile.TabIndex = 2;
            this.cmdSourceFile.Text = "...";
            this.toolTipFileSplit.SetToolTip(this.cmdSourceFile, "Click this button to browse and select the file to be split");
            this.cmdSourceFile.UseVisualStyleBackColor = true;
            this.cmdSourceFile.Click += new System.EventHandler(this.cmdSourceFile_Click);
            // 
            // lblSourceFileSize
            // 
            this.lblSourceFileSize.AutoSize = true;
            this.lblSourceFileSize.Location = new System.Drawing.Point(110, 40);
            this.lblSourceFileSize.Name = "lblSourceFileSize";
            this.lblSourceFileSize.Size = new System.Drawing.Size(0, 13);
            this.lblSourceFileSize.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "&Target Folder";
            // 
            // txtTargetFolderPath
            // 
            this.txtTargetFolderPath.Location = new System.Drawing.Point(110, 63);
            this.txtTargetFolderPath.Name = "txtTargetFolderPath";
            this.txtTargetFolderPath.Size = new System.Drawing.Size(380, 20);
            this.txtTargetFolderPath.TabIndex = 5;
            this.toolTipFileSplit.SetToolTip(this.txtTargetFolderPath, "The folder where the split files are saved");
            this.txtTargetFolderPath.TextChanged += new System.EventHandler(this.txtTargetFolderPath_TextChanged);
            // 
            // cmdTargetFolder
            // 
            this.cmdTargetFolder.Location = new System.Drawing.Point(496, 62);
            this.cmdTargetFolder.Name = "cmdTargetFolder";
            this.cmdTargetFolder.Size = new System.Drawing.Size(30, 22);
            this.cmdTargetFolder.TabIndex = 6;
            this.cmdTargetFolder.Text = "...";
            this.toolTipFileSplit.SetToolTip(this.cmdTargetFolder, "Click this button to browse and select the target folder");
            this.cmdTargetFolder.UseVisualStyleBackColor = true;
            this.cmdTargetFolder.Click += new System.EventHandler(this.cmdTargetFolder_Click);
            // 
            // lblTargetFreeSpace
            // 
            this.lblTargetFreeSpace.AutoSize = true;
            this.lblTargetFreeSpace.Location = new System.Drawing.Point(110, 88);
            this.lblTargetFreeSpace.Name = "lblTargetFreeSpace";
            this.lblTargetFreeSpace.Size = new System.Drawing.Size(0, 13);
            this.lblTargetFreeSpace.TabIndex = 7;
            // 
            // grpSplitBy
            // 
            this.grpSplitBy.Controls.Add(this.rdoSplitIntoEqualParts);
            this.grpSplitBy.Controls.Add(this.numericUDEqualParts);
            this.grpSplitBy.Controls.Add(this.rdoSplitBySize);
            this.grpSplitBy.Controls.Add(this.numericUDFileSize);
            this.grpSplitBy.Controls.Add(this.cboFileSizeUnit);
            this.grpSplitBy.Location = new System.Drawing.Point(12, 112);
            this.grpSplitBy.Name = "grpSplitBy";
            this.grpSplitBy.Size = new System.Drawing.Size(514, 90);
            this.grpSplitBy.TabIndex = 8;
            this.grpSplitBy.TabStop = false;
            this.grpSplitBy.Text = "Split By";
            // 
            // rdoSplitIntoEqualParts
            // 
            this.rdoSplitIntoEqualParts.AutoSize = true;
            this.rdoSplitIntoEqualParts.Checked = true;
            this.rdoSplitIntoEqualParts.Location = new System.Drawing.Point(15, 25);
            this.rdoSplitIntoEqualParts.Name = "rdoSplitIntoEqualParts";
            this.rdoSplitIntoEqualParts.Size = new System.Drawing.Size(150, 17);
            this.rdoSplitIntoEqualParts.TabIndex = 9;
            this.rdoSplitIntoEqualParts.TabStop = true;
            this.rdoSplitIntoEqualParts.Text = "Split into N &equal parts";
            this.toolTipFileSplit.SetToolTip(this.rdoSplitIntoEqualParts, "Split the file into the given number of parts");
            this.rdoSplitIntoEqualParts.UseVisualStyleBackColor = true;
            // 
            // numericUDEqualParts
            // 
            this.numericUDEqualParts.Location = new System.Drawing.Point(190, 24);
            this.numericUDEqualParts.Maximum = DTInfo.SPLIT_SPLIT_MAX_FILE_CHUNKS;
            this.numericUDEqualParts.Minimum = DTInfo.SPLIT_SPLIT_MIN_FILE_CHUNKS;
            this.numericUDEqualParts.Name = "numericUDEqualParts";
            this.numericUDEqualParts.Size = new System.Drawing.Size(80, 20);
            this.numericUDEqualParts.TabIndex = 10;
            this.toolTipFileSplit.SetToolTip(this.numericUDEqualParts, "Give the number of parts");
            this.numericUDEqualParts.Value = DTInfo.SPLIT_SPLIT_DEFAULT_FILE_CHUNKS;
            // 
            // rdoSplitBySize
            // 
            this.rdoSplitBySize.AutoSize = true;
            this.rdoSplitBySize.Location = new System.Drawing.Point(15, 55);
            this.rdoSplitBySize.Name = "rdoSplitBySize";
            this.rdoSplitBySize.Size = new System.Drawing.Size(150, 17);
            this.rdoSplitBySize.TabIndex = 11;
            this.rdoSplitBySize.Text = "Split by file si&ze";
            this.toolTipFileSplit.SetToolTip(this.rdoSplitBySize, "Split the file into parts of the given size");
            this.rdoSplitBySize.UseVisualStyleBackColor = true;
            // 
            // numericUDFileSize
            // 
            this.numericUDFileSize.Location = new System.Drawing.Point(190, 54);
            this.numericUDFileSize.Maximum = BBUtil.FILE_SIZE_GB;
            this.numericUDFileSize.Minimum = DTInfo.SPLIT_SPLIT_FILE_CHUNK_MIN_SIZE;
            this.numericUDFileSize.Name = "numericUDFileSize";
            this.numericUDFileSize.Size = new System.Drawing.Size(80, 20);
            this.numericUDFileSize.TabIndex = 12;
            this.toolTipFileSplit.SetToolTip(this.numericUDFileSize, "Give the size of each part");
            this.numericUDFileSize.Value = DTInfo.SPLIT_SPLIT_FILE_CHUNK_MIN_SIZE;
            // 
            // cboFileSizeUnit
            // 
            this.cboFileSizeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileSizeUnit.FormattingEnabled = true;
            this.cboFileSizeUnit.Location = new System.Drawing.Point(280, 53);
            this.cboFileSizeUnit.Name = "cboFileSizeUnit";
            this.cboFileSizeUnit.Size = new System.Drawing.Size(70, 21);
            this.cboFileSizeUnit.TabIndex = 13;
            this.toolTipFileSplit.SetToolTip(this.cboFileSizeUnit, "Select the unit of the part size");
            // 
            // cmdSplit
            // 
            this.cmdSplit.Location = new System.Drawing.Point(372, 215);
            this.cmdSplit.Name = "cmdSplit";
            this.cmdSplit.Size = new System.Drawing.Size(74, 23);
            this.cmdSplit.TabIndex = 14;
            this.cmdSplit.Text = "&Split";
            this.toolTipFileSplit.SetToolTip(this.cmdSplit, "Clicking this button will do the \r\n\"Split\" operation according to \r\nthe selections");
            this.cmdSplit.UseVisualStyleBackColor = true;
            this.cmdSplit.Click += new System.EventHandler(this.cmdSplit_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(452, 215);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(74, 23);
            this.cmdClose.TabIndex = 15;
            this.cmdClose.Text = "Close";
            this.toolTipFileSplit.SetToolTip(this.cmdClose, "Clicking this button will \"close\" \r\nthis Split window");
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // openFileDialogSource
            // 
            this.openFileDialogSource.Title = "Select the File to Split";
            // 
            // toolTipFileSplit
            // 
            this.toolTipFileSplit.AutoPopDelay = 5000;
            this.toolTipFileSplit.InitialDelay = 1000;
            this.toolTipFileSplit.IsBalloon = true;
            this.toolTipFileSplit.ReshowDelay = 2000;
            // 
            // FileSplitter
            // 
            this.AcceptButton = this.cmdSplit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSourceFilePath);
            this.Controls.Add(this.cmdSourceFile);
            this.Controls.Add(this.lblSourceFileSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTargetFolderPath);
            this.Controls.Add(this.cmdTargetFolder);
            this.Controls.Add(this.lblTargetFreeSpace);
            this.Controls.Add(this.grpSplitBy);
            this.Controls.Add(this.cmdSplit);
            this.Controls.Add(this.cmdClose);
            this.Name = "FileSplitter";
            this.ShowInTaskbar = false;
            this.Text = "File Splitter";
            this.Load += new System.EventHandler(this.FileSplitter_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileSplitter_FormClosing);
            this.grpSplitBy.ResumeLayout(false);
            this.grpSplitBy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDEqualParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDFileSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
