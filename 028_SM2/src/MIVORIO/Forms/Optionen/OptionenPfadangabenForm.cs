/*
 * Edits four optional folder paths in the option settings; each path pairs a check box that
 * enables it with a text field whose button opens a folder browser. ToUI copies the model's
 * numbered integer flags and path strings into the controls, then runs each check box handler so
 * enabled state and text match the flags. FromUI copies them back, and SaveModel passes the
 * options to the shared Optionen service. Unchecking a box clears its path text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Forms.Optionen
{
    /// <summary>
    /// Form class for OptionenPfadangaben
    /// </summary>
	internal partial class OptionenPfadangabenForm : ModelControlBase<OptionConfigModel>
	{
	    /// <summary>
	    /// Resolved from the container once per form instance; only SaveModel uses it.
	    /// </summary>
	    private readonly SM2.BIZ.Optionen _optionen = Bootstrapper.GetInstance<SM2.BIZ.Optionen>();

        /// <summary>
        /// Erstellt ein neues OptionenPfadangabenForm Objekt
        /// </summary>
		public OptionenPfadangabenForm()
		{
			InitializeComponent();
			// All four path fields start disabled; ToUI later enables those whose flag is set.
			buttonEditDTA.Enabled = buttonEditExpFibu.Enabled = buttonEditExpPers.Enabled = buttonEditImpVor.Enabled = false;
		}

        public override void ClearFocus()
		{
			checkEditDTA.Focus();
		}

        public override void FromUI(OptionConfigModel model)
		{
			// Convert.ToInt32 of a bool stores 1 for checked and 0 for unchecked.
			model.Optionen.pfad1aktiv = Convert.ToInt32(checkEditDTA.Checked);
			model.Optionen.pfad2aktiv = Convert.ToInt32(checkEditImpVor.Checked);
			model.Optionen.pfad3aktiv = Convert.ToInt32(checkEditExpPers.Checked);
			model.Optionen.pfad4aktiv = Convert.ToInt32(checkEditExpFibu.Checked);
			model.Optionen.pfad1 = buttonEditDTA.Text;
			model.Optionen.pfad2 = buttonEditImpVor.Text;
			model.Optionen.pfad3 = buttonEditExpPers.Text;
			model.Optionen.pfad4 = buttonEditExpFibu.Text;
		}

        public override void ToUI(OptionConfigModel model)
		{
			// Convert.ToBoolean treats any nonzero flag as checked, so 2 gives true and 0 gives
			// false.
			checkEditDTA.Checked = Convert.ToBoolean(model.Optionen.pfad1aktiv);
			checkEditImpVor.Checked = Convert.ToBoolean(model.Optionen.pfad2aktiv);
			checkEditExpPers.Checked = Convert.ToBoolean(model.Optionen.pfad3aktiv);
			checkEditExpFibu.Checked = Convert.ToBoolean(model.Optionen.pfad4aktiv);
			buttonEditDTA.Text = model.Optionen.pfad1;
			buttonEditImpVor.Text = model.Optionen.pfad2;
			buttonEditExpPers.Text = model.Optionen.pfad3;
			buttonEditExpFibu.Text = model.Optionen.pfad4;
			// The handlers are called directly because setting Checked to its current value may
			// not raise CheckedChanged. They read only the controls, so null arguments are
			// harmless. They run after the texts are set, so an inactive flag clears any loaded
			// path.
			checkEditDTA_CheckedChanged(null, null);
			checkEditImpVor_CheckedChanged(null, null);
			checkEditExpPers_CheckedChanged(null, null);
			checkEditExpFibu_CheckedChanged(null, null);
		}

        public override bool ValidateUI()
		{
			// Always accepts; paths are not checked for existence or emptiness.
			return true;
		}

        public override void SaveModel(OptionConfigModel model)
		{
            _optionen.Save(model.Optionen);
		}

		private void checkEditDTA_CheckedChanged(object sender, EventArgs e) 
		{
			buttonEditDTA.Enabled = checkEditDTA.Checked;
			// Clearing on uncheck means FromUI takes no path from an inactive field.
			if (!checkEditDTA.Checked)
				buttonEditDTA.Text = null;
		}

		private void checkEditImpVor_CheckedChanged(object sender, EventArgs e)
		{
			buttonEditImpVor.Enabled = checkEditImpVor.Checked;
			if (!checkEditImpVor.Checked)
				buttonEditImpVor.Text = null;
		}

		private void checkEditExpPers_CheckedChanged(object sender, EventArgs e)
		{
			buttonEditExpPers.Enabled = checkEditExpPers.Checked;
			if (!checkEditExpPers.Checked)
				buttonEditExpPers.Text = null;
		}

		private void checkEditExpFibu_CheckedChanged(object sender, EventArgs e)
		{
			buttonEditExpFibu.Enabled = checkEditExpFibu.Checked;
			if (!checkEditExpFibu.Checked)
				buttonEditExpFibu.Text = null;
		}

        private void buttonEditDTA_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
	        OpenFolderDialog(buttonEditDTA);
        }

        private void buttonEditImpVor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
	        OpenFolderDialog(buttonEditImpVor);
        }

        private void buttonEditExpPers_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
	        OpenFolderDialog(buttonEditExpPers);
        }

        private void buttonEditExpFibu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
	        OpenFolderDialog(buttonEditExpFibu);
        }

		private void OpenFolderDialog(Control button)
        {
	        // The browser starts in the user's profile folder, not at the field's current path.
	        var dialog = new FolderBrowserDialog
	        {
		        Description = Properties.Resources.OptionenPfadangaben_Pfad,
		        SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)
	        };

	        // On cancel the field keeps its text. The Control parameter lets any of the four
	        // fields receive the chosen path.
	        if (dialog.ShowDialog(this) == DialogResult.OK)
		        button.Text = dialog.SelectedPath;
        }
	}
}
