using System;
using Obbenix.Localization;

namespace IxtaVik
{
    /// <summary>
    /// Eigenschaften eines Features das Lizenziert werden kann.
    /// Diese Basisklasse definiert einen Type.
    /// </summary>
    public abstract class TzLicenseAttributeBase : System.Attribute 
    {
        /// <summary>
        /// Type des Features das Lizenziert wird.
        /// </summary>
        private System.Enum m_type = TzLicenseItemType.NONE;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Type des Features</param>
        public TzLicenseAttributeBase(System.Enum type)
        {
            m_type = type;
        }

        public System.Enum Type { get { return m_type; } }
    }

    public class TzLicenseEnumAttribute : TzLicenseAttributeBase
    {
        public readonly TzAccessArea area = TzAccessArea.NONE;

        public TzLicenseEnumAttribute(TzLicenseGroupType type) : base(type)
        {
        }

        public TzLicenseEnumAttribute(TzLicenseItemType type) : base(type)
        {
        }

        public TzLicenseEnumAttribute(TzLicenseItemType type, TzAccessArea area) : base(type)
        {
            this.area = area;
        }
    }
}
