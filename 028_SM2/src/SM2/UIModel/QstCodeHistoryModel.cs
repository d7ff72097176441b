/*
 * Flattens a sal_mitarbQstCodeHist row into a display model. Referenced payroll run, employee, QST
 * place and branch are reduced to their keys. The place's PLZ and Ort are trimmed, and the canton
 * short name comes from CantonService using the place's canton. The payroll run's date and
 * localized label are copied too. QstStatus is the localized label of the LohncodeModel passed in,
 * or empty when none is given.
 */
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.UIModel
{
    using System;
    using Commons.API.i18n;
    using Commons.Service;

    public class QstCodeHistoryModel
    {
        /// <summary>
        /// Used only by GetLohncodesDescription, and null after the parameterless constructor.
        /// </summary>
        private readonly LohncodeModel _lohncode;
        /// <summary>
        /// Resolved from Bootstrapper for every instance, including ones made with the
        /// parameterless constructor.
        /// </summary>
        private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();

        public QstCodeHistoryModel()
        {
        }

        public QstCodeHistoryModel( sal_mitarbQstCodeHist source, LohncodeModel lohncode)
        {
            // A readonly field may be reassigned in a constructor, so this resolution replaces the
            // initializer's value.
            _cantonService = Bootstrapper.GetInstance<CantonService>();
            // Must be set before GetLohncodesDescription runs a few lines below for QstStatus.
            _lohncode = lohncode;
            Id = source.Key_mitarbQst;
            Nebenerwerb = source.Nebenerwerb;
            NachzahlungAlsKorr = source.NachzahlungAlsKorr;
            FK_qst = source.FK_qst;
            CHTage = source.CHTage;
            // fk_lohnlauf and FK_Mitarbeiter are dereferenced without null checks, so the source
            // must carry both. fk_qstort and FK_Filiale may be null and then give null keys.
            fk_lohnlauf = source.fk_lohnlauf.key_Lohnlauf;
            FK_Mitarbeiter = source.FK_Mitarbeiter.key_mitarbeiter;
            fk_qstort = source.fk_qstort?.key_plzortnr;
            QstCode = source.QstCode;
            Kinder = source.Kinder;
            Sonderfall = source.Sonderfall;
            fk_kanton = source.fk_kanton;
            QstStatus = GetLohncodesDescription();
            // With no place, PLZ and Ort become null through the null-conditional operator;
            // otherwise the values pass through SecureTrim.
            PLZ = source.fk_qstort?.plz.SecureTrim();
            Ort = source.fk_qstort?.ort.SecureTrim();
            // The canton is taken from the place, not from fk_kanton. With no place, null is
            // passed to GetCantonShortName.
            Kanton = _cantonService.GetCantonShortName( source.fk_qstort?.fk_kanton);
            Abrechnungsdatum = source.fk_lohnlauf.abrechnungsdatum;
            LohnlaufBezeichung = I18nUtils.GetBezeichnung( source.fk_lohnlauf);
            PlaceOfBirth = source.PlaceOfBirth;
            CrossborderValidAsOf = source.CrossborderValidAsOf;
            TaxID= source.TaxID;
            FK_Filiale = source.FK_Filiale?.Id;
        }

        public int Id { get; set; }
        public bool Nebenerwerb { get; set; }
        public bool NachzahlungAlsKorr { get; set; }
        public int FK_qst { get; set; }
        public int? CHTage { get; set; }
        public int fk_lohnlauf { get; set; }
        public int FK_Mitarbeiter { get; set; }
        public int? fk_qstort { get; set; }
        public string QstCode { get; set; }
        public int Kinder { get; set; }
        public int Sonderfall { get; set; }
        public int? fk_kanton { get; set; }
        public string QstStatus { get; set; }
        public DateTime Abrechnungsdatum { get; set; }
        public string LohnlaufBezeichung { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Kanton { get; set; }
        public int? FK_Filiale { get; set; }
        public string PlaceOfBirth { get; set; } 
        public string TaxID { get; set; } 

        public DateTime? CrossborderValidAsOf { get; set; } 

        private string GetLohncodesDescription()
        {
            if (_lohncode == null)
            {
                return string.Empty;
            }
            return I18nUtils.GetBezeichnung(_lohncode);
        }

        /// <summary>
        /// Shows only the keys and the code, which is enough to identify a history row in logs or
        /// the debugger.
        /// </summary>
        public override string ToString()
        {
            return $"QstCodeHistoryModel[Id:{Id}, LL:{fk_lohnlauf}, Mitarbeiter:{FK_Mitarbeiter}, FK_QST:{FK_qst}, Code:{QstCode}]";
        }
    }
}
