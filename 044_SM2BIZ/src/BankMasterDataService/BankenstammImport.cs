using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model.API;

namespace SM2.BIZ.Model.API
{
    /// <summary>Eine Bank zum Importieren in den Bankenstamm: BC-Nummer (Clearing) und die Übertragung in sal_bankenstamm.</summary>
    public interface IBankenstammModel
    {
        string Bcnummer { get; }
        void CopyTo(sal_bankenstamm target);
    }
}

namespace SM2.BIZ.Model
{
    public partial class BankenstammModel : IBankenstammModel
    {
        /// <summary>Eine Bank aus dem Bankenstamm-Dienst: IID = BC-Nummer, SIC-IID, Name, Adresse, PLZ, Ort, BIC, Land.</summary>
        public BankenstammModel(BankMasterDataService.BankMaster source)
        {
            Bcnummer = source.Iid.ToString();
            Sicnummer = source.SicIid;
            SicParticipation = source.SicParticipation == true;
            Eurosicteilnahme = source.EuroSicParticipation == true ? "1" : "0";
            Bank_Institut = source.BankOrInstitutionName;
            Postadresse = source.StreetName;
            BuildingNumber = source.BuildingNumber;
            Plz = source.PostCode;
            Ort = source.TownName;
            Swift = source.Bic;
            IsoCode = source.Country;
        }
    }
}

namespace SM2.BIZ
{
    public partial class Clearing
    {
        /// <summary>
        /// Übernimmt die Banken in den Bankenstamm: eine Bank mit derselben BC-Nummer wird aktualisiert, eine neue
        /// angelegt. <paramref name="progress"/> erhält nach jeder Bank (Anzahl, Position).
        /// </summary>
        public void UpdateOrInsert(List<IBankenstammModel> models, Action<int, int> progress)
        {
            var s = XpoDefault.Session;
            var banken = s.Query<sal_bankenstamm>().ToList().GroupBy(x => x.bcnummer.SecureTrim()).ToDictionary(g => g.Key, g => g.First());
            var next = GetUniqueKey();
            for (var i = 0; i < models.Count; i++)
            {
                var model = models[i];
                if (!banken.TryGetValue(model.Bcnummer.SecureTrim(), out var bank))
                {
                    bank = new sal_bankenstamm(s)
                    {
                        key_bank = next++, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser?.Loginname
                    };
                    banken[model.Bcnummer.SecureTrim()] = bank;
                }
                model.CopyTo(bank);
                bank.isdeleted = false;
                bank.Save();
                progress?.Invoke(models.Count, i + 1);
            }
        }
    }
}
