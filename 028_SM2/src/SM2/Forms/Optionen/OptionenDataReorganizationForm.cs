/*
 * Rebuilds calculation data for the employees picked in the multi-selector, limited either to one
 * year or to one pay run, depending on the radio group. The radio group's index is cast to the
 * Type enum. Its change handler enables only the input that matches, and ValidateUI uses that
 * Enabled state to decide which input must be filled. The execute button hands the work to
 * UIAction with ValidateUI as its check and a two-bar wait form. The restorer's two progress
 * callbacks forward position, maximum and text to that wait form.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.UserControls;
using XtraUserControlLL1 = CommonsUI.UserControls.XtraUserControlLL;

namespace SM2.Forms.Optionen
{
    internal partial class OptionenDataReorganizationForm : ModelControlBase<OptionConfigModel>
    {
        #region edit here

        /// <summary>
        /// Values must follow the order of the radio group items, because the selected index is
        /// cast straight to this enum.
        /// </summary>
        private enum Type
        {
            Jahr = 0,
            Lohnlauf = 1
        }

        #endregion

        public OptionenDataReorganizationForm()
        {
            InitializeComponent();
            this.xtraUserControlLL1.FilterMode = XtraUserControlLL1.ShowMode.ClosedOnly;

         
            // Index 0 maps to Type.Jahr, so the page opens in year mode.
            radioGroup1.SelectedIndex = 0;
        }

        public override void ClearFocus()
        {
            labelControlInfo.Focus();
        }

        private void simpleButtonExecute_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Properties.Resources.DataReorganizationForm_simpleButtonExecute_Click_Data_reorganisieren,
                    args =>
                    {
                        JahrBerKoordRestorer jahrBerRestorer = null;
                        switch ( (Type)Convert.ToInt32(radioGroup1.SelectedIndex) )
                        {
                            case Type.Jahr:
                                // If the year text does not parse, jahrBerRestorer stays null and
                                // the ?. call below skips the whole restore without any message.
                                if ( Int32.TryParse(xtraUserControlJahrSelektion21.Value.jahr, out int jahr) )
                                {
                                    jahrBerRestorer = new JahrBerKoordRestorer
                                    {
                                        Year = jahr
                                        , MitarbeiterKeys = mitarbeiterSelectorMulti1.Selected
                                    };
                                }
                                break;
                            case Type.Lohnlauf:
                                jahrBerRestorer = new JahrBerKoordRestorer
                                {
                                    Lohnlauf = xtraUserControlLL1.GetValue()
                                    , MitarbeiterKeys = mitarbeiterSelectorMulti1.Selected
                                };
                                break;
                            default:
                                // Reached only for an index with no enum member, such as -1 when
                                // nothing is selected.
                                throw new ArgumentOutOfRangeException();
                        }
                        // The outer callback drives the secondary bar and the chained one drives
                        // the main bar. Both write the same description, so the most recent call
                        // from either one is what shows. Restore is chained last, after both
                        // callbacks are registered.
                        jahrBerRestorer?.OverallProgressAction( ( pos, max, text ) =>
                                {
                                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetSecondaryProgressBarMaxValue, max);
                                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetSecondaryProgressBarCurrentValue, pos);
                                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetWaitFormDescription, text);
                                } )
                                 .ProgressAction( ( pos, max, text ) =>
                                {
                                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetProgressBarMaxValue, max);
                                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetProgressBarCurrentValue, pos);
                                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetWaitFormDescription, text);
                                } )
                                 .Restore();
                        return;
                    })
              .Validate(args => ValidateUI())
              .WaitForm(typeof(WaitFormDoubleProgBars))
              .Execute();
        }

        /// <summary>
        /// Only the enabled input is checked, and the check stops at the first failure after
        /// setting that control's ErrorText. A pay run value of 0 or less counts as no selection.
        /// The employee selection is not checked here.
        /// </summary>
        public override bool ValidateUI()
        {
            //Radiogroup Lohnlauf
            if ( xtraUserControlLL1.Enabled && xtraUserControlLL1.GetValue() <= 0 )
            {
                xtraUserControlLL1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false;
            }

            //Radiogroup Jahr
            if ( xtraUserControlJahrSelektion21.Enabled && xtraUserControlJahrSelektion21.Value == null )
            {
                xtraUserControlJahrSelektion21.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false;
            }

            return true;
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same index-to-enum cast as the execute handler, so exactly one input ends
            // up enabled for a valid index. For -1, neither is enabled.
            var radioGroupSelect = (Type) Convert.ToInt32(radioGroup1.SelectedIndex);

            xtraUserControlLL1.Enabled = (Type.Lohnlauf == radioGroupSelect);

            xtraUserControlJahrSelektion21.Enabled = radioGroupSelect == Type.Jahr;
        }
    }
}
