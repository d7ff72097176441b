using System;

namespace Payroll.DataAccess.Reports.DataProviders.FibuDetail.Model
{
    public class AggregatedFibuJournalDetail
    {
        public string EmplNo { get; set; }
        public string FibuSollNo { get; set; }
        public string FibuHabenNo { get; set; }
        public string KstSollNo { get; set; }
        public string KstHabenNo { get; set; }
        public string Employee { get; set; }
        public string FibuSoll { get; set; }
        public string FibuHaben { get; set; }
        public string KstSoll { get; set; }
        public string KstHaben { get; set; }
        public double Amount { get; set; }
        #region Tbl Employee
        /// <summary>
        /// מזהה מערכת של העובד
        /// </summary>
        public int EmplKey { get; set; }

        /// <summary>
        /// מספר עובד 2
        /// </summary>
        public string EmplNo2 { get; set; }

        /// <summary>
        /// מספר עובד 3
        /// </summary>
        public string EmplNo3 { get; set; }

        /// <summary>
        /// תואר
        /// </summary>
        public int EmplTitleKey { get; set; }

        /// <summary>
        /// תואר בקיצור
        /// </summary>
        public string EmplTitleShort { get; set; }

        /// <summary>
        /// תואר בפירוש
        /// </summary>
        public string EmplTitle { get; set; }

        /// <summary>
        /// שם פרטי קריאה מודגש
        /// </summary>
        public int EmplSalutationKey { get; set; }

        /// <summary>
        /// שם פרטי קריאה מודגש בקיצור
        /// </summary>
        public string EmplSalutationShort { get; set; }

        /// <summary>
        /// שם פרטי קריאה מודגש בפירוש
        /// </summary>
        public string EmplSalutation { get; set; }

        /// <summary>
        /// שם משפחה
        /// </summary>
        public string EmplName { get; set; }

        /// <summary>
        /// שם פרטי
        /// </summary>
        public string EmplFirstName { get; set; }

        /// <summary>
        /// שם מקוצר
        /// </summary>
        public string EmplShortName { get; set; }

        /// <summary>
        /// תאריך לידה
        /// </summary>
        public DateTime EmplBirthdate { get; set; }

        /// <summary>
        /// ת.ז
        /// </summary>
        public string EmplNationalID { get; set; }

        /// <summary>
        /// תאריך הקמת עובד
        /// </summary>
        public DateTime EmplEntranceDate { get; set; }

        /// <summary>
        /// תאריך עזיבת עובד
        /// </summary>
        public DateTime EmplLeaveDate { get; set; }

        /// <summary>
        /// שפה ראשונית  
        /// </summary>
        public int EmplLanguageKey { get; set; }

        /// <summary>
        /// שפה ראשונית בקיצור
        /// </summary>
        public string EmplLanguageShort { get; set; }

        /// <summary>
        /// שפה ראשונית בפירוש
        /// </summary>
        public string EmplLanguage { get; set; }

        /// <summary>
        /// Datum der Anlage des Satzes
        /// </summary>
        public DateTime EmplRegisteredAt { get; set; }

        /// <summary>
        /// Name des Benutzers der den Satz angelegt hat
        /// </summary>
        public string EmplRegisteredFrom { get; set; }

        /// <summary>
        /// Datum der letzen Änderung
        /// </summary>
        public DateTime EmplModifiedAt { get; set; }

        /// <summary>
        /// Name des Benutzers der zuletzt einen Satz geändert hat
        /// </summary>
        public string EmplModifiedFrom { get; set; }

        /// <summary>
        /// die Notiz
        /// </summary>
        public string EmplMemo { get; set; }

        /// <summary>
        /// כתובת אימייל
        /// </summary>
        public string EmplEMail { get; set; }

        /// <summary>
        /// Mobiltelefon
        /// </summary>
        public string EmplMobilePhoneNo { get; set; }

        /// <summary>
        /// Muttersprache
        /// </summary>
        public int EmplNativeLanguageKey { get; set; }

        /// <summary>
        /// Muttersprache in Kurzform
        /// </summary>
        public string EmplNativeLanguageShort { get; set; }

        /// <summary>
        /// Muttersprache als Langbezeichnung
        /// </summary>
        public string EmplNativeLanguage { get; set; }

        /// <summary>
        /// info1
        /// </summary>
        public string EmplInfoField1 { get; set; }

        /// <summary>
        /// info2
        /// </summary>
        public string EmplInfoField2 { get; set; }

        /// <summary>
        /// info3
        /// </summary>
        public string EmplInfoField3 { get; set; }

        /// <summary>
        /// info4
        /// </summary>
        public string EmplInfoField4 { get; set; }

        /// <summary>
        /// info5
        /// </summary>
        public string EmplInfoField5 { get; set; }

        /// <summary>
        /// info6
        /// </summary>
        public string EmplInfoField6 { get; set; }

        /// <summary>
        /// כתובת ראשונה לעובד
        /// </summary>
        public string EmplAddress { get; set; }

        /// <summary>
        /// כתובת שנייה לעובד
        /// </summary>
        public string EmplAddressLine2 { get; set; }

        /// <summary>
        /// מספר טלפון ראשון
        /// </summary>
        public string EmplPhone1 { get; set; }

        /// <summary>
        /// מספר טלפון שני
        /// </summary>
        public string EmplPhone2 { get; set; }

        /// <summary>
        /// מזהה מערכת של עיר
        /// </summary>
        public int EmplCityKey { get; set; }

        /// <summary>
        /// מיקוד
        /// </summary>
        public string EmplZIP { get; set; }

        /// <summary>
        /// שם עיר
        /// </summary>
        public string EmplCity { get; set; }

        /// <summary>
        /// מחוז
        /// </summary>
        public string EmplState { get; set; }

        /// <summary>
        /// מדינה
        /// </summary>
        public string EmplCountry { get; set; }

        /// <summary>
        /// תאריך הכנסה לעבודה
        /// </summary>
        public DateTime EmplTechnicalEntrance { get; set; }
        #endregion
        #region Tbl Job
        /// <summary>
        /// Interne Satznummer.
        /// </summary>
        public int JobKey { get; set; }

        /// <summary>
        /// מספר פנימי של עבודה
        /// </summary>
        public string JobShort { get; set; }

        /// <summary>
        /// שם הייעוד
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// להגדיר ייעוד כברירת מחדל
        /// </summary>
        public int JobIsDefault { get; set; }

        /// <summary>
        /// פעיל לא-פעיל
        /// </summary>
        public int JobActive { get; set; }

        /// <summary>
        /// מזהה מערכת של משרה
        /// </summary>
        public int JobPositionKey { get; set; }

        /// <summary>
        /// קוד משרה 
        /// </summary>
        public string JobPositionShort { get; set; }

        /// <summary>
        /// שם משרה
        /// </summary>
        public string JobPosition { get; set; }

        /// <summary>
        /// מזהה מערכת של התפקיד הבכיר
        /// </summary>
        public int JobHeadPositionKey { get; set; }

        /// <summary>
        /// מספר מזהה של תפקיד בכיר
        /// </summary>
        public string JobHeadPositionShort { get; set; }

        /// <summary>
        /// שם תפקיד בכיר
        /// </summary>
        public string JobHeadPosition { get; set; }

        /// <summary>
        /// מזהה מערכת של המחלקה
        /// </summary>
        public int JobDepartmentKey { get; set; }

        /// <summary>
        /// מספר המזהה של מחלקה
        /// </summary>
        public string JobDepartmentNr { get; set; }

        /// <summary>
        /// מרכז עלות - שם המחלקה
        /// </summary>
        public string JobDepartment { get; set; }

        /// <summary>
        /// מזהה מערכת של העיר
        /// </summary>
        public int JobWorkCityKey { get; set; }

        /// <summary>
        /// מיקוד של מקום העבודה
        /// </summary>
        public string JobWorkZip { get; set; }

        /// <summary>
        /// עיר של מקום העבודה
        /// </summary>
        public string JobWorkCity { get; set; }

        /// <summary>
        /// מחוז עיר של מקום העבודה
        /// </summary>
        public string JobWorkState { get; set; }

        /// <summary>
        /// מקום העבודה - מיקוד, עיר
        /// </summary>
        public string JobWorkZipCountry { get; set; }

        /// <summary>
        /// מקום עבודה
        /// </summary>
        public string JobWorkAddress { get; set; }

        /// <summary>
        /// חלק מקום עבודה
        /// </summary>
        public string JobWorkAddition { get; set; }

        /// <summary>
        /// תאריך הכנסה לתפקיד
        /// </summary>
        public DateTime JobEntranceDate { get; set; }

        /// <summary>
        /// תאריך עזיבת ייעוד
        /// </summary>
        public DateTime JobLeaveDate { get; set; }

        /// <summary>
        /// עומס עבודה
        /// </summary>
        public double JobWorkload { get; set; }

        /// <summary>
        /// מידע Info1 - Ext_None
        /// </summary>
        public string JobInfoField1 { get; set; }

        /// <summary>
        /// מידע Info2 - Ext_Text
        /// </summary>
        public string JobInfoField2 { get; set; }

        /// <summary>
        /// מידע Info3 - Ext_Net
        /// </summary>
        public string JobInfoField3 { get; set; }

        /// <summary>
        /// מידע Info4 - Ext_Key
        /// </summary>
        public string JobInfoField4 { get; set; }

        /// <summary>
        /// מידע Info5 - Ext_Check
        /// </summary>
        public string JobInfoField5 { get; set; }

        /// <summary>
        /// מידע Info6 - Ext_Date
        /// </summary>
        public string JobInfoField6 { get; set; }

        /// <summary>
        /// מידע Info7
        /// </summary>
        public string JobInfoField7 { get; set; }

        /// <summary>
        /// מידע Info8
        /// </summary>
        public string JobInfoField8 { get; set; }

        /// <summary>
        /// מידע Info9
        /// </summary>
        public string JobInfoField9 { get; set; }

        /// <summary>
        /// מידע Info10
        /// </summary>
        public string JobInfoField10 { get; set; }

        /// <summary>
        /// תאריך יצירה
        /// </summary>
        public DateTime JobRegisteredAt { get; set; }

        /// <summary>
        /// משתמש יוצר
        /// </summary>
        public string JobRegisteredFrom { get; set; }

        /// <summary>
        /// תאריך עריכה אחרון
        /// </summary>
        public DateTime JobModifiedAt { get; set; }

        /// <summary>
        /// משתמש עורך
        /// </summary>
        public string JobModifiedFrom { get; set; }

        /// <summary>
        /// חישוב מקביל בתלוש
        /// </summary>
        public int JobNetCalculation { get; set; }

        /// <summary>
        /// מזהה מערכת של סוג החמצה
        /// </summary>
        public int JobNetKey { get; set; }

        /// <summary>
        /// סכום החמצה
        /// </summary>
        public double JobNetAmount { get; set; }

        /// <summary>
        /// מזהה מערכת של הרמה
        /// </summary>
        public int JobClassificationKey { get; set; }

        /// <summary>
        /// הרמה בקיצור
        /// </summary>
        public string JobClassificationShortName { get; set; }

        /// <summary>
        /// שם הרמה
        /// </summary>
        public string JobClassification { get; set; }

        /// <summary>
        /// הרמה שנתית כבסיס לשכר
        /// </summary>
        public double JobClassificationYearSalary { get; set; }

        /// <summary>
        /// משרה עיקרית
        /// </summary>
        public int JobMajorJob { get; set; }

        /// <summary>
        /// סדר מיון
        /// </summary>
        public int JobSort { get; set; }

        /// <summary>
        /// שכר שנתי
        /// </summary>
        public double JobYearSalary { get; set; }
        #endregion
        #region Tbl ParRun
        /// <summary>
        /// Interne Satznummer.
        /// </summary>
        public int ParRunKey { get; set; }
        /// <summary>
        /// Ersteller
        /// </summary>
        public string ParRunCreateUserName { get; set; }
        /// <summary>
        /// Erstellungsdatum
        /// </summary>
        public DateTime ParRunCreateDate { get; set; }
        /// <summary>
        /// Rechnungsdatum
        /// </summary>
        public DateTime ParRunDate { get; set; }
        /// <summary>
        /// Korrektur-Datum
        /// </summary>
        public DateTime ParRunCorrDate { get; set; }
        /// <summary>
        /// Freigabedatum
        /// </summary>
        public DateTime ParRunSignDate { get; set; }
        /// <summary>
        /// Verbuchungsdatum
        /// </summary>
        public DateTime ParRunChargeDate { get; set; }
        /// <summary>
        /// Valuta-Datum
        /// </summary>
        public DateTime ParRunAccountingDate { get; set; }
        public DateTime PersonMutationDefaultDate { get; set; }
        /// <summary>
        /// freigebender Mitarbeiter
        /// </summary>
        public string ParRunUserName { get; set; }
        /// <summary>
        /// Online-Datum
        /// </summary>
        public DateTime ParRunSystemDate { get; set; }
        /// <summary>
        /// soll freigegeben werden
        /// </summary>
        public int ParRunAffixUserName { get; set; }
        /// <summary>
        /// Datum soll freigegeben werden
        /// </summary>
        public int ParRunAffixDate { get; set; }
        /// <summary>
        /// User Name soll Jahreswerte freigeben
        /// </summary>
        public int ParYearAffixUserName { get; set; }
        /// <summary>
        /// Datum soll Jahreswerte freigeben
        /// </summary>
        public int ParYearAffixDate { get; set; }
        /// <summary>
        /// ist der Abrechnungslauf aktiv?
        /// </summary>
        public int ParRunIsActiv { get; set; }
        /// <summary>
        /// ist der Abrechnungslauf gesperrt?
        /// </summary>
        public int ParRunIsLocked { get; set; }
        /// <summary>
        /// Differenz Abrechnungs-Code
        /// </summary>
        public int ParRunDiffCode { get; set; }
        #endregion
        #region Tbl FibuDocument
        /// <summary>
        /// תאריך סיכום הנהלת חשבונות
        /// </summary>
        public DateTime AccDate { get; set; }

        /// <summary>
        /// הנהלת חשבונות קבוע
        /// </summary>
        public string AccFixed { get; set; }

        /// <summary>
        /// ייצוא בוצע
        /// </summary>
        public string AccExported { get; set; }

        /// <summary>
        /// הנהלת חשבונות שגיאת קוד
        /// </summary>
        public int AccErrorCode { get; set; }

        /// <summary>
        /// הנהלת חשבונות הערה
        /// </summary>
        public string AccDescription { get; set; }
        #endregion
        #region Tbl View3Setup + + Tbl View4Setup
        /// <summary>
        /// מזהה מערכת View3
        /// </summary>
        public int View3HabenKey { get; set; }

        /// <summary>
        /// View3 - קוד
        /// </summary>
        public string View3HabenNo { get; set; }

        /// <summary>
        /// View3 - שם
        /// </summary>
        public string View3Haben { get; set; }

        /// <summary>
        /// מזהה מערכת View3
        /// </summary>
        public int View3SollKey { get; set; }

        /// <summary>
        /// View3 - קוד
        /// </summary>
        public string View3SollNo { get; set; }

        /// <summary>
        /// View3 - שם
        /// </summary>
        public string View3Soll { get; set; }

        /// <summary>
        /// מזהה מערכת View4
        /// </summary>
        public int View4HabenKey { get; set; }

        /// <summary>
        /// View4 - קוד
        /// </summary>
        public string View4HabenNo { get; set; }

        /// <summary>
        /// View4 - שם
        /// </summary>
        public string View4Haben { get; set; }

        /// <summary>
        /// מזהה מערכת View4
        /// </summary>
        public int View4SollKey { get; set; }

        /// <summary>
        /// View4 - קוד
        /// </summary>
        public string View4SollNo { get; set; }

        /// <summary>
        /// View4 - שם
        /// </summary>
        public string View4Soll { get; set; }

        /// <summary>
        /// נזכר-ערך View3
        /// </summary>
        public string View3SollValue { get; set; }

        /// <summary>
        /// חובה-ערך View3
        /// </summary>
        public string View3HabenValue { get; set; }

        /// <summary>
        /// נזכר-ערך View4
        /// </summary>
        public string View4SollValue { get; set; }

        /// <summary>
        /// חובה-ערך View4
        /// </summary>
        public string View4HabenValue { get; set; }
        #endregion
        #region Tbl FibuSetup
        public int SHFaktor { get; set; }
        public int FibuSollView3Active { get; set; }
        public int FibuSollView4Active { get; set; }
        public int FibuHabenView3Active { get; set; }
        public int FibuHabenView4Active { get; set; }
        #endregion
    }
}
