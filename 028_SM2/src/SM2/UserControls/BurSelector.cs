/*
 * Chooses a BUR workplace (sal_bur) for a position: a drop-down of the company's workplaces. Selected is the
 * chosen BUR_ID, SelectedBur its data; IsValid reports a missing choice or a workplace without a place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.UserControls
{
    public class BurSelector : UserControlBase
    {
        private readonly LookUpEdit _lookUpEdit;
        private List<Burstruct> _burs = new List<Burstruct>();

        public BurSelector()
        {
            _lookUpEdit = new LookUpEdit { Dock = System.Windows.Forms.DockStyle.Fill, Name = "lookUpEditBur" };
            _lookUpEdit.Properties.DisplayMember = nameof(Burstruct.Name);
            _lookUpEdit.Properties.ValueMember = nameof(Burstruct.BUR_ID);
            _lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(nameof(Burstruct.Nr)));
            _lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(nameof(Burstruct.Name)));
            _lookUpEdit.Properties.NullText = string.Empty;
            _lookUpEdit.EditValueChanged += OnModified;
            Controls.Add(_lookUpEdit);
            Height = _lookUpEdit.Height;
            Load += (s, e) =>
            {
                if (DesignMode) return;
                var selected = Selected;
                _burs = new BUR().DataList();
                _lookUpEdit.Properties.DataSource = _burs;
                Selected = selected;
            };
        }

        public string ErrorText
        {
            get => _lookUpEdit.ErrorText;
            set => _lookUpEdit.ErrorText = value;
        }

        /// <summary>The BUR_ID of the chosen workplace, null without one.</summary>
        [DefaultValue(null)]
        public int? Selected
        {
            get => _lookUpEdit.EditValue == null || _lookUpEdit.EditValue is DBNull ? (int?)null : Convert.ToInt32(_lookUpEdit.EditValue);
            set => _lookUpEdit.EditValue = value;
        }

        /// <summary>The chosen workplace; setting it chooses the workplace with its BUR_ID.</summary>
        [Browsable(false), DefaultValue(null)]
        public Burstruct SelectedBur
        {
            get
            {
                var id = Selected;
                if (id == null) return null;
                if (_burs.Count == 0 && !DesignMode) _burs = new BUR().DataList();
                return _burs.FirstOrDefault(x => x.BUR_ID == id.Value);
            }
            set => Selected = value?.BUR_ID;
        }

        public bool ReadOnly
        {
            get => _lookUpEdit.Properties.ReadOnly;
            set => _lookUpEdit.Properties.ReadOnly = value;
        }

        /// <summary>A workplace must be chosen and have a place (its address goes into the statistics).</summary>
        public bool IsValid(out string error)
        {
            var bur = SelectedBur;
            if (bur == null)
            {
                error = Resources.BurSelector_IsValid_BUR_fehlt;
                return false;
            }
            if (bur.PLZOrt_ID <= 0)
            {
                error = Resources.BurSelector_IsValid_Kein_Ortschaft_auf_BUR_gesetzt;
                return false;
            }
            error = null;
            return true;
        }
    }
}
