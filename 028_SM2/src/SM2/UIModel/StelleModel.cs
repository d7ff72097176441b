/*
 * Builds a display model of one employee position from a sal_xxmitarbeiterstelle record. The
 * active flag is converted to bool, the dates and Pensum are copied, and the position and
 * department get localized labels. When a Lohnstatus number is present, it is looked up through
 * LohncodesDao in the standard company with fk_lohncode 7001, and the label of that code is shown.
 */
using System;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using Commons.API.i18n;
using Commons;

namespace SM2.UIModel
{
    internal class StelleModel
    {
        /// <summary>
        /// Resolved from Bootstrapper for each instance and used only for the Lohnstatus lookup.
        /// </summary>
        private readonly LohncodesDao _lohncodesDao = Bootstrapper.GetInstance<LohncodesDao>();

        internal StelleModel(sal_xxmitarbeiterstelle stelle)
        {
            Id = stelle.Key_MaStelle;
            Active = Convert.ToBoolean(stelle.Stelle_Aktiv);
            Eintritt = stelle.Stelle_Eintritt;
            Austritt = stelle.Stelle_Austritt;
            Pensum = stelle.Stelle_Pensum;
            Bezeichnung = I18nUtils.GetBezeichnung(stelle.FK_Stelle);
            AbteilungBezeichnung = I18nUtils.GetBezeichnung(stelle.FK_Abteilung);
            WorkingType = (WorkingType)stelle.WorkingType;

            // Without FK_Lohnstatus, no lookup is made and Lohnstatus stays null.
            if (stelle.FK_Lohnstatus != null)
            {
                var lohncode = _lohncodesDao.ByPk(new LohncodesKey() { fk_firma = Firma.StandardFirmaData(), fk_lohncode = 7001, lohncodenr = stelle.FK_Lohnstatus.Value });
                Lohnstatus = I18nUtils.GetBezeichnung(lohncode);
            }
        }

        public int Id { get; set; }
        public bool Active { get; set; }
        public DateTime? Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
        public WorkingType WorkingType { get; set; }
        public double? Pensum { get; set; }
        public string Bezeichnung { get; set; }
        public string AbteilungBezeichnung { get; set; }
        public string Lohnstatus { get; set; }
    }
}
