/*
 * Attributes placed on module enum values that report whether a module is licensed, computed on
 * each read of Licensed. The base class asks TzLicenseManager about its license type and also
 * requires the license status not to be BLOCKED. The currency variant additionally rejects a
 * Currency item whose RestrictionCount is 1, and the base-pack variant checks only the BLOCKED
 * status.
 */
using System;

namespace IxtaVik
{
    public class TzLicenseAccessModule : Attribute, ITzLicenseItem
    {
        private Enum m_type;

        public TzLicenseAccessModule(Object licenseType)
        {
            // An argument that is not an enum throws InvalidCastException here.
            this.m_type = (Enum)licenseType;
        }


        protected virtual bool OnGetIsLicensed()
        {
            return TzLicenseManager.IsLicensed(this)
                && TzLicenseManager.LicenseInstance.Status != TzLicenseStatus.BLOCKED;
        }

        #region ITzLicenseItem Members

        public Enum Type
        {
            get { return m_type; }
        }


        public Boolean Licensed
        {
            get { return this.OnGetIsLicensed(); }
            // Licensed is effectively read-only; any assignment throws.
            set { throw new Exception("Value cannot be set"); }
        }
        #endregion
    }

    public class TzCurrencyLicenseAccessModule : TzLicenseAccessModule
    {
        public TzCurrencyLicenseAccessModule()
            : base(TzLicenseItemType.Currency)
        {
            
        }

        protected override bool OnGetIsLicensed()
        {
            return base.OnGetIsLicensed() &&
                ((TzLicenseManager.LicenseInstance.AllLicenseItems[this.Type] as TzLicenseItem).RestrictionCount != 1);
        }
    }

    public class TzBaseLicenseAccessModule : TzLicenseAccessModule
    {
        public TzBaseLicenseAccessModule() : base(TzLicenseGroupType.NONE)
        {

        }

        protected override bool OnGetIsLicensed()
        {
            return TzLicenseManager.LicenseInstance.Status != TzLicenseStatus.BLOCKED;
        }
    }
}
