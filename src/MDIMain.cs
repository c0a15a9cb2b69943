/*
 * Runs the main MDI window. On load it first fills the shared DTInfo option objects from two XML
 * files in the user's application data folder, then opens the default module. Every menu route and
 * the start-up route go through ShowChildForm, which keeps at most one open child per form type.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;

namespace LantaZa.RenvaLin
{
    /// <summary>
    /// The main window: an MDI container that reads the saved settings and hosts the merge and
    /// split modules.
    /// </summary>
    public partial class MDIMain : MetroForm
    {
        public MDIMain()
        {
            InitializeComponent();
        }

        private void MDIMain_Load(object sender, EventArgs e)
        {
            this.Text = CymeTroApp.BBApplicationName;

            // The same paths that Options (OK / Apply) and TextFileMerger_FormClosing write.
            DTInfo.coptionObj.LoadOptionsFromXML(System.Windows.Forms.Application.UserAppDataPath + @"\LantazaFileSplitMergePro_config.xml", DTInfo.coptionObj);
            // Both loads must finish before any child opens, because FileSplitter_Load restores
            // its fields from cBBAdvancedOptionsObj; this path is the one FileSplitter_FormClosing
            // writes.
            DTInfo.cBBAdvancedOptionsObj.LoadAdvancedSettingsFromXML(Application.UserAppDataPath + "\\AlviMex_LastSettings.xml", DTInfo.cBBAdvancedOptionsObj);

            // A value matching neither module opens no child.
            if (DTInfo.coptionObj.DefaultApplicationToLaunch == DTInfo.APP_MODULE_MERGE)
            {
                ShowChildForm(typeof(TextFileMerger));
            }
            else if (DTInfo.coptionObj.DefaultApplicationToLaunch == DTInfo.APP_MODULE_SPLIT)
            {
                ShowChildForm(typeof(FileSplitter));
            }
        }

        /// <summary>
        /// Opens the module as an MDI child, or brings it forward when it is already open.
        /// </summary>
        private void ShowChildForm(Type formType)
        {
            // Exact type equality is used, so a subclass of the module counts as a different form.
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.GetType() == formType)
                {
                    frm.Activate();
                    return;
                }
            }

            // Activator.CreateInstance needs a public parameterless constructor, which both module
            // forms have.
            Form child = (Form)Activator.CreateInstance(formType);
            // MdiParent is set before Show so the child opens inside this window.
            child.MdiParent = this;
            child.Show();
        }

        private void mnuFileMerge_Click(object sender, EventArgs e)
        {
            ShowChildForm(typeof(TextFileMerger));
        }

        private void mnuFileSplit_Click(object sender, EventArgs e)
        {
            ShowChildForm(typeof(FileSplitter));
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent raises FormClosing on each open child, so an open splitter
            // still saves its settings, without its quit prompt.
            this.Close();
        }

        private void mnuToolsOptions_Click(object sender, EventArgs e)
        {
            Options frmOptions = new Options();
            frmOptions.ShowDialog(this);
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(CymeTroApp.BBApplicationName + "\r\n" + CymeTroApp.BBCopyRightName + "\r\n\r\n" + CymeTroApp.BBAboutBoxDescription, DTInfo.APP_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
