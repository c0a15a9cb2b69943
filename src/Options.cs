/*
 * Lets the user view and edit the application's shared option object, DTInfo.coptionObj, on
 * General, Merge and Split tabs, then save it. When the form loads, Initialise fills both combo
 * boxes with fixed entries, copies the stored values into the controls through loadOptions, and
 * disables OK and Apply. Each control's change handler calls setOK_ApplyButtons, which asks
 * isOptionChanged whether any control now differs from the stored object. OK and Apply copy the
 * controls back with setOptions and save the object to an XML file in the user's application data
 * folder. Cancel only closes the form.
 */
namespace LantaZa.RenvaLin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Metro;

    public class Options : MetroForm
    {
        /// <summary>
        /// Shows balloon tooltips for most of the option controls. It is created with the
        /// components container, so Dispose releases it.
        /// </summary>
        private ToolTip toolTipOption;
        private TabControl tabOptions;
        private TabPage tabGeneral;
        private TabPage tabMerge;
        private TabPage tabSplit;
        private Button cmdApply;
        private Button cmdCancel;
        private Button cmdOK;
        private CheckBox checkBoxRetainLastMergeSelection;
        private Label label1;
        private ComboBox cboMergeFileTypes;
        private CheckBox checkBoxIncludeTargetFilePath;
        private CheckBox checkBoxIncludeDefaultTextFileTypes;
        private CheckBox checkBoxIncludeOmitRowsOption;
        private CheckBox checkBoxInsertDataInbetweenSourceFiles;
        private CheckBox checkBoxDoNotShowStatusMessage;
        private CheckBox checkBoxIncludeTargetFolderPath;
        private CheckBox checkBoxIncludeSourceFilePath;
        private CheckBox checkBoxRetainLastSplitSettings;
        private CheckBox checkBoxIncludeSplitOptions;
        private ColorDialog colorDialog1;
        private ComboBox cboOptionGeneralAvailableTools;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Container that owns non-control components such as the tooltip. Dispose releases it.
        /// </summary>
        private IContainer components = null;

        public Options()
        {
            // This builds the controls and attaches the handlers, but the controls stay empty
            // until the Load event runs Initialise.
            this.InitializeComponent();
        }

        /// <summary>
        /// Like the other change handlers, this passes the sender so that setOK_ApplyButtons works
        /// out the buttons' state by comparing all twelve settings, not only the one that changed.
        /// </summary>
        private void cboMergeFileTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void cboOptionGeneralAvailableTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxDoNotShowStatusMessage_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxIncludeDefaultTextFileTypes_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxIncludeOmitRowsOption_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxIncludeSourceFilePath_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxIncludeSplitOptions_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxIncludeTargetFilePath_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxIncludeTargetFolderPath_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxInsertDataInbetweenSourceFiles_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxRetainLastMergeSelection_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void checkBoxRetainLastSplitSettings_CheckedChanged(object sender, EventArgs e)
        {
            this.setOK_ApplyButtons(sender, false);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // The controls must be copied into the shared object before saving, or the file would
            // hold the old values.
            this.setOptions(DTInfo.coptionObj);
            // Apply and OK use the same fixed file name under Application.UserAppDataPath.
            DTInfo.coptionObj.saveOptionsToConfigFile(System.Windows.Forms.Application.UserAppDataPath + @"\LantazaFileSplitMergePro_config.xml");
            // After saving, the controls match the stored values, so both buttons stay off until
            // the next change makes isOptionChanged return true. The form stays open.
            this.cmdApply.Enabled = false;
            this.cmdOK.Enabled = false;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Only OK and Apply call setOptions, so closing here leaves DTInfo.coptionObj as it
            // was. Escape also reaches this handler because the button is the form's CancelButton.
            // Any exception from Close is discarded.
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // OK does the same copy and save as Apply, then closes the form.
            this.setOptions(DTInfo.coptionObj);
            DTInfo.coptionObj.saveOptionsToConfigFile(System.Windows.Forms.Application.UserAppDataPath + @"\LantazaFileSplitMergePro_config.xml");
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout code. It sets control positions, tab order, tooltip text and event
        /// wiring, and it registers Options_Load on the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tabOptions = new TabControl();
            this.tabGeneral = new TabPage();
            this.label3 = new Label();
            this.label2 = new Label();
            this.cboOptionGeneralAvailableTools = new ComboBox();
            this.checkBoxDoNotShowStatusMessage = new CheckBox();
            this.tabMerge = new TabPage();
            this.checkBoxInsertDataInbetweenSourceFiles = new CheckBox();
            this.checkBoxIncludeOmitRowsOption = new CheckBox();
            this.checkBoxIncludeDefaultTextFileTypes = new CheckBox();
            this.checkBoxIncludeTargetFilePath = new CheckBox();
            this.checkBoxRetainLastMergeSelection = new CheckBox();
            this.label1 = new Label();
            this.cboMergeFileTypes = new ComboBox();
            this.tabSplit = new TabPage();
            this.checkBoxIncludeSplitOptions = new CheckBox();
            this.checkBoxIncludeTargetFolderPath = new CheckBox();
            this.checkBoxIncludeSourceFilePath = new CheckBox();
            this.checkBoxRetainLastSplitSettings = new CheckBox();
            this.cmdApply = new Button();
            this.cmdCancel = new Button();
            this.cmdOK = new Button();
            this.colorDialog1 = new ColorDialog();
            this.toolTipOption = new ToolTip(this.components);
            this.tabOptions.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabMerge.SuspendLayout();
            this.tabSplit.SuspendLayout();
            base.SuspendLayout();
            this.tabOptions.Controls.Add(this.tabGeneral);
            this.tabOptions.Controls.Add(this.tabMerge);
            this.tabOptions.Controls.Add(this.tabSplit);
            this.tabOptions.Location = new Point(12, 12);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.Size = new Size(464, 422);
            this.tabOptions.TabIndex = 0;
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Controls.Add(this.cboOptionGeneralAvailableTools);
            this.tabGeneral.Controls.Add(this.checkBoxDoNotShowStatusMessage);
            this.tabGeneral.Location = new Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new Padding(3);
            this.tabGeneral.Size = new Size(456, 392);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(241, 72);
            this.label3.Name = "label3";
            this.label3.Size = new Size(154, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "when launching the application";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(50, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(36, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "&Open ";
            this.cboOptionGeneralAvailableTools.BackColor = Color.White;
            this.cboOptionGeneralAvailableTools.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOptionGeneralAvailableTools.FormattingEnabled = true;
            this.cboOptionGeneralAvailableTools.IntegralHeight = false;
            this.cboOptionGeneralAvailableTools.Location = new Point(92, 69);
            this.cboOptionGeneralAvailableTools.Name = "cboOptionGeneralAvailableTools";
            this.cboOptionGeneralAvailableTools.Size = new Size(143, 21);
            this.cboOptionGeneralAvailableTools.TabIndex = 2;
            this.toolTipOption.SetToolTip(this.cboOptionGeneralAvailableTools, "If you want to launch the \"Merge\" or \"Split\" tool when \r\nlaunching the application by default, select it here");
            this.cboOptionGeneralAvailableTools.SelectedIndexChanged += new EventHandler(this.cboOptionGeneralAvailableTools_SelectedIndexChanged);
            this.checkBoxDoNotShowStatusMessage.AutoSize = true;
            this.checkBoxDoNotShowStatusMessage.CausesValidation = false;
            this.checkBoxDoNotShowStatusMessage.Location = new Point(38, 23);
            this.checkBoxDoNotShowStatusMessage.Name = "checkBoxDoNotShowStatusMessage";
            this.checkBoxDoNotShowStatusMessage.Size = new Size(377, 17);
            this.checkBoxDoNotShowStatusMessage.TabIndex = 0;
            this.checkBoxDoNotShowStatusMessage.Text = "&Do not show the messege box that notifies the split/merge operation status";
            this.toolTipOption.SetToolTip(this.checkBoxDoNotShowStatusMessage, "Check this option to suppress the message notification \r\nat the end of \"Merge\" or \"Split\" operation\r\n");
            this.checkBoxDoNotShowStatusMessage.UseVisualStyleBackColor = true;
            this.checkBoxDoNotShowStatusMessage.CheckedChanged += new EventHandler(this.checkBoxDoNotShowStatusMessage_CheckedChanged);
            this.tabMerge.Controls.Add(this.checkBoxInsertDataInbetweenSourceFiles);
            this.tabMerge.Controls.Add(this.checkBoxIncludeOmitRowsOption);
            this.tabMerge.Controls.Add(this.checkBoxIncludeDefaultTextFileTypes);
            this.tabMerge.Controls.Add(this.checkBoxIncludeTargetFilePath);
            this.tabMerge.Controls.Add(this.checkBoxRetainLastMergeSelection);
            this.tabMerge.Controls.Add(this.label1);
            this.tabMerge.Controls.Add(this.cboMergeFileTypes);
            this.tabMerge.Location = new Point(4, 22);
            this.tabMerge.Name = "tabMerge";
            this.tabMerge.Padding = new Padding(3);
            this.tabMerge.Size = new Size(456, 392);
            this.tabMerge.TabIndex = 1;
            this.tabMerge.Text = "Merge";
            this.tabMerge.UseVisualStyleBackColor = true;
            this.checkBoxInsertDataInbetweenSourceFiles.AutoSize = true;
            this.checkBoxInsertDataInbetweenSourceFiles.Location = new Point(39, 143);
            this.checkBoxInsertDataInbetweenSourceFiles.Name = "checkBoxInsertDataInbetweenSourceFiles";
            this.checkBoxInsertDataInbetweenSourceFiles.Size = new Size(335, 17);
            this.checkBoxInsertDataInbetweenSourceFiles.TabIndex = 9;
            this.checkBoxInsertDataInbetweenSourceFiles.Text = "Include &Insert data in between source files in advanced selection ";
            this.toolTipOption.SetToolTip(this.checkBoxInsertDataInbetweenSourceFiles, "Check this option to remember any \"data inclutions\" \r\nbetween merge files");
            this.checkBoxInsertDataInbetweenSourceFiles.UseVisualStyleBackColor = true;
            this.checkBoxInsertDataInbetweenSourceFiles.CheckedChanged += new EventHandler(this.checkBoxInsertDataInbetweenSourceFiles_CheckedChanged);
            this.checkBoxIncludeOmitRowsOption.AutoSize = true;
            this.checkBoxIncludeOmitRowsOption.Location = new Point(39, 122);
            this.checkBoxIncludeOmitRowsOption.Name = "checkBoxIncludeOmitRowsOption";
            this.checkBoxIncludeOmitRowsOption.Size = new Size(286, 17);
            this.checkBoxIncludeOmitRowsOption.TabIndex = 8;
            this.checkBoxIncludeOmitRowsOption.Text = "Include &Omitting first/last #N rows advanced selections";
            this.toolTipOption.SetToolTip(this.checkBoxIncludeOmitRowsOption, "Check this option to retain the last\r\n \"Exclude first/last # rows\" selections");
            this.checkBoxIncludeOmitRowsOption.UseVisualStyleBackColor = true;
            this.checkBoxIncludeOmitRowsOption.CheckedChanged += new EventHandler(this.checkBoxIncludeOmitRowsOption_CheckedChanged);
            this.checkBoxIncludeDefaultTextFileTypes.AutoSize = true;
            this.checkBoxIncludeDefaultTextFileTypes.Location = new Point(39, 99);
            this.checkBoxIncludeDefaultTextFileTypes.Name = "checkBoxIncludeDefaultTextFileTypes";
            this.checkBoxIncludeDefaultTextFileTypes.Size = new Size(283, 17);
            this.checkBoxIncludeDefaultTextFileTypes.TabIndex = 7;
            this.checkBoxIncludeDefaultTextFileTypes.Text = "Include default text file &extensions in the advanced tab";
            this.toolTipOption.SetToolTip(this.checkBoxIncludeDefaultTextFileTypes, "Check this option to remember the Text file extensions\r\n used to filter the files during the last merge operation");
            this.checkBoxIncludeDefaultTextFileTypes.UseVisualStyleBackColor = true;
            this.checkBoxIncludeDefaultTextFileTypes.CheckedChanged += new EventHandler(this.checkBoxIncludeDefaultTextFileTypes_CheckedChanged);
            this.checkBoxIncludeTargetFilePath.AutoSize = true;
            this.checkBoxIncludeTargetFilePath.Location = new Point(39, 76);
            this.checkBoxIncludeTargetFilePath.Name = "checkBoxIncludeTargetFilePath";
            this.checkBoxIncludeTargetFilePath.Size = new Size(201, 17);
            this.checkBoxIncludeTargetFilePath.TabIndex = 6;
            this.checkBoxIncludeTargetFilePath.Text = "Include &target file path (  Merged file )";
            this.toolTipOption.SetToolTip(this.checkBoxIncludeTargetFilePath, "Check this option to retain the \"Target Merge file path\"");
            this.checkBoxIncludeTargetFilePath.UseVisualStyleBackColor = true;
            this.checkBoxIncludeTargetFilePath.CheckedChanged += new EventHandler(this.checkBoxIncludeTargetFilePath_CheckedChanged);
            this.checkBoxRetainLastMergeSelection.AutoSize = true;
            this.checkBoxRetainLastMergeSelection.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.checkBoxRetainLastMergeSelection.Location = new Point(17, 50);
            this.checkBoxRetainLastMergeSelection.Name = "checkBoxRetainLastMergeSelection";
            this.checkBoxRetainLastMergeSelection.Size = new Size(207, 20);
            this.checkBoxRetainLastMergeSelection.TabIndex = 5;
            this.checkBoxRetainLastMergeSelection.Text = "&Retain last merge settings";
            this.toolTipOption.SetToolTip(this.checkBoxRetainLastMergeSelection, "Check this option to retain the merge settings \r\nduring the last merge operation");
            this.checkBoxRetainLastMergeSelection.UseVisualStyleBackColor = true;
            this.checkBoxRetainLastMergeSelection.CheckedChanged += new EventHandler(this.checkBoxRetainLastMergeSelection_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "&Default merge file &type ";
            this.cboMergeFileTypes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMergeFileTypes.FormattingEnabled = true;
            this.cboMergeFileTypes.ItemHeight = 13;
            this.cboMergeFileTypes.Location = new Point(155, 15);
            this.cboMergeFileTypes.Name = "cboMergeFileTypes";
            this.cboMergeFileTypes.Size = new Size(132, 21);
            this.cboMergeFileTypes.TabIndex = 20;
            this.toolTipOption.SetToolTip(this.cboMergeFileTypes, "Select the \"merge Type\".\r\nCurrently only Text File Merge is supported");
            this.cboMergeFileTypes.SelectedIndexChanged += new EventHandler(this.cboMergeFileTypes_SelectedIndexChanged);
            this.tabSplit.Controls.Add(this.checkBoxIncludeSplitOptions);
            this.tabSplit.Controls.Add(this.checkBoxIncludeTargetFolderPath);
            this.tabSplit.Controls.Add(this.checkBoxIncludeSourceFilePath);
            this.tabSplit.Controls.Add(this.checkBoxRetainLastSplitSettings);
            this.tabSplit.Location = new Point(4, 22);
            this.tabSplit.Name = "tabSplit";
            this.tabSplit.Size = new Size(456, 392);
            this.tabSplit.TabIndex = 2;
            this.tabSplit.Text = "Split";
            this.tabSplit.UseVisualStyleBackColor = true;
            this.checkBoxIncludeSplitOptions.AutoSize = true;
            this.checkBoxIncludeSplitOptions.Location = new Point(59, 88);
            this.checkBoxIncludeSplitOptions.Name = "checkBoxIncludeSplitOptions";
            this.checkBoxIncludeSplitOptions.Size = new Size(224, 17);
            this.checkBoxIncludeSplitOptions.TabIndex = 13;
            this.checkBoxIncludeSplitOptions.Text = "Include split &by ( file chuncks OR file size )";
            this.toolTipOption.SetToolTip(this.checkBoxIncludeSplitOptions, "Check this option to remember the split size options\r\n ");
            this.checkBoxIncludeSplitOptions.UseVisualStyleBackColor = true;
            this.checkBoxIncludeSplitOptions.CheckedChanged += new EventHandler(this.checkBoxIncludeSplitOptions_CheckedChanged);
            this.checkBoxIncludeTargetFolderPath.AutoSize = true;
            this.checkBoxIncludeTargetFolderPath.Location = new Point(59, 65);
            this.checkBoxIncludeTargetFolderPath.Name = "checkBoxIncludeTargetFolderPath";
            this.checkBoxIncludeTargetFolderPath.Size = new Size(301, 17);
            this.checkBoxIncludeTargetFolderPath.TabIndex = 12;
            this.checkBoxIncludeTargetFolderPath.Text = "Include target &folder path (  where the split files are saved )";
            this.toolTipOption.SetToolTip(this.checkBoxIncludeTargetFolderPath, "Check this option to retain the \"Target Split folder\"");
            this.checkBoxIncludeTargetFolderPath.UseVisualStyleBackColor = true;
            this.checkBoxIncludeTargetFolderPath.CheckedChanged += new EventHandler(this.checkBoxIncludeTargetFolderPath_CheckedChanged);
            this.checkBoxIncludeSourceFilePath.AutoSize = true;
            this.checkBoxIncludeSourceFilePath.Location = new Point(59, 42);
            this.checkBoxIncludeSourceFilePath.Name = "checkBoxIncludeSourceFilePath";
            this.checkBoxIncludeSourceFilePath.Size = new Size(234, 17);
            this.checkBoxIncludeSourceFilePath.TabIndex = 11;
            this.checkBoxIncludeSourceFilePath.Text = "Include source file &path ( The file to be split )";
            this.toolTipOption.SetToolTip(this.checkBoxIncludeSourceFilePath, "Check this option to retain the \"Source Split file path\"");
            this.checkBoxIncludeSourceFilePath.UseVisualStyleBackColor = true;
            this.checkBoxIncludeSourceFilePath.CheckedChanged += new EventHandler(this.checkBoxIncludeSourceFilePath_CheckedChanged);
            this.checkBoxRetainLastSplitSettings.AutoSize = true;
            this.checkBoxRetainLastSplitSettings.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.checkBoxRetainLastSplitSettings.Location = new Point(21, 16);
            this.checkBoxRetainLastSplitSettings.Name = "checkBoxRetainLastSplitSettings";
            this.checkBoxRetainLastSplitSettings.Size = new Size(192, 20);
            this.checkBoxRetainLastSplitSettings.TabIndex = 10;
            this.checkBoxRetainLastSplitSettings.Text = "Retain last &split settings";
            this.toolTipOption.SetToolTip(this.checkBoxRetainLastSplitSettings, "Check this option to retain the split settings \r\nduring the last \"Split\" operation");
            this.checkBoxRetainLastSplitSettings.UseVisualStyleBackColor = true;
            this.checkBoxRetainLastSplitSettings.CheckedChanged += new EventHandler(this.checkBoxRetainLastSplitSettings_CheckedChanged);
            this.cmdApply.Location = new Point(401, 441);
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Size = new Size(75, 23);
            this.cmdApply.TabIndex = 15;
            this.cmdApply.Text = "&Apply";
            this.cmdApply.UseVisualStyleBackColor = true;
            this.cmdApply.Click += new EventHandler(this.cmdApply_Click);
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(316, 441);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(75, 23);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.cmdOK.Location = new Point(235, 441);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(75, 23);
            this.cmdOK.TabIndex = 14;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.toolTipOption.AutoPopDelay = 5000;
            this.toolTipOption.InitialDelay = 1000;
            this.toolTipOption.IsBalloon = true;
            this.toolTipOption.ReshowDelay = 2000;
            base.AcceptButton = this.cmdOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cmdCancel;
            base.ClientSize = new Size(488, 466);
            base.Controls.Add(this.cmdOK);
            base.Controls.Add(this.cmdCancel);
            base.Controls.Add(this.cmdApply);
            base.Controls.Add(this.tabOptions);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Options";
            base.ShowInTaskbar = false;
            this.Text = "Options";
            base.Load += new EventHandler(this.Options_Load);
            this.tabOptions.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabMerge.ResumeLayout(false);
            this.tabMerge.PerformLayout();
            this.tabSplit.ResumeLayout(false);
            this.tabSplit.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Walks the else-if chain and stops at the first stored value that differs from its
        /// control. For example, if only RetainSplitBy differs, every earlier branch fails and the
        /// last one sets true. It returns false when all twelve match, and also when a read throws,
        /// because the catch leaves bChanged false. The ctl argument is not used.
        /// </summary>
        private bool isOptionChanged(Control ctl)
        {
            bool bChanged = false;
            try
            {
                if (DTInfo.coptionObj.DontShowMessageBox != this.checkBoxDoNotShowStatusMessage.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.DefaultApplicationToLaunch != this.cboOptionGeneralAvailableTools.Text)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.DefaultMergeFileType != this.cboMergeFileTypes.Text)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainLastMergeSettings != this.checkBoxRetainLastMergeSelection.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainMergeTargetFilePath != this.checkBoxIncludeTargetFilePath.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainMergeTextFileExtentions != this.checkBoxIncludeDefaultTextFileTypes.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainMergeOmitFirstLastRows != this.checkBoxIncludeOmitRowsOption.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainMergeInsertDataBetweenFiles != this.checkBoxInsertDataInbetweenSourceFiles.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainLastSplitSettings != this.checkBoxRetainLastSplitSettings.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainSourceFilePath != this.checkBoxIncludeSourceFilePath.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainTargetFolderPath != this.checkBoxIncludeTargetFolderPath.Checked)
                {
                    bChanged = true;
                }
                else if (DTInfo.coptionObj.RetainSplitBy != this.checkBoxIncludeSplitOptions.Checked)
                {
                    bChanged = true;
                }
            }
            catch (Exception exception)
            {
            }
            return bChanged;
        }

        /// <summary>
        /// Copies the twelve stored values into the controls. Each assignment can fire that
        /// control's change handler while later controls still hold their old values. If one
        /// assignment throws, the remaining assignments are skipped without any notice.
        /// </summary>
        private void loadOptions(COptions coptionObj)
        {
            try
            {
                this.checkBoxDoNotShowStatusMessage.Checked = coptionObj.DontShowMessageBox;
                // Setting Text on a DropDownList combo box selects the item with matching text.
                // The items therefore have to be added before this runs, which Initialise does.
                this.cboMergeFileTypes.Text = coptionObj.DefaultMergeFileType;
                this.cboOptionGeneralAvailableTools.Text = coptionObj.DefaultApplicationToLaunch;
                this.checkBoxRetainLastMergeSelection.Checked = coptionObj.RetainLastMergeSettings;
                this.checkBoxInsertDataInbetweenSourceFiles.Checked = coptionObj.RetainMergeInsertDataBetweenFiles;
                this.checkBoxIncludeOmitRowsOption.Checked = coptionObj.RetainMergeOmitFirstLastRows;
                this.checkBoxIncludeTargetFilePath.Checked = coptionObj.RetainMergeTargetFilePath;
                this.checkBoxIncludeDefaultTextFileTypes.Checked = coptionObj.RetainMergeTextFileExtentions;
                this.checkBoxRetainLastSplitSettings.Checked = coptionObj.RetainLastSplitSettings;
                this.checkBoxIncludeSourceFilePath.Checked = coptionObj.RetainSourceFilePath;
                this.checkBoxIncludeSplitOptions.Checked = coptionObj.RetainSplitBy;
                this.checkBoxIncludeTargetFolderPath.Checked = coptionObj.RetainTargetFolderPath;
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// With a null obj, bEnableDisable is used as given. With any sender, the flag is ignored
        /// and the comparison result decides. Both buttons always end up in the same state.
        /// </summary>
        private void setOK_ApplyButtons(object obj, bool bEnableDisable)
        {
            bool bEnable = bEnableDisable;
            if (null != obj)
            {
                bEnable = this.isOptionChanged((Control)obj);
            }
            this.cmdApply.Enabled = bEnable;
            this.cmdOK.Enabled = bEnable;
        }

        /// <summary>
        /// This is the reverse of loadOptions and covers the same twelve properties. A new setting
        /// needs matching lines here, in loadOptions and in isOptionChanged, plus a change handler.
        /// If an assignment throws, the later ones are skipped and the caller still saves the
        /// partly updated object.
        /// </summary>
        private void setOptions(COptions coptionObj)
        {
            try
            {
                coptionObj.DontShowMessageBox = this.checkBoxDoNotShowStatusMessage.Checked;
                coptionObj.DefaultMergeFileType = this.cboMergeFileTypes.Text;
                coptionObj.DefaultApplicationToLaunch = this.cboOptionGeneralAvailableTools.Text;
                coptionObj.RetainLastMergeSettings = this.checkBoxRetainLastMergeSelection.Checked;
                coptionObj.RetainMergeInsertDataBetweenFiles = this.checkBoxInsertDataInbetweenSourceFiles.Checked;
                coptionObj.RetainMergeOmitFirstLastRows = this.checkBoxIncludeOmitRowsOption.Checked;
                coptionObj.RetainMergeTargetFilePath = this.checkBoxIncludeTargetFilePath.Checked;
                coptionObj.RetainMergeTextFileExtentions = this.checkBoxIncludeDefaultTextFileTypes.Checked;
                coptionObj.RetainLastSplitSettings = this.checkBoxRetainLastSplitSettings.Checked;
                coptionObj.RetainSourceFilePath = this.checkBoxIncludeSourceFilePath.Checked;
                coptionObj.RetainSplitBy = this.checkBoxIncludeSplitOptions.Checked;
                coptionObj.RetainTargetFolderPath = this.checkBoxIncludeTargetFolderPath.Checked;
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Runs once per form instance, after the handle exists, so the combo items are not added
        /// twice.
        /// </summary>
        private void Options_Load(object sender, EventArgs e)
        {
            this.Initialise();
        }

        private void Initialise()
        {
            // These items are the only choices, since both combo boxes use DropDownList style.
            this.cboMergeFileTypes.Items.Add(DTInfo.MERGE_FILE_TYPE_RETAIN_KEEP_LAST_SETTING);
            this.cboMergeFileTypes.Items.Add(DTInfo.MERGE_FILE_TEXT_FILES);
            // Setting index 0 gives each combo a default before loadOptions replaces its text. It
            // also fires SelectedIndexChanged, which runs a comparison against the stored values.
            this.cboMergeFileTypes.SelectedIndex = 0;
            this.cboOptionGeneralAvailableTools.Items.Add(DTInfo.APP_MODULE_NONE);
            this.cboOptionGeneralAvailableTools.Items.Add(DTInfo.APP_MODULE_MERGE);
            this.cboOptionGeneralAvailableTools.Items.Add(DTInfo.APP_MODULE_SPLIT);
            this.cboOptionGeneralAvailableTools.SelectedIndex = 0;
            // The change events fired during loading may briefly enable OK and Apply, because some
            // controls have not been loaded yet.
            this.loadOptions(DTInfo.coptionObj);
            // Passing null with false forces both buttons off after loading, whatever the
            // intermediate events set. An unedited dialog therefore cannot be saved.
            this.setOK_ApplyButtons(null, false);
        }
    }
}
