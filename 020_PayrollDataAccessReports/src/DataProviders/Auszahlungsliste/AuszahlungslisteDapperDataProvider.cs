/*
 * Builds the payout list report. AddParameters stores the filters on the instance and returns it.
 * BuildQuery turns those filters into a parameterised Dapper SELECT on the entity's table. Map
 * copies and trims each row into a model, and PostProcessList sets a list-wide beneficiary flag
 * and orders the rows. ProcessParameters adds the translated payout type as a display parameter.
 * The filter fields are state shared by these overrides, so AddParameters has to run before the
 * query is built and before the results are sorted by position in the employee list.
 */
using Commons;
using Commons.API.Service;
using static Commons.Extensions;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using Payroll.DataAccess.Reports.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste
{
    public class AuszahlungslisteDapperDataProvider : BaseReportDataProvider<AuszahlungslisteModel, AuszahlungslisteEntity>
    {
        #region Auszahlungsliste

        private int? _lohnLauf;
        private List<int> _mitarbeiterList;
        private int? _zahlungsArt;
        private string _firmakonto;
        private int _firma;
        /// <summary>
        /// Payment state filter. It starts at 4, and AddParameters only overwrites it when a value
        /// is given, so a null argument keeps whatever value the field already holds.
        /// </summary>
        private int? _zahlungsStatus = 4;
        private DateTime? _periodFrom;
        private DateTime? _periodTo;

        #endregion

        #region Constructor

        public AuszahlungslisteDapperDataProvider(IConnectionProvider connectionProvider,
          ReportsLabelDaoV2 reportsLabelDao,
          ConfigDaoV2 configDao) : base(connectionProvider,
            reportsLabelDao,
            configDao)
        {
        }

        #endregion

        #region Protected Methodes

        /// <summary>
        /// Supplies the report's PayoffType label from the stored payment type, so the label
        /// follows the last AddParameters call.
        /// </summary>
        protected override Dictionary<string, object> ProcessParameters(IDbConnection connection, DynamicParameters parameters) => new()
        {
            { "PayoffType", GetAuszahlungsart(_zahlungsArt) }
        };

        protected override (List<AuszahlungslisteModel> list, Dictionary<string, object> formattedParams) PostProcessList(List<AuszahlungslisteModel> list, Dictionary<string, object> formattedParams)
        {
            // One row with PayoffBeneficiary of 1 or more turns the flag on for every row; for
            // example, rows with 0, 0 and 2 all get HasBeneficiary = true.
            var hasBeneficiary = list.Any(x => x.PayoffBeneficiary >= 1);

            list.ForEach(x => x.HasBeneficiary = hasBeneficiary);

            // Groups rows by company payout account, then keeps the employee list's order inside
            // each account. IndexOf returns -1 for keys that are not in the list, so those rows
            // come first, and because OrderBy is stable they keep their incoming order. Map
            // replaces the account number for ClientPayoffType 1, so those rows sort under that
            // description text.
            return (list.OrderBy(x => x.ClientPayoffAccountNo).ThenBy(x => _mitarbeiterList.IndexOf(x.PayoffEmplKey)).ToList(),
                     formattedParams);
        }

        /// <summary>
        /// A payment type that is a defined KontoArt value is shown with its DescriptionInLanguage
        /// text for the current Language. Null or an undefined number falls back to the translated
        /// Common_All text.
        /// </summary>
        private string GetAuszahlungsart(int? art)
        {
            return art.HasValue && Enum.IsDefined(typeof(KontoArt), art.Value)
                 ? ((KontoArt)art.Value).DescriptionInLanguage(this.Language)
                 : string.Format(Utils.Translate("Common_All", typeof(Resources), this.Language));
        }

        /// <summary>
        /// Stores all filters and the language on this instance and returns it, so the call can be
        /// chained before the report runs.
        /// </summary>
        public AuszahlungslisteDapperDataProvider AddParameters(
            int? lohnLauf,
            List<int> mitarbeiterList,
            int? zahlungsArt,
            string firmakonto,
            int firma,
            int? zahlungstatus,
            Language language,
            DateTime? periodFrom,
            DateTime? periodTo)
        {
            this.Language = language;
            _lohnLauf = lohnLauf;
            _mitarbeiterList = mitarbeiterList;
            _zahlungsArt = zahlungsArt;
            _firmakonto = firmakonto;
            _firma = firma;

            if (zahlungstatus.HasValue)
            {
                _zahlungsStatus = zahlungstatus;
            }

            _periodFrom = periodFrom;
            _periodTo = periodTo;

            return this;
        }

        /// <summary>
        /// Starts with the company filter and appends one AND clause for each filter that is set.
        /// Every value is passed as a Dapper parameter except PayOffType, whose literal depends
        /// only on the branch taken.
        /// </summary>
        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            var query = $@"SELECT * FROM {typeof(AuszahlungslisteEntity).GetTableName()} WHERE FK_Firma = @Firma ";

            var parameterDictionary = new Dictionary<string, object>
            {
                { "@Firma", _firma },
                { "@Zahlungstatus", _zahlungsStatus }
            };

            if (_lohnLauf.HasValue)
            {
                parameterDictionary.Add("@LohnLauf", _lohnLauf.Value);
                query += @" AND (ParRunKey = @LohnLauf)";
            }

            if (_periodFrom.HasValue)
            {
                parameterDictionary.Add("@PeriodFrom", _periodFrom.Value);
                query += @" AND( YEAR(ParRunDate) >= YEAR(@PeriodFrom) AND MONTH(ParRunDate) >= MONTH(@PeriodFrom))";
            }

            if (_periodTo.HasValue)
            {
                parameterDictionary.Add("@PeriodTo", _periodTo.Value);
                query += @" AND( YEAR(ParRunDate) <= YEAR(@PeriodTo) AND MONTH(ParRunDate) <= MONTH(@PeriodTo))";
            }

            // Dapper expands a list bound to IN @MitarbeiterKeys into one parameter per element. A
            // null or empty list adds no employee restriction.
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                query += @" AND PayoffEmplKey IN @MitarbeiterKeys";
                parameterDictionary.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // Value 1 selects PayOffType 1 only. Any larger value selects all types above 1; for
            // 3, the clause is PayOffType > 1. Zero or a negative value adds no clause.
            if (_zahlungsArt.HasValue)
            {
                if (_zahlungsArt.Value == 1)
                {
                    query += @" AND (PayOffType = 1)";
                }
                else if (_zahlungsArt.Value > 1)
                {
                    query += @" AND (PayOffType  > 1)";
                }
            }

            // An empty string counts as no account filter, the same as null.
            if (!string.IsNullOrEmpty(_firmakonto))
            {
                query += @" AND (ClientPayoffAccountNo = @Firmakonto)";
                parameterDictionary.Add("@Firmakonto", _firmakonto);
            }

            // The payment state clause is always appended last. @Zahlungstatus was put in the
            // dictionary at the start, so it is bound even when no other filter applies.
            query += @" AND (PayOffPayRollState = @Zahlungstatus)";

            return (query, new DynamicParameters(parameterDictionary));
        }

        /// <summary>
        /// Copies each entity into the report model and trims text columns with SecureTrim.
        /// Currency and salutation come from the four per-language columns through the base Get
        /// with the given language. For ClientPayoffType 1, the company account number is replaced
        /// by the description of KontoArt member 1, and PostProcessList then sorts on that text.
        /// </summary>
        protected override AuszahlungslisteModel Map(AuszahlungslisteEntity entity, Language language) => new()
        {
            FK_Firma = entity.FK_Firma,
            PayrollRunKey = entity.PayrollRunKey,
            PayoffEmplKey = entity.PayoffEmplKey,
            PayOffPriority = entity.PayOffPriority,
            PayOffType = entity.PayOffType,
            PayOffDta = entity.PayOffDta,
            PayOffDtaCreditReport = entity.PayOffDtaCreditReport,
            PayOffAccountNo = entity.PayOffAccountNo.SecureTrim(),
            PayOffClearingNo = entity.PayOffClearingNo.SecureTrim(),
            PayOffBankname = entity.PayOffBankname.SecureTrim(),
            PayOffBankCity = entity.PayOffBankCity.SecureTrim(),
            PayOffBankZip = entity.PayOffBankZip.SecureTrim(),
            PayOffAmount = entity.PayOffAmount,
            PayOffSort = entity.PayOffSort,
            PayOffFixAmount = entity.PayOffFixAmount,
            PayOffValidFrom = entity.PayOffValidFrom,
            PayOffValidTo = entity.PayOffValidTo,
            ClientPayoffType = entity.ClientPayoffType,
            ClientPayoffAccountNo = entity.ClientPayoffType == 1 ? ((KontoArt)1).Description() : entity.ClientPayoffAccountNo.SecureTrim(),
            ClientPayoffClearingNo = entity.ClientPayoffClearingNo.SecureTrim(),
            ClientPayoffBankname = entity.ClientPayoffBankname.SecureTrim(),
            ClientPayoffCurrency = Get(
                entity,
                language,
                x => x.ClientPayoffCurrencyL1,
                x => x.ClientPayoffCurrencyL2,
                x => x.ClientPayoffCurrencyL3,
                x => x.ClientPayoffCurrencyL4),
            ClientPayoffShortCurrency = entity.ClientPayoffShortCurrency.SecureTrim(),
            ClientCaption = entity.ClientCaption.SecureTrim(),
            ClientStreet = entity.ClientStreet.SecureTrim(),
            ClientZip = entity.ClientZip.SecureTrim(),
            ClientCity = entity.ClientCity.SecureTrim(),
            PayoffBeneficiary = entity.PayoffBeneficiary,
            PayoffBeneficiarySalutation = Get(
                entity,
                language,
                x => x.PayoffBeneficiarySalutationL1,
                x => x.PayoffBeneficiarySalutationL2,
                x => x.PayoffBeneficiarySalutationL3,
                x => x.PayoffBeneficiarySalutationL4),
            PayoffBeneficiaryName = entity.PayoffBeneficiaryName.SecureTrim(),
            PayoffBeneficiaryFirstName = entity.PayoffBeneficiaryFirstName.SecureTrim(),
            PayoffBeneficiaryAddition = entity.PayoffBeneficiaryAddition.SecureTrim(),
            PayoffBeneficiaryAddress = entity.PayoffBeneficiaryAddress.SecureTrim(),
            PayoffBeneficiaryDtaText = entity.PayoffBeneficiaryDtaText.SecureTrim(),
            PayoffBeneficiaryZip = entity.PayoffBeneficiaryZip.SecureTrim(),
            PayoffBeneficiaryCity = entity.PayoffBeneficiaryCity.SecureTrim(),
            ParRunKey = entity.ParRunKey,
            ParRunCreateUserName = entity.ParRunCreateUserName.SecureTrim(),
            ParRunCreateDate = entity.ParRunCreateDate,
            ParRunDate = entity.ParRunDate,
            ParRunCorrDate = entity.ParRunCorrDate,
            ParRunSignDate = entity.ParRunSignDate,
            ParRunChargeDate = entity.ParRunChargeDate,
            ParRunAccountingDate = entity.ParRunAccountingDate,
            PersonMutationDefaultDate = entity.PersonMutationDefaultDate,
            ParRunUserName = entity.ParRunUserName.SecureTrim(),
            ParRunSystemDate = entity.ParRunSystemDate,
            ParRunIsActiv = entity.ParRunIsActiv,
            ParRunIsLocked = entity.ParRunIsLocked,
            ParRunDiffCode = entity.ParRunDiffCode,
            PayoffPayed = entity.PayoffPayed,
            PayoffDate = entity.PayoffDate,
            PayoffEmplName = entity.PayoffEmplName.SecureTrim(),
            PayoffEmplFirstName = entity.PayoffEmplFirstName.SecureTrim(),
            PayoffAddress = entity.PayoffAddress.SecureTrim(),
            PayoffEmplZip = entity.PayoffEmplZip.SecureTrim(),
            PayoffEmplCity = entity.PayoffEmplCity.SecureTrim(),
            PayoffEmplCountry = entity.PayoffEmplCountry.SecureTrim(),
            PayoffEmplNo = entity.PayoffEmplNo.SecureTrim(),
            ClientPayoffPriority = entity.ClientPayoffPriority,
            ClientPayoffBankZip = entity.ClientPayoffBankZip.SecureTrim(),
            ClientPayoffBankCity = entity.ClientPayoffBankCity.SecureTrim(),
            ClientPayoffPaymentNo = entity.ClientPayoffPaymentNo,
            ClientPayoffValutaDate = entity.ClientPayoffValutaDate,
            ClientPayoffSignDate = entity.ClientPayoffSignDate,
            PayOffPayRollState = entity.PayOffPayRollState,
            PayOffPayRollFixed = entity.PayOffPayRollFixed,
            PayoffBankAddress = entity.PayoffBankAddress.SecureTrim(),
            ClientPayoffBankAddress = entity.ClientPayoffBankAddress.SecureTrim()
        };

        #endregion
    }
}
