/*
 * Shows one message with its reference, creation date, title, optional description and one layout
 * group per section, then waits for the user to confirm or cancel. The constructor copies the view
 * model's header fields into labels and asks the injected factory for each section's group. The OK
 * handler calls the view model's Validate and closes the form only when it passes; otherwise it
 * shows the error label and the form stays open.
 */
using DevExpress.XtraEditors;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.Properties;
using Payroll.Brirelio.Dialog.ViewModels;
using System;
using System.Windows.Forms;

namespace Payroll.Brirelio.Dialog.Controls
{
    /// <summary>
    /// Represent ELM dialog control member.
    /// </summary>
    public partial class BrirelioDialog : XtraForm
    {
        private readonly ElmDialogViewModel _viewModel;

        public BrirelioDialog()
        {
            InitializeComponent();
            simpleButtonOk.Focus();
            labelControlError.Visible = false;
        }

        /// <summary>
        /// Represent ELM dialog control member with dependency injection.
        /// </summary>
        /// <param name="viewModel"></param>
        public BrirelioDialog(ElmDialogViewModel viewModel, ISectionControlFactory sectionControlFactory)
        {
            InitializeComponent();

            simpleButtonOk.Focus();
            // Cancel is shown only when the message expects answers, and InitializeComponent also
            // sets it as the form's CancelButton with a Cancel result.
            simpleButtonCancel.Visible = viewModel.HasAnswers;
            labelControlError.Visible = false;

            _viewModel = viewModel;

            labelStoryId.Text = string.Format(Resources.BrirelioDialog_BrirelioDialog_Story_ID___0_, viewModel.StoryID);
            labelCreationDate.Text = string.Format(Resources.BrirelioDialog_BrirelioDialog_Erstellungsdatum___0_dd_MM_yyyy_HH_mm_, _viewModel.CreationDate);

            labelControlTitle.Text = viewModel.Title;
            labelControlDescription.Text = viewModel.Description;
            if (string.IsNullOrEmpty(viewModel.Description))
            {
                labelControlDescription.Visible = false;
            }

            foreach (var section in viewModel.Sections)
            {
                var sectionGroup = sectionControlFactory.CreateLayoutGroupForSection(section);

                // The factory may return null for a section, and such a section adds nothing to
                // the dialog.
                if (sectionGroup == null)
                {
                    continue;
                }

                layoutControlGroupSections.AddGroup(sectionGroup);
            }
        }

        private void simpleButtonOk_Click_1(object sender, EventArgs e)
        {
            // The label is hidden first so that an error from an earlier failed attempt does not
            // stay on screen after a valid retry.
            labelControlError.Visible = false;

            if (!_viewModel.Validate())
            {
                labelControlError.Visible = true;
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
