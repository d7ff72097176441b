/*
 * Pairs a license protect result with its command-error attribute and a Hided flag. An instance
 * can be built from a result directly or found from an error by scanning the results. GetIfoList
 * produces one entry per result, with Hided taken from a config array.
 */
using System;
using System.Collections.Generic;

namespace IxtaVik
{
    public class TzLicenseProtectResultInfo
    {
        private TzLicenseProtectResult m_protectResult;
        private TzCommandErrorAttribute m_error;

        private bool m_hided = false;

        public TzLicenseProtectResultInfo(TzLicenseProtectResult protectResult)
        {
            this.m_protectResult = protectResult;
            this.m_error = TzAttributProvider.GetCommandErrorAttribute(protectResult);
        }

        public TzLicenseProtectResultInfo(TzCommandError error)
        {
            // Scans integers from 1 up to one less than the number of defined
            // TzLicenseProtectResult values, so the value 0 is never matched. The first result
            // whose attribute error equals error wins; if none matches, it throws.
            for (int i = 1; i < Enum.GetValues(typeof(TzLicenseProtectResult)).Length; i++)
            {
                TzCommandErrorAttribute a = TzAttributProvider.GetCommandErrorAttribute((TzLicenseProtectResult)i);
                if (a.Error == error)
                {
                    m_protectResult = (TzLicenseProtectResult)i;
                    m_error = a;
                    return;
                }
            }
            throw new Exception("There is no protect result with this error ");
        }

        public TzCommandError Error
        {
            get { return m_error.Error; }
        }

        public TzCommandErrorAttribute ErrorAttribute
        {
            get { return m_error; }
        }

        public TzLicenseProtectResult ProtectResult
        {
            get { return m_protectResult; }
        }

        public override string ToString()
        {
            return TzErrorProvider.ErrorMessage(m_error.Error);
        }

        public bool Hided
        {
            get { return m_hided; }
            set { m_hided = value; }
        }

        public static List<TzLicenseProtectResultInfo> GetIfoList(TzConfigArray hidedItems)
        {
            List<TzLicenseProtectResultInfo> result = new List<TzLicenseProtectResultInfo>();
            // Uses the same integer range as the error constructor and marks an item hidden when
            // hidedItems contains its integer.
            for (int i = 1; i < Enum.GetValues(typeof(TzLicenseProtectResult)).Length; i++)
            {
                TzLicenseProtectResultInfo info = new TzLicenseProtectResultInfo((TzLicenseProtectResult)i);
                info.Hided = hidedItems.Contains(i);
                result.Add(info);
            }
            return result;
        }
    }
}
