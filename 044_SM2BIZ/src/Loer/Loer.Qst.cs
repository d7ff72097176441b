using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.QstTarifService.API.Service;
using SM2.BIZ.Dao;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Quellensteuer der Lohnerstellung: der QST-Stand der Person im Lohnlauf (die gültige Zeile von
    /// sal_mitarbQstCodeHist: pflichtig mit FK_qst &gt; 0, Tarifcode, Kanton) und der Tarif der Kantonstabellen (008,
    /// Stammdatenbank) zum monatlichen Einkommen. Ist die QST-Berechnung in den Optionen ausgeschaltet
    /// (QstBerechungInactiveKeyKey), gilt niemand als pflichtig: die QST-Lohnarten kommen dann nur aus der Vorerfassung.
    /// </summary>
    public partial class Loer
    {
        private sal_mitarbQstCodeHist _qst;
        private bool _qstGeladen;
        private readonly Dictionary<BerechnungErrors, string> _qstFehler = new Dictionary<BerechnungErrors, string>();

        /// <summary>Die QST-Zeile der Person im Lohnlauf; null, wenn sie nicht pflichtig ist oder nicht gerechnet wird.</summary>
        private sal_mitarbQstCodeHist QstStand()
        {
            if (_qstGeladen)
                return _qst;
            _qstGeladen = true;
            var person = Person;
            if (person == null || _ll == null || bool.TryParse(new ConfigDao().GetValue(ConfigKeys.QstBerechungInactiveKeyKey), out var inaktiv) && inaktiv)
                return _qst = null;
            var key = new MitarbQstCodeHistDao().GetCurrent(person.key_mitarbeiter, _ll.key_Lohnlauf)?.Id ?? 0;
            var zeile = key > 0 ? Session.GetObjectByKey<sal_mitarbQstCodeHist>(key) : null;
            return _qst = zeile != null && zeile.FK_qst > 0 ? zeile : null;
        }

        /// <summary>Ob die Person im Lohnlauf quellensteuerpflichtig ist (und die QST gerechnet wird).</summary>
        public bool QstPflichtig => QstStand() != null;

        /// <summary>Der QST-Kanton der Person (Kürzel wie in den Tariftabellen); leer, wenn keiner.</summary>
        public string QstKanton
        {
            get
            {
                var zeile = QstStand();
                if (zeile == null)
                    return string.Empty;
                if (zeile.fk_kanton is int k && Enum.IsDefined(typeof(Canton), k))
                    return ((Canton)k).ToString();
                return zeile.fk_qstort?.kt?.Trim() ?? string.Empty;
            }
        }

        /// <summary>
        /// Die Quellensteuer auf dem Einkommen <paramref name="einkommen"/> nach dem Tarif (Code und Kanton der Person,
        /// Jahr des Lohnlaufs) für das satzbestimmende Einkommen <paramref name="satzbestimmend"/>: Einkommen × Steuer-%
        /// oder, bei einem Tarif mit festem Betrag, dieser. 0 ohne Pflicht; ohne Tarif 0 und ein Fehler des Lohnlaufs.
        /// </summary>
        public double QstBetrag(double einkommen, double satzbestimmend)
        {
            var zeile = QstStand();
            if (zeile == null || einkommen <= 0)
                return 0;
            var code = zeile.QstCode?.Trim();
            var kanton = QstKanton;
            if (string.IsNullOrEmpty(kanton))
            {
                _qstFehler[BerechnungErrors.QST_Kanton_Nicht_Gefunden] = code;
                return 0;
            }
            if (string.IsNullOrEmpty(code))
            {
                _qstFehler[BerechnungErrors.Code_Not_Set] = kanton;
                return 0;
            }
            Payroll.QstTarifService.API.Model.IQstTarif tarif;
            try
            {
                if (!ioc.Bootstrapper.GetInstance<IQstTarifService>().TryGetQstTarif(Datum.Year, code, kanton, satzbestimmend, out tarif))
                    tarif = null;
            }
            catch (Exception e)
            {
                Logger.Warn(e, "QST-Tarif {0} {1} {2}", kanton, code, Datum.Year);
                tarif = null;
            }
            if (tarif == null)
            {
                _qstFehler[BerechnungErrors.Qst_Tarif_Nicht_Gefunden] = $"{kanton} {code} {Datum.Year}";
                return 0;
            }
            return tarif.Steuerpr > 0 || tarif.Steuerfr <= 0 ? einkommen * tarif.Steuerpr / 100 : tarif.Steuerfr;
        }

        /// <summary>Der Quellensteuersatz in % auf dem QST-pflichtigen Lohn des Monats (bei festem Betrag dessen Anteil).</summary>
        public double QstSatz()
        {
            var lohn = QstLohn();
            return lohn <= 0 ? 0 : QstBetrag(lohn, lohn) / lohn * 100;
        }

        /// <summary>Der bis hierher aufgelaufene QST-pflichtige Lohn (b_pflichtsteuer) der pflichtigen Person.</summary>
        public double QstLohn() => QstPflichtig ? Basis("STEUER") : 0;

        /// <summary>Die QST-Korrekturen der Person, die in diesem Lohnlauf erfasst sind: neuer minus alter Abzug.</summary>
        public double QstKorrektur()
        {
            var person = Person;
            if (person == null || _ll == null)
                return 0;
            return MitarbQSTKorrektur.Data(person.key_mitarbeiter, Session).Where(x => x.fk_lohnlauf?.key_Lohnlauf == _ll.key_Lohnlauf)
                .Sum(x => x.QSTAbzugNew - x.QSTAbzugOld);
        }

        private void QstFehlerSchreiben(int llKey)
        {
            foreach (var fehler in _qstFehler)
                _errorDao.Add(llKey, _stelle, fehler.Key, fehler.Value);
        }
    }
}
