/*
 * Defines per-table license rules that callers query through virtual members: the feature type to
 * check, whether a check is required, how counts compare, and whether client or group licensing
 * applies. The base class checks only whether its single type is licensed. Subclasses override
 * single hooks. Several overrides of IsCheckRequiered append conditions to the passed TzCriteria
 * and also return whether a check is needed, so that criteria must be the one used for the query.
 * The person-role subclasses work out the license type from the query's criteria or data row
 * instead of using a fixed type.
 */
using System;
using System.Runtime.InteropServices;
using Obbenix.Windows.Forms;
using Obbenix.Localization;
using Obbenix.Html;
using Obbenix.Globalization;
using System.Server;
using System.Data;

namespace IxtaVik
{
    /// <summary>
    /// Attribute für die Lizenzprüfung einer Tabelle
    /// </summary>
    public class TzTableLicenseAttribute : System.Attribute
    {
        /// <summary>
        /// Eigenschaften eines Features das Lizeniert werden kann.
        /// </summary>
        private System.Enum m_type = TzLicenseItemType.NONE;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Feature-Type</param>
        public TzTableLicenseAttribute(TzLicenseItemType type)
        {
            m_type = type;
        }

        /// <summary>
        /// Lets a table turn off UseInLicenseCheck, which otherwise stays true from the field
        /// initializer.
        /// </summary>
        public TzTableLicenseAttribute(TzLicenseItemType type, bool useInLicenseCheck)
        {
            m_type = type;
            m_useInLicenseCheck = useInLicenseCheck;
        }

        /// <summary>
        /// Group types are accepted as well because m_type is a plain Enum.
        /// </summary>
        public TzTableLicenseAttribute(TzLicenseGroupType type)
        {
            m_type = type;
        }

        /// <summary>
        /// Uses NONE as the type; with the base IsCheckRequiered the instance is then asked whether
        /// NONE is licensed.
        /// </summary>
        public TzTableLicenseAttribute()
        {
            m_type = TzLicenseItemType.NONE;
        }

        public TzTableLicenseAttribute(bool useInLicenseCheck)
        {
            m_type = TzLicenseItemType.NONE;
            m_useInLicenseCheck = useInLicenseCheck;
        }

        /// <summary>
        /// <b>defaults Value "true"</b>
        /// <para>Benötigt diese Tabelle für das selektieren die Datenbank-Lizenz<p/>
        /// auch wenn die Criteria bereits auf einen nicht lizensierten Eisntrag bereits prüft.</para>
        /// <para>Dies wird unter anderem benötigt wenn innerhalb der Abfrage ein SubSelect angeführt wird,<p/>
        /// dabei prüft die DB nicht auf die Lizensierung.</para>
        /// </summary>
        internal virtual bool UseInLicenseCheck
        {
            get { return m_useInLicenseCheck; }
        }

        /// <summary>
        /// True unless a constructor sets it to false; subclasses may also override the property
        /// itself.
        /// </summary>
        private bool m_useInLicenseCheck = true;

        /// <summary>
        /// <b>defaults Value "false"</b>
        /// <para>Wenn die Felder <code>"clientFID"</code> und <code>"deleted"</code> in der Tabelle vorhanden sind,<p/>
        /// werden alle Einträge die zu einem anderen Kunden gehören nicht dieser angezeigt.</para>
        /// <para>Im Mandanten-Verwaltungsmenu/Benutzer-Menu/Benutzerlizenzverwaltung,<p/>
        /// können Datensätze welche global (bzw. mandantenübergreifend) sichtbar sein sollen gesetzt werden.</para>
        /// <para>Wird dieser Wert nur für Menues die über den Lizensierungs-Server-Zugriff verwendet.<p/>
        /// In der DB wird <code>"clientFID = 0"</code> forciert.</para>
        /// </summary>
        internal virtual bool GlobalLicense
        {
            // False in the base; the client and user-account subclasses override it to return
            // true.
            get { return false; }
        }

        /// <summary>
        /// Of the classes here, only TzUserClientTableLicenseAttribute overrides this to false.
        /// </summary>
        internal virtual bool CheckByClientFID
        {
            get { return true; }
        }

        /// <summary>
        /// Wird der LicenseType im nachhinein gesetzt (hängt vom Wert eines Feldes in dbm.DataRow ab), überschreibt diese Methode den 
        /// inizialen LicenseType. <b>TzLicenseItemType.NONE</b> bedeutet default Übernahme des gesetzten LicenseType.
        /// </summary>
        internal virtual System.Enum GetLicenseType(TzDBManager dbm)
        {
            // Returns the constructor's type unchanged; the person-role subclasses replace it with
            // a type computed from the query.
            return m_type;
        }

        /// <summary>
        /// Of the classes here, only the client table returns false.
        /// </summary>
        internal virtual bool UseInGroupLicenseCheck
        {
            get 
            { 
                return true; 
            }
        }

        /// <summary>
        /// A check is needed exactly when the instance reports the fixed type as unlicensed; the
        /// criteria are not changed here.
        /// </summary>
        internal virtual bool IsCheckRequiered(TzLicenseInstance instance, TzCriteria criteria)
        {
            return !instance.IsLicesed(m_type);
        }

		/// <summary>
		/// Licensed when the licensed count covers the real count. For example, 5 licensed and 5
		/// used is licensed, while 5 and 6 is not.
		/// </summary>
		internal virtual bool IsLicensed(int licenseCount, int realCount)
		{
			if (licenseCount >= realCount)
				return true;

			return false;
		}

	}

	public class TzClientTableLicenseAttribute : TzTableLicenseAttribute
	{
		public TzClientTableLicenseAttribute()
			: base(TzLicenseItemType.Client)
		{
		}

		internal override bool GlobalLicense
		{
			get { return true; }
		}

		internal override bool UseInGroupLicenseCheck
		{
			get { return false; }
		}

		/// <summary>
		/// When the instance has a group name the client table needs no check; otherwise the base
		/// rule applies.
		/// </summary>
		internal override bool IsCheckRequiered(TzLicenseInstance instance, TzCriteria criteria)
		{
			if (instance.GroupName != string.Empty)
				return false;

			return base.IsCheckRequiered(instance, criteria);
		}
	}

	public class TzUserAccountTableLicenseAttribute : TzTableLicenseAttribute
	{
		public TzUserAccountTableLicenseAttribute()
			: base(TzLicenseItemType.UserAccount)
		{
		}

		internal override bool GlobalLicense
		{
			get { return true; }
		}

		internal override bool UseInLicenseCheck
		{
			get { return false; }
		}

		internal override bool IsCheckRequiered(TzLicenseInstance instance, TzCriteria criteria)
		{
			ITzServerLicenseItem item = instance.AllLicenseItems[TzLicenseItemType.UserAccount] as ITzServerLicenseItem;

			// A negative RestrictionCount adds nothing and returns false. Zero or more limits the
			// rows to active accounts, and either to group-license accounts of the instance's
			// group name or to accounts outside group licensing, and returns true.
			if (item.RestrictionCount >= 0)
			{
				if (instance.IsGroupLicense)
				{
					criteria.Add(TzUserAccountFilter.useGroupLicense, TzSQLOperator.EQUAL, true, true);
					criteria.Add(TzUserAccountFilter.isInactive, TzSQLOperator.EQUAL, false, true);
					criteria.Add(TzUserAccountFilter.licenseName, TzSQLOperator.EQUAL, instance.GroupName, true);
				}
				else
				{
					criteria.Add(TzUserAccountFilter.useGroupLicense, TzSQLOperator.EQUAL, false, true);
					criteria.Add(TzUserAccountFilter.isInactive, TzSQLOperator.EQUAL, false, true);
				}
			}

			return item.RestrictionCount >= 0;
		}
	}

	public class TzUserClientTableLicenseAttribute : TzTableLicenseAttribute
	{
		/// <summary>
		/// Passes false for useInLicenseCheck; CheckByClientFID is also off for this table.
		/// </summary>
		public TzUserClientTableLicenseAttribute()
			: base(TzLicenseItemType.UserClient, false)
		{
		}

		internal override bool CheckByClientFID
		{
			get { return false; }
		}
	}

	public class TzCurrencyTableLicenseAttribute : TzTableLicenseAttribute
	{
		public TzCurrencyTableLicenseAttribute()
			: base(TzLicenseItemType.Currency)
		{
		}

		internal override bool IsCheckRequiered(TzLicenseInstance instance, TzCriteria criteria)
		{
			ITzServerLicenseItem item = instance.AllLicenseItems[TzLicenseItemType.Currency] as ITzServerLicenseItem;

			// A negative RestrictionCount adds nothing and returns false. Zero or more limits the
			// rows to currencies that are used and not default, and returns true.
			if (item.RestrictionCount >= 0)
			{
				criteria.Add(TzCurrencyFrnFilter.isDefault, TzSQLOperator.EQUAL, false, true);
				criteria.Add(TzCurrencyFrnFilter.isUsed, TzSQLOperator.EQUAL, true, true);
			}

			return item.RestrictionCount >= 0;
		}

		/// <summary>
		/// Unlicensed only when both counts are positive. For example, 1 and 2 fails, while 0 and 3
		/// or 2 and 0 passes.
		/// </summary>
		internal override bool IsLicensed(int licenseCount, int realCount)
		{
			if (licenseCount > 0 && realCount > 0)
				return false;

			return true;
		}
	}

    /// <summary>
    /// Base for tables whose license depends on a person role; subclasses name the role field and
    /// map a role value to a license type.
    /// </summary>
    public abstract class TzPersonRoleTableLicenseAttribute : TzTableLicenseAttribute
    {
        /// <summary>
        /// base(false) selects the bool constructor, so the type is NONE and UseInLicenseCheck is
        /// false.
        /// </summary>
        public TzPersonRoleTableLicenseAttribute()
            : base(false)
        {
        }

        public abstract Enum PersonRoleField { get; }

        /// <summary>
        /// Starts at PartyPerson and takes the value of the last criteria item on PersonRoleField.
        /// Only if the role is still PartyPerson does it use the data row's integer value, and only
        /// when the row has that field with a non-null value. For example, a criteria of
        /// personRoleFID = DebtorPerson gives DebtorPerson even if the row holds CreditorPerson.
        /// </summary>
        internal override Enum GetLicenseType(TzDBManager dbm)
        {
            TzPersonRole roleValue = TzPersonRole.PartyPerson;
            // Criteria
            foreach (TzCriteriaItem item in dbm.Criteria)
            {
                if (item.enumValue != null && item.enumValue.Equals(PersonRoleField))
                {
                    roleValue = (TzPersonRole)item.objValue;
                }
            }
            // DataRow
            if (roleValue == TzPersonRole.PartyPerson && dbm.DataRow != null && dbm.DataRow.Contains(PersonRoleField) && dbm.DataRow[PersonRoleField].Value != null)
            {
                roleValue = (TzPersonRole)dbm.DataRow[PersonRoleField].IntValue;
            }
            return OnGetLicenseType(dbm, roleValue);
        }

        public abstract Enum OnGetLicenseType(TzDBManager dbm, TzPersonRole personRoleValue);
    }

    public class TzInvoiceTableLicenseAttribute : TzPersonRoleTableLicenseAttribute
    {
        public override Enum PersonRoleField
        {
            get
            {
                return TzInvoiceFilter.personRoleFID;
            }
        }

        /// <summary>
        /// DebtorPerson maps to SalesInvoice, CreditorPerson maps to PurchaseInvoice, and any other
        /// role maps to NONE.
        /// </summary>
        public override Enum OnGetLicenseType(TzDBManager dbm, TzPersonRole personRoleValue)
        {
            switch (personRoleValue)
            {
                case TzPersonRole.DebtorPerson: return TzLicenseItemType.SalesInvoice;
                case TzPersonRole.CreditorPerson: return TzLicenseItemType.PurchaseInvoice;
            }
            return TzLicenseItemType.NONE;
        }

        /// <summary>
        /// When neither invoice type is licensed, adds one group (role = CreditorPerson OR role =
        /// DebtorPerson); otherwise adds one condition for each unlicensed type. With both licensed
        /// nothing is added and false is returned.
        /// </summary>
        internal override bool IsCheckRequiered(TzLicenseInstance instance, TzCriteria criteria)
        {
            if (!instance.IsLicesed(TzLicenseItemType.PurchaseInvoice) && !instance.IsLicesed(TzLicenseItemType.SalesInvoice))
            {
                criteria.BeginGroup();
                criteria.Add(TzInvoiceFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.CreditorPerson, true);
                criteria.GroupOperator(TzSQLGroupOperator.OR);
                criteria.Add(TzInvoiceFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.DebtorPerson, true);
                criteria.EndGroup();
            }
            else
            {
                if (!instance.IsLicesed(TzLicenseItemType.PurchaseInvoice))
                {
                    criteria.Add(TzInvoiceFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.CreditorPerson, true);
                }
                if (!instance.IsLicesed(TzLicenseItemType.SalesInvoice))
                {
                    criteria.Add(TzInvoiceFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.DebtorPerson, true);
                }
            }
            return !instance.IsLicesed(TzLicenseItemType.PurchaseInvoice) || !instance.IsLicesed(TzLicenseItemType.SalesInvoice);
        }
    }

    public class TzPaymentTableLicenseAttribute : TzPersonRoleTableLicenseAttribute
    {
        public override Enum PersonRoleField
        {
            get
            {
                return TzPaymentFilter.personRoleFID;
            }
        }

        /// <summary>
        /// Reads the transaction type from the last criteria item on paymentTransactionTypeFID,
        /// defaulting to All, then maps it together with the role. For example, PaymentRun with
        /// CreditorPerson gives PurchasePaymentRun, and All or an unmatched role gives NONE.
        /// </summary>
        public override Enum OnGetLicenseType(TzDBManager dbm, TzPersonRole personRoleValue)
        {
            TzPaymentTransactionType paymentTransactionTypeField = TzPaymentTransactionType.All;
            // Criteria
            foreach (TzCriteriaItem item in dbm.Criteria)
            {
                if (item.enumValue.Equals(TzPaymentFilter.paymentTransactionTypeFID))
                {
                    paymentTransactionTypeField = (TzPaymentTransactionType)item.objValue;
                }
            }
            switch (paymentTransactionTypeField)
            {
                case TzPaymentTransactionType.Manual:
                    switch (personRoleValue)
                    {
                        case TzPersonRole.DebtorPerson: return TzLicenseItemType.SalesManualPayment;
                        case TzPersonRole.CreditorPerson: return TzLicenseItemType.PurchaseManualPayment;
                    }
                    break;
                case TzPaymentTransactionType.PELNERIX:
                    switch (personRoleValue)
                    {
                        case TzPersonRole.DebtorPerson: return TzLicenseItemType.PELNERIX;
                        case TzPersonRole.CreditorPerson: return TzLicenseItemType.PurchaseManualPayment;
                    }
                    break;
                case TzPaymentTransactionType.PaymentRun:
                    switch (personRoleValue)
                    {
                        case TzPersonRole.DebtorPerson: return TzLicenseItemType.SalesPaymentRun;
                        case TzPersonRole.CreditorPerson: return TzLicenseItemType.PurchasePaymentRun;
                    }
                    break;
            }
            return TzLicenseItemType.NONE;
        }

        internal override bool IsCheckRequiered(TzLicenseInstance instance, TzCriteria criteria)
        {
            // True when any of the five payment license types is unlicensed; when all are licensed
            // the method returns before touching the criteria.
            bool retValue = !instance.IsLicesed(TzLicenseItemType.SalesManualPayment) ||
                            !instance.IsLicesed(TzLicenseItemType.PurchaseManualPayment) ||
                            !instance.IsLicesed(TzLicenseItemType.PELNERIX) ||
                            !instance.IsLicesed(TzLicenseItemType.SalesPaymentRun) ||
                            !instance.IsLicesed(TzLicenseItemType.PurchasePaymentRun);

            if (!retValue)
                return retValue;

            // Opens one AND-joined outer group and adds one OR-joined subgroup of role and
            // transaction type for each unlicensed type. For example, if only SalesPaymentRun is
            // unlicensed, it adds (role = DebtorPerson AND type = PaymentRun).
            criteria.GroupOperator(TzSQLGroupOperator.AND);
            criteria.BeginGroup();
            if (!instance.IsLicesed(TzLicenseItemType.SalesManualPayment))
            {
                criteria.GroupOperator(TzSQLGroupOperator.OR);
                criteria.BeginGroup();
                criteria.Add(TzPaymentFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.DebtorPerson, true);
                criteria.GroupOperator(TzSQLGroupOperator.AND);
                criteria.Add(TzPaymentFilter.paymentTransactionTypeFID, TzSQLOperator.EQUAL, (int)TzPaymentTransactionType.Manual, true);
                criteria.EndGroup();
            }
            if (!instance.IsLicesed(TzLicenseItemType.PurchaseManualPayment))
            {
                criteria.GroupOperator(TzSQLGroupOperator.OR);
                criteria.BeginGroup();
                criteria.Add(TzPaymentFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.CreditorPerson, true);
                criteria.GroupOperator(TzSQLGroupOperator.AND);
                criteria.Add(TzPaymentFilter.paymentTransactionTypeFID, TzSQLOperator.EQUAL, (int)TzPaymentTransactionType.Manual, true);
                criteria.EndGroup();
            }
            if (!instance.IsLicesed(TzLicenseItemType.PELNERIX))
            {
                criteria.GroupOperator(TzSQLGroupOperator.OR);
                criteria.BeginGroup();
                criteria.Add(TzPaymentFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.DebtorPerson, true);
                criteria.GroupOperator(TzSQLGroupOperator.AND);
                criteria.Add(TzPaymentFilter.paymentTransactionTypeFID, TzSQLOperator.EQUAL, (int)TzPaymentTransactionType.PELNERIX, true);
                criteria.EndGroup();
            }
            if (!instance.IsLicesed(TzLicenseItemType.SalesPaymentRun))
            {
                criteria.GroupOperator(TzSQLGroupOperator.OR);
                criteria.BeginGroup();
                criteria.Add(TzPaymentFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.DebtorPerson, true);
                criteria.GroupOperator(TzSQLGroupOperator.AND);
                criteria.Add(TzPaymentFilter.paymentTransactionTypeFID, TzSQLOperator.EQUAL, (int)TzPaymentTransactionType.PaymentRun, true);
                criteria.EndGroup();
            }
            if (!instance.IsLicesed(TzLicenseItemType.PurchasePaymentRun))
            {
                criteria.GroupOperator(TzSQLGroupOperator.OR);
                criteria.BeginGroup();
                criteria.Add(TzPaymentFilter.personRoleFID, TzSQLOperator.EQUAL, (int)TzPersonRole.CreditorPerson, true);
                criteria.GroupOperator(TzSQLGroupOperator.AND);
                criteria.Add(TzPaymentFilter.paymentTransactionTypeFID, TzSQLOperator.EQUAL, (int)TzPaymentTransactionType.PaymentRun, true);
                criteria.EndGroup();
            }
            // Closes the outer group opened above, keeping BeginGroup and EndGroup paired.
            criteria.EndGroup();
            return retValue;
        }
    }
}
