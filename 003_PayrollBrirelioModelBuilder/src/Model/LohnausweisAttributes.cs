/*
 * Holds the optional flags and free texts of one annual salary certificate entry, so that a salary
 * record can carry them. A copy constructor produces an independent duplicate. SalaryExtended uses
 * that copy constructor when it clones itself, so a cloned record's flags can be edited without
 * touching the source. Each flag is a nullable bool, which keeps "not set" (null) apart from an
 * explicit false.
 */
namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class LohnausweisAttributes
    {
        public bool? LA_1 { get; set; }
        public bool? LA_21 { get; set; }
        public bool? LA_22 { get; set; }
        public bool? LA_23 { get; set; }

        public bool? LA_3 { get; set; }
        public bool? LA_4 { get; set; }
        public bool? LA_5 { get; set; }
        public bool? LA_6 { get; set; }
        public bool? LA_7 { get; set; }
        public bool? LA_8 { get; set; }
        public bool? LA_9 { get; set; }
        public bool? LA_101 { get; set; }
        public bool? LA_102 { get; set; }
        public bool? LA_11 { get; set; }
        public bool? LA_12 { get; set; }

        public bool? LA_1311 { get; set; }
        public bool? LA_1312 { get; set; }
        public bool? LA_1321 { get; set; }
        public bool? LA_1322 { get; set; }
        public bool? LA_1323 { get; set; }
        public bool? LA_133 { get; set; }
        public string Bemerkung { get; set; }
        public bool? LA_14 { get; set; }
        public bool? LA_15 { get; set; }
        public bool? LA_F { get; set; }
        public bool? LA_G { get; set; }

        public string LA_15_Bezeichnung0 { get; set; }
        public string LA_15_Bezeichnung1 { get; set; }
        public string LA_15_Bezeichnung2 { get; set; }
        public string LA_15_Bezeichnung3 { get; set; }

        public string LA_14_Bezeichnung0 { get; set; }
        public string LA_14_Bezeichnung1 { get; set; }
        public string LA_14_Bezeichnung2 { get; set; }
        public string LA_14_Bezeichnung3 { get; set; }


        public LohnausweisAttributes()
        {
        }

        /// <summary>
        /// Copies every property one by one. All of them are bools, nullable bools or strings, so
        /// the result shares no mutable state with the source and later edits on either object stay
        /// separate. The source must not be null: the first read, source.LA_1, would throw a
        /// NullReferenceException. SalaryExtended's copy constructor passes its own source's
        /// LohnausweisAttributes here, so the same rule applies to that property.
        /// </summary>
        public LohnausweisAttributes(LohnausweisAttributes source)
        {
            LA_1 = source.LA_1;
            LA_21 = source.LA_21;
            LA_22 = source.LA_22;
            LA_23 = source.LA_23;
            LA_3 = source.LA_3;
            LA_4 = source.LA_4;
            LA_5 = source.LA_5;
            LA_6 = source.LA_6;
            LA_7 = source.LA_7;
            LA_8 = source.LA_8;
            LA_9 = source.LA_9;
            LA_101 = source.LA_101;
            LA_102 = source.LA_102;
            LA_11 = source.LA_11;
            LA_12 = source.LA_12;
            LA_1311 = source.LA_1311;
            LA_1312 = source.LA_1312;
            LA_1321 = source.LA_1321;
            LA_1322 = source.LA_1322;
            LA_1323 = source.LA_1323;
            LA_133 = source.LA_133;
            Bemerkung = source.Bemerkung;
            LA_14 = source.LA_14;
            LA_15 = source.LA_15;
            LA_F = source.LA_F;
            LA_G = source.LA_G;
            // The _0 to _3 text slots of LA_15 and LA_14 are copied as they are, with no fallback
            // between slots.
            LA_15_Bezeichnung0 = source.LA_15_Bezeichnung0;
            LA_15_Bezeichnung1 = source.LA_15_Bezeichnung1;
            LA_15_Bezeichnung2 = source.LA_15_Bezeichnung2;
            LA_15_Bezeichnung3 = source.LA_15_Bezeichnung3;
            LA_14_Bezeichnung0 = source.LA_14_Bezeichnung0;
            LA_14_Bezeichnung1 = source.LA_14_Bezeichnung1;
            LA_14_Bezeichnung2 = source.LA_14_Bezeichnung2;
            LA_14_Bezeichnung3 = source.LA_14_Bezeichnung3;
        }
    }
}
