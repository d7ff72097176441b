using Commons;
using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Stammdatenblatt Mitarbeiter
    /// </summary>
    public class Employee : IEmployee
    {
        #region IEmployee Member

        public int Id { get; set; }

        /// <summary>
        /// Bool_Lebenspartnerschaft_Konkubinat
        /// </summary>
        public bool InConcubinage { get; set; }

        /// <summary>
        /// Int_Sorgerecht_Konkubinat
        /// 3 Gemeinsam
        /// </summary>
        public Commons.ConcubinageCustody? ConcubinageCustody { get; set; }

        /// <summary>
        /// Int_Zivilstand
        /// 0 Ledig
        /// 1 Verh.
        /// 2 Verw.
        /// 3 Gesch.
        /// 5 Lebenspartnerschaft aufgelöst
        /// 6 Eing.Lebenspartnerschaft
        /// 7 Gerichtl.aufg.Lebenspar.
        /// </summary>
        public Commons.Zivilstand? CivilState { get; set; }

        /// <summary>
        /// Dt_Datum_Zivilstand
        /// ist z.B. die Lebenspartnerschaft eingetragen worden
        /// </summary>
        public DateTime? CivilStateValidFrom { get; set; }

        /// <summary>
        /// Str_Nachname_Lebenspartner_stjl
        /// </summary>
        public string PartnerLastName { get; set; }

        /// <summary>
        /// Str_Vorname_Lebenspartner_stjl
        /// </summary>
        public string PartnerFirstName { get; set; }

        /// <summary>
        /// Dt_Geburtsdatum_Lebenspartner
        /// </summary>
        public DateTime? PartnerBirthDate { get; set; }

        /// <summary>
        /// Str_AHV_AS_Nr_Lebenspa_stjl
        /// </summary>
        public string PartnerSocialInsuranceNr { get; set; }

        public Payroll.Model.API.IAddress PartnerHomeTown { get; set; }

        public Payroll.Model.API.IAddress PartnerWorkingAddress { get; set; }

        /// <summary>
        /// Dt_Arbeitsjahre_von
        /// </summary>
        public DateTime? PartnerActivityFrom { get; set; }

        /// <summary>
        /// Dt_Arbeitsjahre_bis
        /// </summary>
        public DateTime? PartnerActivityTill { get; set; }

        /// <summary>
        /// Dt_Aus_der_Berufsaus_v
        /// </summary>
        public DateTime? PartnerPensionFrom { get; set; }

        /// <summary>
        /// Dt_Pension_bis
        /// </summary>
        public DateTime? PartnerPensionTill { get; set; }

        /// <summary>
        /// Bool_Lebenspartner_erwerbs_stjl
        /// </summary>
        public bool PartnerWorking { get; set; }

        /// <summary>
        /// Bool_Lebenspartner_Besitzt_Stjl
        /// </summary>
        public bool PartnerPensioned { get; set; }

        /// <summary>
        /// Int_Geschlecht
        /// HOT
        /// _Geschlecht_M = 0
        /// _Geschlecht_W = 1
        /// Beider Geschlechter = 2
        /// _Geschlecht_X = 3
        /// </summary>
        public Commons.Geschlecht Gender { get; set; }

        /// <summary>
        /// Int_Schulabschluss
        /// </summary>
        public Commons.Certificate? Certificate { get; set; }

        /// <summary>
        /// Str_To_AHV_Nr
        /// </summary>
        public string SocialInsuranceNr { get; set; }

        /// <summary>
        /// Str_Kurzname_6
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Str_Pers_Nr
        /// </summary>
        public string PersNr { get; set; }

        /// <summary>
        /// Str_Nachname
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Str_Vornamen
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Int_Sprache
        /// 0 Deutsch
        /// 1 Französisch
        /// 2 Italienisch
        /// </summary>
        public Commons.Language? Language { get; set; }

        /// <summary>
        /// Dt_Geburtsdatum
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Str_eMail
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Int_Konfession
        /// 1 kath.
        /// 2 ref.
        /// 5 christkath
        /// 6 andere
        /// 7 konfessionslos
        /// Anfangswert Sortle GetFieldValue(aChosetLangType, "Str_Konfession_tb", L"0")
        /// </summary>
        public Commons.Konfession? Confession { get; set; }

        /// <summary>
        /// Int_Ort_Id_Hei
        /// </summary>
        public Payroll.Model.API.IAddress HometownAddress { get; set; }

        /// <summary>
        /// Int_Ort_Id_DTg
        /// </summary>
        public Payroll.Model.API.IAddress EmploymentDomicileAddress { get; set; }

        /// <summary>
        /// Int_Nationa_Id_stjl_1Y
        /// im MA-Stamm-Blatt neu "Herkunft"
        /// SortK GetFieldValue(aChosetLangType, "Str_Herkunft", nil, 15, 20, "???")
        /// </summary>
        public Payroll.Model.API.INationality Nationality { get; set; }

        /// <summary>
        /// Int_Aufenthalt_Typ
        /// HOT
        /// _Niedergelassen = 1
        /// _Aufenthaltsbewilligung = 2
        /// _Kurzaufenthalt = 3
        /// _Grenzgaenger = 4
        /// </summary>
        public Commons.Aufenthaltstyp? KindOfResidence { get; set; }

        /// <summary>
        /// Str_Natel
        /// </summary>
        public string MobilePhoneNumber { get; set; }

        /// <summary>
        /// Str_Telefon_privat
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// SortK GetFieldValue(aChosetLangType, "Bool_Sondereinkommen_Quel", L"0") = L"1"
        /// </summary>
        public bool SpecialGrantTaxAtSourceCode { get; set; }

        public bool IsTemplate { get; set; }

        public string ReportPwd { get; set; }

        public bool IsXBorder { get; set; }

        public string QstCountry { get; set; }

        /// <summary>
        /// Ist in der Schweiz Wohnhaft
        /// Ja = true
        /// Nein = false
        /// </summary>
        public bool IsDomicileInCH { get; set; }

        #endregion IEmployee Member

        #region Deviants

        public int? Fk_Fak { get; set; }

        #endregion Deviants

        #region object overrides

        public override string ToString()
        {
            return string.Format("Employee[Id:{0},PersNr:{1},LastName:{2},FirstName:{3}]",
                Id, PersNr, LastName, FirstName);
        }

        public override bool Equals(object obj)
        {
            if (obj != null && Id > 0)
                return this.Id.Equals(((Employee)obj).Id);

            return
                obj != null &&
                this.PersNr.Equals(((Employee)obj).PersNr) &&
                this.FirstName.Equals(((Employee)obj).FirstName) &&
                this.LastName.Equals(((Employee)obj).LastName);
        }

        public override int GetHashCode()
        {
            if (Id > 0)
                return Id.GetHashCode();

            return this.PersNr.GetHashCode() ^ this.FirstName.GetHashCode() ^ this.LastName.GetHashCode();
        }

        #endregion object overrides
    }
}
