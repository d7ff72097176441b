using Commons;

namespace Payroll.Brirelio.ModelBuilder.Model {
    /// <summary>
    /// Holds the flags and texts of a salary certificate (Lohnausweis).
    /// </summary>
    public class LohnausweisAttributes {
        /// <summary>
        /// Initializes a new instance of the <see cref="LohnausweisAttributes"/> class with default values.
        /// </summary>
        public LohnausweisAttributes() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LohnausweisAttributes"/> class
        /// by copying the values from an existing instance.
        /// </summary>
        /// <param name="source">The source <see cref="LohnausweisAttributes"/> instance to copy from.</param>
        public LohnausweisAttributes(LohnausweisAttributes source) {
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
            LA_15_Bezeichnung0 = source.LA_15_Bezeichnung0;
            LA_15_Bezeichnung1 = source.LA_15_Bezeichnung1;
            LA_15_Bezeichnung2 = source.LA_15_Bezeichnung2;
            LA_15_Bezeichnung3 = source.LA_15_Bezeichnung3;
            LA_14_Bezeichnung0 = source.LA_14_Bezeichnung0;
            LA_14_Bezeichnung1 = source.LA_14_Bezeichnung1;
            LA_14_Bezeichnung2 = source.LA_14_Bezeichnung2;
            LA_14_Bezeichnung3 = source.LA_14_Bezeichnung3;
        }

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

        /// <summary>
        /// Gets or sets a remark.
        /// </summary>
        public string Bemerkung { get; set; }

        /// <summary>
        /// Gets or sets an additional condition related to LA_14.
        /// </summary>
        public bool? LA_14 { get; set; }

        /// <summary>
        /// Gets or sets another condition related to LA_15.
        /// </summary>
        public bool? LA_15 { get; set; }

        /// <summary>
        /// Gets or sets a condition labeled F.
        /// </summary>
        public bool? LA_F { get; set; }

        /// <summary>
        /// Gets or sets a condition labeled G.
        /// </summary>
        public bool? LA_G { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 0 in the LA_15 context.
        /// </summary>
        public string LA_15_Bezeichnung0 { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 1 in the LA_15 context.
        /// </summary>
        public string LA_15_Bezeichnung1 { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 2 in the LA_15 context.
        /// </summary>
        public string LA_15_Bezeichnung2 { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 3 in the LA_15 context.
        /// </summary>
        public string LA_15_Bezeichnung3 { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 0 in the LA_14 context.
        /// </summary>
        public string LA_14_Bezeichnung0 { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 1 in the LA_14 context.
        /// </summary>
        public string LA_14_Bezeichnung1 { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 2 in the LA_14 context.
        /// </summary>
        public string LA_14_Bezeichnung2 { get; set; }

        /// <summary>
        /// Gets or sets the label for Bezeichnung 3 in the LA_14 context.
        /// </summary>
        public string LA_14_Bezeichnung3 { get; set; }
    }
}
