/*
 * Edits a wage type's statistics codes, held as a comma-separated string. ToUI reads
 * model.StatistikKuerzel and ticks the matching check boxes, FromUI writes the ticked boxes back
 * in a fixed order, and SaveModel passes the model's struct to the Lohnart data access object. The
 * code boxes and checkEditStatistikNichtPflichtig share state through that box's CheckedChanged
 * handler, which clears and disables every control in panelControlStat while it is ticked. An
 * empty code string and a ticked checkEditStatistikNichtPflichtig therefore map onto each other.
 * FromUI on a cleared panel writes an empty string, and ToUI on an empty string ticks the box
 * again.
 */
using SM2.BIZ.Model;
using SM2.UIModel;
namespace SM2.Forms.Lohnarten
{
    using Commons;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using BIZ;
    using BIZ.Model;
    using BIZ.ioc;

    /// <summary>
    /// Eingabeformular für die Lohnart-Statistik.
    /// </summary>
    internal class LoaStatistikForm : ModelControlBase<LohnartModel>
    {
        /// <summary>
        /// Die Lohnart-Data-Access-Objekt.
        /// </summary>
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();

        /// <summary>
        /// Standard-Konstruktor.
        /// </summary>
        public LoaStatistikForm()
        {
            // Builds the check boxes and the panel. CheckedChanged is wired only on
            // checkEditStatistikNichtPflichtig, so the code boxes raise no handler of their own.
            this.InitializeComponent();
        }

        /// <summary>
        /// Löscht jeglichen Focus.
        /// </summary>
        public override void ClearFocus()
        {
            // Focus goes to checkEditStatistikNichtPflichtig, the one check box here whose TabStop
            // is not set to false. It also lies outside panelControlStat, so it stays enabled when
            // the panel's boxes are disabled.
            this.checkEditStatistikNichtPflichtig.Focus();
        }

        /// <summary>
        /// Überträgt die Daten vom Model ins UI.
        /// </summary>
        /// <param name="model">Model.</param>
        public override void ToUI(LohnartModel model)
        {
            string kuerzel = model.StatistikKuerzel;

            // Null, empty and whitespace-only strings all count as no codes.
            if (string.IsNullOrWhiteSpace(kuerzel))
            {
                // Setting Checked to true raises CheckedChanged when the value actually changes.
                // The handler then clears and disables every control in the panel.
                this.checkEditStatistikNichtPflichtig.Checked = true;
                // Returning here skips the parsing loop, so no code box gets ticked.
                return;
            }

            // Unticking re-enables the panel's controls through the handler, which happens before
            // the codes are applied below.
            this.checkEditStatistikNichtPflichtig.Checked = false;
            // Splitting on commas gives one entry per code; for example, "F1, K" gives "F1" and "
            // K". Boxes whose codes are not in the list keep whatever Checked state they already
            // had.
            List<string> list = kuerzel.Split(',').ToList();
            foreach (string item in list)
            {
                // Each entry can only set a box to checked. Duplicates such as "K,K" just tick the
                // same box twice.
                UpdateCheckButtons(item);
            }
        }

        /// <summary>
        /// Setzt die Checkboxen laut Kürzel.
        /// </summary>
        /// <param name="item">Kürzel.</param>
        private void UpdateCheckButtons(string item)
        {
            // Matching is exact and case-sensitive on the result of SecureTrim. An unknown code
            // such as "X" or "f1" finds no case, and since there is no default, nothing changes.
            switch (item.SecureTrim())
            {
                case "F1":
                    this.checkEditF1.Checked = true;
                    break;
                case "F2":
                    this.checkEditF2.Checked = true;
                    break;
                case "I":
                    this.checkEditI.Checked = true;
                    break;
                case "L":
                    this.checkEditL.Checked = true;
                    break;
                case "J":
                    this.checkEditJ.Checked = true;
                    break;
                case "P":
                    this.checkEditP.Checked = true;
                    break;
                case "O":
                    this.checkEditO.Checked = true;
                    break;
                case "Q":
                    this.checkEditQ.Checked = true;
                    break;
                case "Y":
                    this.checkEditY.Checked = true;
                    break;
                case "K":
                    this.checkEditK.Checked = true;
                    break;
                case "R":
                    this.checkEditR.Checked = true;
                    break;
                case "S":
                    this.checkEditS.Checked = true;
                    break;
                case "T":
                    this.checkEditT.Checked = true;
                    break;
                case "M":
                    this.checkEditM.Checked = true;
                    break;
                case "Z":
                    this.checkEditZ.Checked = true;
                    break;
                case "A1":
                    this.checkEditA1.Checked = true;
                    break;
                case "A2":
                    this.checkEditA2.Checked = true;
                    break;
                case "B":
                    this.checkEditB.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Speichert die Daten im Model.
        /// </summary>
        /// <param name="model">Model.</param>
        public override void FromUI(LohnartModel model)
        {
            // Codes are collected in a fixed order that does not depend on the order they were
            // read in. So "K,F1" loaded by ToUI is written back as "F1,K".
            List<string> items = new List<string>();
            if (this.checkEditF1.Checked)
            {
                items.Add("F1");
            }
            if (this.checkEditF2.Checked)
            {
                items.Add("F2");
            }
            if (this.checkEditI.Checked)
            {
                items.Add("I");
            }
            if (this.checkEditL.Checked)
            {
                items.Add("L");
            }
            if (this.checkEditJ.Checked)
            {
                items.Add("J");
            }
            if (this.checkEditP.Checked)
            {
                items.Add("P");
            }
            if (this.checkEditO.Checked)
            {
                items.Add("O");
            }
            if (this.checkEditQ.Checked)
            {
                items.Add("Q");
            }
            if (this.checkEditY.Checked)
            {
                items.Add("Y");
            }
            if (this.checkEditK.Checked)
            {
                items.Add("K");
            }
            if (this.checkEditR.Checked)
            {
                items.Add("R");
            }
            if (this.checkEditS.Checked)
            {
                items.Add("S");
            }
            if (this.checkEditT.Checked)
            {
                items.Add("T");
            }
            if (this.checkEditM.Checked)
            {
                items.Add("M");
            }
            if (this.checkEditZ.Checked)
            {
                items.Add("Z");
            }
            if (this.checkEditA1.Checked)
            {
                items.Add("A1");
            }
            if (this.checkEditA2.Checked)
            {
                items.Add("A2");
            }
            if (this.checkEditB.Checked)
            {
                items.Add("B");
            }

            // With no box ticked, as after the handler has cleared the panel, the join yields an
            // empty string. ToUI reads that empty string back by ticking
            // checkEditStatistikNichtPflichtig.
            model.StatistikKuerzel = string.Join(",", items);
        }

        /// <summary>
        /// Speichert die Daten in die DB.
        /// </summary>
        /// <param name="model">Model.</param>
        public override void SaveModel(LohnartModel model)
        {
            // An OriginalKey of -1 selects the call that passes true to Save.
            if (model.OriginalKey == -1)
            {
                this._lohnartDao.Save(model.GetLohnartStruct(), true);

                // Current.OriginalKey is set to the saved Key_Lohnart, so the next save of that
                // record no longer sees -1 and passes false instead.
                this.Current.OriginalKey = model.Key_Lohnart;
            }
            else if (model.OriginalKey == model.Key_Lohnart)
            {
                // This branch runs only when the key is unchanged. If OriginalKey is neither -1
                // nor equal to Key_Lohnart, this method writes nothing.
                this._lohnartDao.Save(model.GetLohnartStruct(), false);
            }
        }

        /// <summary>
        /// checkEditStatistikNichtPflichtig.CheckedChanged.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void checkEditStatistikNichtPflichtig_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only controls inside panelControlStat are touched. checkEditStatistikNichtPflichtig
            // sits on the form itself, so it never disables itself.
            if(this.checkEditStatistikNichtPflichtig.Checked)
            {
                foreach (Control cntrl in this.panelControlStat.Controls)
                {
                    // The exact type test unticks only controls whose runtime type is CheckEdit
                    // itself. Disabling below still applies to every control in the panel,
                    // whatever its type.
                    if (cntrl.GetType() == typeof(CheckEdit))
                    {
                        ((CheckEdit)cntrl).Checked = false;
                    }

                    cntrl.Enabled = false;
                }
            }
            else
            {
                // Unticking only re-enables the panel's controls. Their Checked states stay
                // cleared from when the box was ticked, so codes must be ticked again.
                foreach (Control cntrl in this.panelControlStat.Controls)
                {
                    cntrl.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on a disposing call and only when it is not null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class disposal runs in every case, whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoaStatistikForm));
            this.checkEditA2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditA1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditM = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditT = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditS = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditR = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditK = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditQ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditO = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditJ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditL = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditI = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStatistikNichtPflichtig = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlStat = new DevExpress.XtraEditors.PanelControl();
            this.checkEditB = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatistikNichtPflichtig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStat)).BeginInit();
            this.panelControlStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditA2
            // 
            resources.ApplyResources(this.checkEditA2, "checkEditA2");
            this.checkEditA2.Name = "checkEditA2";
            this.checkEditA2.Properties.AutoWidth = true;
            this.checkEditA2.Properties.Caption = resources.GetString("checkEditA2.Properties.Caption");
            this.checkEditA2.TabStop = false;
            // 
            // checkEditA1
            // 
            resources.ApplyResources(this.checkEditA1, "checkEditA1");
            this.checkEditA1.Name = "checkEditA1";
            this.checkEditA1.Properties.AutoWidth = true;
            this.checkEditA1.Properties.Caption = resources.GetString("checkEditA1.Properties.Caption");
            this.checkEditA1.TabStop = false;
            // 
            // checkEditZ
            // 
            resources.ApplyResources(this.checkEditZ, "checkEditZ");
            this.checkEditZ.Name = "checkEditZ";
            this.checkEditZ.Properties.AutoWidth = true;
            this.checkEditZ.Properties.Caption = resources.GetString("checkEditZ.Properties.Caption");
            this.checkEditZ.TabStop = false;
            // 
            // checkEditM
            // 
            resources.ApplyResources(this.checkEditM, "checkEditM");
            this.checkEditM.Name = "checkEditM";
            this.checkEditM.Properties.AutoWidth = true;
            this.checkEditM.Properties.Caption = resources.GetString("checkEditM.Properties.Caption");
            this.checkEditM.TabStop = false;
            // 
            // checkEditT
            // 
            resources.ApplyResources(this.checkEditT, "checkEditT");
            this.checkEditT.Name = "checkEditT";
            this.checkEditT.Properties.AutoWidth = true;
            this.checkEditT.Properties.Caption = resources.GetString("checkEditT.Properties.Caption");
            this.checkEditT.TabStop = false;
            // 
            // checkEditS
            // 
            resources.ApplyResources(this.checkEditS, "checkEditS");
            this.checkEditS.Name = "checkEditS";
            this.checkEditS.Properties.AutoWidth = true;
            this.checkEditS.Properties.Caption = resources.GetString("checkEditS.Properties.Caption");
            this.checkEditS.TabStop = false;
            // 
            // checkEditR
            // 
            resources.ApplyResources(this.checkEditR, "checkEditR");
            this.checkEditR.Name = "checkEditR";
            this.checkEditR.Properties.AutoWidth = true;
            this.checkEditR.Properties.Caption = resources.GetString("checkEditR.Properties.Caption");
            this.checkEditR.TabStop = false;
            // 
            // checkEditK
            // 
            resources.ApplyResources(this.checkEditK, "checkEditK");
            this.checkEditK.Name = "checkEditK";
            this.checkEditK.Properties.AutoWidth = true;
            this.checkEditK.Properties.Caption = resources.GetString("checkEditK.Properties.Caption");
            this.checkEditK.TabStop = false;
            // 
            // checkEditY
            // 
            resources.ApplyResources(this.checkEditY, "checkEditY");
            this.checkEditY.Name = "checkEditY";
            this.checkEditY.Properties.AutoWidth = true;
            this.checkEditY.Properties.Caption = resources.GetString("checkEditY.Properties.Caption");
            this.checkEditY.TabStop = false;
            // 
            // checkEditQ
            // 
            resources.ApplyResources(this.checkEditQ, "checkEditQ");
            this.checkEditQ.Name = "checkEditQ";
            this.checkEditQ.Properties.AutoWidth = true;
            this.checkEditQ.Properties.Caption = resources.GetString("checkEditQ.Properties.Caption");
            this.checkEditQ.TabStop = false;
            // 
            // checkEditO
            // 
            resources.ApplyResources(this.checkEditO, "checkEditO");
            this.checkEditO.Name = "checkEditO";
            this.checkEditO.Properties.AutoWidth = true;
            this.checkEditO.Properties.Caption = resources.GetString("checkEditO.Properties.Caption");
            this.checkEditO.TabStop = false;
            // 
            // checkEditP
            // 
            resources.ApplyResources(this.checkEditP, "checkEditP");
            this.checkEditP.Name = "checkEditP";
            this.checkEditP.Properties.AutoWidth = true;
            this.checkEditP.Properties.Caption = resources.GetString("checkEditP.Properties.Caption");
            this.checkEditP.TabStop = false;
            // 
            // checkEditJ
            // 
            resources.ApplyResources(this.checkEditJ, "checkEditJ");
            this.checkEditJ.Name = "checkEditJ";
            this.checkEditJ.Properties.AutoWidth = true;
            this.checkEditJ.Properties.Caption = resources.GetString("checkEditJ.Properties.Caption");
            this.checkEditJ.TabStop = false;
            // 
            // checkEditL
            // 
            resources.ApplyResources(this.checkEditL, "checkEditL");
            this.checkEditL.Name = "checkEditL";
            this.checkEditL.Properties.AutoWidth = true;
            this.checkEditL.Properties.Caption = resources.GetString("checkEditL.Properties.Caption");
            this.checkEditL.TabStop = false;
            // 
            // checkEditI
            // 
            resources.ApplyResources(this.checkEditI, "checkEditI");
            this.checkEditI.Name = "checkEditI";
            this.checkEditI.Properties.AutoWidth = true;
            this.checkEditI.Properties.Caption = resources.GetString("checkEditI.Properties.Caption");
            this.checkEditI.TabStop = false;
            // 
            // checkEditF2
            // 
            resources.ApplyResources(this.checkEditF2, "checkEditF2");
            this.checkEditF2.Name = "checkEditF2";
            this.checkEditF2.Properties.AutoWidth = true;
            this.checkEditF2.Properties.Caption = resources.GetString("checkEditF2.Properties.Caption");
            this.checkEditF2.TabStop = false;
            // 
            // checkEditF1
            // 
            resources.ApplyResources(this.checkEditF1, "checkEditF1");
            this.checkEditF1.Name = "checkEditF1";
            this.checkEditF1.Properties.AutoWidth = true;
            this.checkEditF1.Properties.Caption = resources.GetString("checkEditF1.Properties.Caption");
            this.checkEditF1.TabStop = false;
            // 
            // checkEditStatistikNichtPflichtig
            // 
            resources.ApplyResources(this.checkEditStatistikNichtPflichtig, "checkEditStatistikNichtPflichtig");
            this.checkEditStatistikNichtPflichtig.Name = "checkEditStatistikNichtPflichtig";
            this.checkEditStatistikNichtPflichtig.Properties.AutoWidth = true;
            this.checkEditStatistikNichtPflichtig.Properties.Caption = resources.GetString("checkEditStatistikNichtPflichtig.Properties.Caption");
            this.checkEditStatistikNichtPflichtig.CheckedChanged += new System.EventHandler(this.checkEditStatistikNichtPflichtig_CheckedChanged);
            // 
            // panelControlStat
            // 
            this.panelControlStat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlStat.Controls.Add(this.checkEditB);
            this.panelControlStat.Controls.Add(this.checkEditA2);
            this.panelControlStat.Controls.Add(this.checkEditF1);
            this.panelControlStat.Controls.Add(this.checkEditA1);
            this.panelControlStat.Controls.Add(this.checkEditF2);
            this.panelControlStat.Controls.Add(this.checkEditZ);
            this.panelControlStat.Controls.Add(this.checkEditI);
            this.panelControlStat.Controls.Add(this.checkEditM);
            this.panelControlStat.Controls.Add(this.checkEditL);
            this.panelControlStat.Controls.Add(this.checkEditT);
            this.panelControlStat.Controls.Add(this.checkEditJ);
            this.panelControlStat.Controls.Add(this.checkEditS);
            this.panelControlStat.Controls.Add(this.checkEditP);
            this.panelControlStat.Controls.Add(this.checkEditR);
            this.panelControlStat.Controls.Add(this.checkEditO);
            this.panelControlStat.Controls.Add(this.checkEditK);
            this.panelControlStat.Controls.Add(this.checkEditQ);
            this.panelControlStat.Controls.Add(this.checkEditY);
            resources.ApplyResources(this.panelControlStat, "panelControlStat");
            this.panelControlStat.Name = "panelControlStat";
            // 
            // checkEditB
            // 
            resources.ApplyResources(this.checkEditB, "checkEditB");
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.AutoWidth = true;
            this.checkEditB.Properties.Caption = resources.GetString("checkEditB.Properties.Caption");
            this.checkEditB.TabStop = false;
            // 
            // LoaStatistikForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlStat);
            this.Controls.Add(this.checkEditStatistikNichtPflichtig);
            this.Name = "LoaStatistikForm";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatistikNichtPflichtig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStat)).EndInit();
            this.panelControlStat.ResumeLayout(false);
            this.panelControlStat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Die Checkbox Z.
        /// </summary>
        private CheckEdit checkEditZ;

        /// <summary>
        /// Die Checkbox M.
        /// </summary>
        private CheckEdit checkEditM;

        /// <summary>
        /// Die Checkbox T.
        /// </summary>
        private CheckEdit checkEditT;

        /// <summary>
        /// Die Checkbox S.
        /// </summary>
        private CheckEdit checkEditS;

        /// <summary>
        /// Die Checkbox R.
        /// </summary>
        private CheckEdit checkEditR;

        /// <summary>
        /// Die Checkbox K.
        /// </summary>
        private CheckEdit checkEditK;

        /// <summary>
        /// Die Checkbox Y.
        /// </summary>
        private CheckEdit checkEditY;

        /// <summary>
        /// Die Checkbox Q.
        /// </summary>
        private CheckEdit checkEditQ;

        /// <summary>
        /// Die Checkbox O.
        /// </summary>
        private CheckEdit checkEditO;

        /// <summary>
        /// Die Checkbox P.
        /// </summary>
        private CheckEdit checkEditP;

        /// <summary>
        /// Die Checkbox J.
        /// </summary>
        private CheckEdit checkEditJ;

        /// <summary>
        /// Die Checkbox L.
        /// </summary>
        private CheckEdit checkEditL;

        /// <summary>
        /// Die Checkbox I.
        /// </summary>
        private CheckEdit checkEditI;

        /// <summary>
        /// Die Checkbox F2.
        /// </summary>
        private CheckEdit checkEditF2;

        /// <summary>
        /// Die Checkbox F1.
        /// </summary>
        private CheckEdit checkEditF1;

        /// <summary>
        /// Die Checkbox StatNichtPfli.
        /// </summary>
        private CheckEdit checkEditStatistikNichtPflichtig;

        /// <summary>
        /// Die Checkbox A2.
        /// </summary>
        private CheckEdit checkEditA2;

        /// <summary>
        /// Die Checkbox A1.
        /// </summary>
        private CheckEdit checkEditA1;

        /// <summary>
        /// Das Panel-Control.
        /// </summary>
        private PanelControl panelControlStat;

        /// <summary>
        /// Die Checkbox B.
        /// </summary>
        private CheckEdit checkEditB;
    }
}
