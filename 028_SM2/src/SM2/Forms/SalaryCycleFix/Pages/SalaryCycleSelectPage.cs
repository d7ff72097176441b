/*
 * First wizard page: the user picks the target period from a list of ordered periods, or creates
 * one. The choice is written into the shared Model.SalaryCycleId that the fix page later uses.
 * Next stays disabled until a key above zero is chosen.
 */
using System;
using System.Windows.Forms;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Forms.SalaryCycleFix.Model;


// ReSharper disable LocalizableElement

namespace SM2.Forms.SalaryCycleFix.Pages
{
	public partial class SalaryCycleSelectPage : XtraUserControl, IStepPage<SalaryFixModel, XtraUserControl>
	{
		private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();

		public SalaryCycleSelectPage()
		{
			InitializeComponent();
			// Overrides the designer's All filter so only ordered periods are offered.
			xtraUserControlLL1.FilterMode = CommonsUI.UserControls.XtraUserControlLL.ShowMode.Georderte;
			xtraUserControlLL1.OnModify += (sender, args) =>
			{
				Model.SalaryCycleId = xtraUserControlLL1.GetValue();
				NextButton.Enabled = xtraUserControlLL1.GetValue() > 0;
			};
		}


		public XtraUserControl Control => this;

		public void InitializePage()
		{
		}

		public bool ValidateStep()
		{
			// Zielabrechnung muss angegeben werden!
			return xtraUserControlLL1.GetValue() > 0;
		}


		public SalaryFixModel Model { get; set; }
		public Action<bool> Busy { get; set; }

		public void OnActivated()
		{
			xtraUserControlLL1.UseDefaultLLOnly();
			xtraUserControlLL1.RefreshData();

			// Preselects the period following the current one; if none exists the control keeps
			// its old value and Next follows it.
			var nextLllKey = _lohnlaufDao.NextLL(Lohnlauf.AktuellerKey);
			if (nextLllKey > 0)
			{
				xtraUserControlLL1.SetValue(nextLllKey);
				Model.SalaryCycleId = nextLllKey;
			}

			NextButton.Enabled = xtraUserControlLL1.GetValue() > 0;
		}

		public SimpleButton NextButton => simpleButtonNext;
		public SimpleButton PreviousButton => null;

		private void simpleButtonAddLL_Click(object sender, EventArgs e)
		{
			var dlg = new AddLohnlaufDialog();
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				xtraUserControlLL1.RefreshData();
				// Once the list reloads, selects the period following the current one; if none is
				// found, selection and Next stay as they were.
				var nextLL = _lohnlaufDao.GetNextLL(Lohnlauf.AktuellerKey);
				if (nextLL != null)
				{
					xtraUserControlLL1.SetValue(nextLL.key_Lohnlauf);
					Model.SalaryCycleId = nextLL.key_Lohnlauf;
					NextButton.Enabled = true;
				}
			}
		}
	}
}
