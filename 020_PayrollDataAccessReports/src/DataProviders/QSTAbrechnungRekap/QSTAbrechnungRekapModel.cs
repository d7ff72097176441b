/*
 * Describes one row of the withholding-tax recap report: tax location and tariff, a salary code
 * with its amount, the run, the employee, the client and contact values. Rows are plain settable
 * values. The list constructor folds several rows into one by taking every value from the first
 * row and summing Amount across all of them. ToString gives a short tag with the run date, salary
 * code and amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap
{
    public class QSTAbrechnungRekapModel
    {
        /// <summary>
        /// Leaves every property at its default: strings null, numbers 0, dates DateTime.MinValue
        /// and the nullable ints null.
        /// </summary>
        public QSTAbrechnungRekapModel()
        {
        }

        /// <summary>
        /// Merges rows into one. Example: three rows with amounts 100, 50.5 and -20 give Amount
        /// 130.5, while tariff, employee, client and every other value come from the first row, so
        /// differing values in later rows are dropped.
        /// </summary>
        public QSTAbrechnungRekapModel(List<QSTAbrechnungRekapModel> source)
        {
            // A null or empty list leaves the object as the parameterless constructor would, with
            // all defaults.
            if (source.IsNullOrEmpty()) return;
            var first = source.FirstOrDefault();
            // Covers a list whose first element is null; the later rows are then ignored too, even
            // if they hold data.
            if (first == null) return;
            QstTarif = first.QstTarif;
            QstCityKey = first.QstCityKey;
            QstZip = first.QstZip;
            QstCity = first.QstCity;
            QstState = first.QstState;
            QstCountry = first.QstCountry;
            QstChildren = first.QstChildren;
            SalCodeKey = first.SalCodeKey;
            // Amount is the only summed value and includes the first row; a null element after the
            // first makes this lambda throw NullReferenceException.
            Amount = source.Sum(x=>x.Amount);
            ParRunDate = first.ParRunDate;
            ParRunKey = first.ParRunKey;
            FK_Firma = first.FK_Firma;
            EmplKey = first.EmplKey;
            EmplNo = first.EmplNo;
            EmplNo2 = first.EmplNo2;
            EmplNo3 = first.EmplNo3;
            EmplTitleKey = first.EmplTitleKey;
            EmplTitleShort = first.EmplTitleShort;
            EmplTitle = first.EmplTitle;
            EmplSalutationKey = first.EmplSalutationKey;
            EmplSalutationShort = first.EmplSalutationShort;
            EmplSalutation = first.EmplSalutation;
            EmplName = first.EmplName;
            EmplFirstName = first.EmplFirstName;
            EmplShortName = first.EmplShortName;
            EmplBirthdate = first.EmplBirthdate;
            EmplNationalID = first.EmplNationalID;
            EmplEntranceDate = first.EmplEntranceDate;
            EmplLeaveDate = first.EmplLeaveDate;
            EmplLanguageKey = first.EmplLanguageKey;
            EmplLanguageShort = first.EmplLanguageShort;
            EmplLanguage = first.EmplLanguage;
            EmplRegisteredAt = first.EmplRegisteredAt;
            EmplRegisteredFrom = first.EmplRegisteredFrom;
            EmplModifiedAt = first.EmplModifiedAt;
            EmplModifiedFrom = first.EmplModifiedFrom;
            EmplEMail = first.EmplEMail;
            EmplMobilePhoneNo = first.EmplMobilePhoneNo;
            EmplNativeLanguageKey = first.EmplNativeLanguageKey;
            EmplNativeLanguageShort = first.EmplNativeLanguageShort;
            EmplNativeLanguage = first.EmplNativeLanguage;
            EmplInfoField1 = first.EmplInfoField1;
            EmplInfoField2 = first.EmplInfoField2;
            EmplInfoField3 = first.EmplInfoField3;
            EmplInfoField4 = first.EmplInfoField4;
            EmplInfoField5 = first.EmplInfoField5;
            EmplInfoField6 = first.EmplInfoField6;
            EmplAddress = first.EmplAddress;
            EmplAddressLine2 = first.EmplAddressLine2;
            EmplPhone1 = first.EmplPhone1;
            EmplPhone2 = first.EmplPhone2;
            EmplCityKey = first.EmplCityKey;
            EmplZIP = first.EmplZIP;
            EmplCity = first.EmplCity;
            EmplState = first.EmplState;
            EmplCountry = first.EmplCountry;
            EmplTechnicalEntrance = first.EmplTechnicalEntrance;
            QstStatePoliceNo = first.QstStatePoliceNo;
            QstCodeHistSonderfall = first.QstCodeHistSonderfall;
            ClientCaption = first.ClientCaption;
            ClientStreet = first.ClientStreet;
            ClientZip = first.ClientZip;
            ClientCity = first.ClientCity;
            UID = first.UID;
            HRNR = first.HRNR;
            Lohnverantname = first.Lohnverantname;
            Lohnverantvorname = first.Lohnverantvorname;
            Lohnveranttelefon = first.Lohnveranttelefon;
            Telefon1 = first.Telefon1;
            Telefon2 = first.Telefon2;
            Finanzverantname = first.Finanzverantname;
            Finanzverantvorname = first.Finanzverantvorname;
            Finanzveranttelefon = first.Finanzveranttelefon;
            // CHTage and Commission are taken from the first row rather than summed, unlike
            // Amount.
            CHTage = first.CHTage;
            Commission = first.Commission;
            // Nullable values are copied as they are, so a null in the first row stays null even
            // when later rows hold a value.
            TypJahresAuswertung = first.TypJahresAuswertung;
            Religion = first.Religion;
        }

        /// <summary>
        /// In a merge, QstTarif through QstChildren keep only the first row's values, whatever the
        /// other rows hold.
        /// </summary>
        public string QstTarif { get; set; }
        public int QstCityKey { get; set; }
        public string QstZip { get; set; }
        public string QstCity { get; set; }
        public string QstState { get; set; }
        public string QstCountry { get; set; }
        public int QstChildren { get; set; }
        /// <summary>
        /// SalCodeKey is printed next to Amount by ToString; when rows with different keys are
        /// merged, the first key is kept while all their amounts are added.
        /// </summary>
        public int SalCodeKey { get; set; }
        public Double Amount { get; set; }
        /// <summary>
        /// ParRunDate is the only date ToString prints, formatted as day.month.four-digit year.
        /// </summary>
        public DateTime ParRunDate { get; set; }
        public int ParRunKey { get; set; }
        public int FK_Firma { get; set; }
        /// <summary>
        /// The Empl values describe a single employee and are copied from the first row when
        /// merging.
        /// </summary>
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplNo2 { get; set; }
        public string EmplNo3 { get; set; }
        public int EmplTitleKey { get; set; }
        public string EmplTitleShort { get; set; }
        public string EmplTitle { get; set; }
        public int EmplSalutationKey { get; set; }
        public string EmplSalutationShort { get; set; }
        public string EmplSalutation { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public string EmplShortName { get; set; }
        public DateTime EmplBirthdate { get; set; }
        public string EmplNationalID { get; set; }
        public DateTime EmplEntranceDate { get; set; }
        public DateTime EmplLeaveDate { get; set; }
        public int EmplLanguageKey { get; set; }
        public string EmplLanguageShort { get; set; }
        public string EmplLanguage { get; set; }
        public DateTime EmplRegisteredAt { get; set; }
        public string EmplRegisteredFrom { get; set; }
        public DateTime EmplModifiedAt { get; set; }
        public string EmplModifiedFrom { get; set; }
        public string EmplEMail { get; set; }
        public string EmplMobilePhoneNo { get; set; }
        public int EmplNativeLanguageKey { get; set; }
        public string EmplNativeLanguageShort { get; set; }
        public string EmplNativeLanguage { get; set; }
        public string EmplInfoField1 { get; set; }
        public string EmplInfoField2 { get; set; }
        public string EmplInfoField3 { get; set; }
        public string EmplInfoField4 { get; set; }
        public string EmplInfoField5 { get; set; }
        public string EmplInfoField6 { get; set; }
        public string EmplAddress { get; set; }
        public string EmplAddressLine2 { get; set; }
        public string EmplPhone1 { get; set; }
        public string EmplPhone2 { get; set; }
        public int EmplCityKey { get; set; }
        public string EmplZIP { get; set; }
        public string EmplCity { get; set; }
        public string EmplState { get; set; }
        public string EmplCountry { get; set; }
        public DateTime EmplTechnicalEntrance { get; set; }
        public string QstStatePoliceNo { get; set; }
        /// <summary>
        /// QstCodeHistSonderfall is a plain int, 0 by default, and is copied rather than combined.
        /// </summary>
        public int QstCodeHistSonderfall { get; set; }
        /// <summary>
        /// Client, UID, HRNR and the Lohnverant and Finanzverant contact values are copied from the
        /// first row, like the employee values.
        /// </summary>
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        public string UID { get; set; }
        public string HRNR { get; set; }
        public string Lohnverantname { get; set; }
        public string Lohnverantvorname { get; set; }
        public string Lohnveranttelefon { get; set; }
        public string Telefon1 { get; set; }
        public string Telefon2 { get; set; }
        public string Finanzverantname { get; set; }
        public string Finanzverantvorname { get; set; }
        public string Finanzveranttelefon { get; set; }
        public int CHTage { get; set; }
        /// <summary>
        /// Commission is not recomputed from Amount anywhere in this class.
        /// </summary>
        public double Commission { get; set; }
        public int? TypJahresAuswertung { get; set; }
        /// <summary>
        /// Religion is nullable, so an unset value stays null rather than 0.
        /// </summary>
        public int? Religion { get; set; }

        /// <summary>
        /// Builds a compact tag of run date, SalCodeKey and Amount. No other value, not even the
        /// employee, appears in it, so rows for different employees can print the same text.
        /// </summary>
        public override string ToString()
        {
            return
                $"{nameof(QSTAbrechnungRekapModel)}[Date:{ParRunDate:dd.MM.yyyy}{nameof(SalCodeKey)}:{SalCodeKey}, {nameof(Amount)}:{Amount}]";
        }
    }
}
