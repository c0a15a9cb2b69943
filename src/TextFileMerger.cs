/*
 * The form's constructor builds its controls, and loading the form runs initialise(true) so that
 * saved settings are applied at start-up.
 */
using System;
using DevComponents.DotNetBar.Metro;

namespace LantaZa.RenvaLin
{
    public partial class TextFileMerger : MetroForm
    {
        public TextFileMerger()
        {
            InitializeComponent();
        }

        private void TextFileMerger_Load(object sender, EventArgs e)
        {
            initialise(true);
        }
    }
}
