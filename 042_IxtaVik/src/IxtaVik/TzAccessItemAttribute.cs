/*
 * Marks a menu item with a license type and an access area; the license type goes to the base
 * class, which exposes it as Type, and is also kept in LicenseType.
 */
using System;
using System.Windows.Forms;
using Obbenix.Localization;

namespace IxtaVik
{
    /// <summary>
    /// Attribute für eine ToolStripMenuItem Bereichslizenzüberprüfung
    /// </summary>
    public class TzAccessItemAttribute : TzLicenseAttributeBase
    {
		/// <summary>
		/// Bereichslizenz-Typ
		/// </summary>
		public readonly TzLicenseItemType LicenseType;

		public readonly TzAccessArea AccessArea;

        public TzAccessItemAttribute(TzLicenseItemType licenseType, TzAccessArea accessArea)
            : base(licenseType)
        {
			LicenseType = licenseType;
			AccessArea = accessArea;
        }
    }
}
