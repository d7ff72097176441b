/*
 * Edits and imports the bank master data in sal_bankenstamm through BankenstammModel. The model
 * copies a row's fields in its constructor and writes them back with CopyTo. Clearing.Save creates
 * or updates the row and hands the key back into the model, and Clearing.Delete only flags a row
 * as deleted. RegionInfoProvider returns the country list for selection; the 2025 variant inherits
 * it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons.API.Common;
using DevExpress.Xpo;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Eine Bank (sal_bankenstamm) zum Bearbeiten und Importieren: BC-Nummer (Clearing), SIC-Nummer und -Teilnahme,
    /// Institut, Adresse, SWIFT, Land (ISO-Code). Id 0 = neu.
    /// </summary>
    public partial class BankenstammModel
    {
        /// <summary>
        /// Leaves Id at 0, which Clearing.Save treats as a new bank.
        /// </summary>
        public BankenstammModel()
        {
        }

        /// <summary>
        /// The source must not be null; every field is read from it.
        /// </summary>
        public BankenstammModel(sal_bankenstamm source)
        {
            Id = source.key_bank;
            Bcnummer = source.bcnummer;
            Sicnummer = source.sicnummer;
            // Only "1" counts as taking part; "0", null or any other value gives false. CopyTo
            // writes back "1" or "0", so any other stored value becomes "0" on the next save.
            SicParticipation = source.sicteilnahme == "1";
            Eurosicteilnahme = source.eurosicteilnahme;
            Bank_Institut = source.Bank_Institut;
            Postadresse = source.Postadresse;
            BuildingNumber = source.BuildingNumber;
            Plz = source.plz;
            Ort = source.ort;
            Swift = source.Swift;
            IsoCode = source.ISOCode;
        }

        public int Id { get; set; }
        public string Bcnummer { get; set; }
        public string Sicnummer { get; set; }
        public bool SicParticipation { get; set; }
        public string Eurosicteilnahme { get; set; }
        public string Bank_Institut { get; set; }
        public string Postadresse { get; set; }
        public string BuildingNumber { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Swift { get; set; }
        public string IsoCode { get; set; }

        /// <summary>Überträgt die Felder (ohne Schlüssel) in die Bank.</summary>
        public void CopyTo(sal_bankenstamm target)
        {
            // key_bank is not copied; Clearing.Save sets it for new rows.
            target.bcnummer = Bcnummer;
            target.sicnummer = Sicnummer;
            target.sicteilnahme = SicParticipation ? "1" : "0";
            target.eurosicteilnahme = Eurosicteilnahme;
            target.Bank_Institut = Bank_Institut;
            target.Postadresse = Postadresse;
            target.BuildingNumber = BuildingNumber;
            target.plz = Plz;
            target.ort = Ort;
            target.Swift = Swift;
            target.ISOCode = IsoCode;
        }

        /// <summary>
        /// Trim removes the gap when one part is empty, so a null Bcnummer and institute "X" give
        /// "X".
        /// </summary>
        public override string ToString() => (Bcnummer + " " + Bank_Institut).Trim();
    }
}

namespace SM2.BIZ
{
    using SM2.BIZ.Model;

    public partial class sal_bankenstamm
    {
        [Size(255)]
        public string BuildingNumber { get; set; }
    }

    public partial class Clearing
    {
        /// <summary>Speichert die Bank (neu: Id 0) und gibt ihren Schlüssel zurück.</summary>
        public int Save(BankenstammModel model)
        {
            // If Id is positive but no row has that key, a new row gets a fresh key from
            // GetUniqueKey instead of that Id.
            var session = XpoDefault.Session;
            var row = (model.Id > 0 ? session.GetObjectByKey<sal_bankenstamm>(model.Id) : null)
                      ?? new sal_bankenstamm(session) { key_bank = GetUniqueKey() };
            model.CopyTo(row);
            row.insertdate = DateTime.Now;
            row.insertuser = SessionManager.Current?.LoggedInUser?.Loginname;
            row.Save();
            // Writes the key back so that saving the same model again updates this row rather than
            // inserting another.
            model.Id = row.key_bank;
            return row.key_bank;
        }

        /// <summary>Markiert die Bank als gelöscht (Konten verweisen weiter auf sie).</summary>
        public void Delete(int keyBank)
        {
            // An unknown key is ignored. The row is only flagged, so accounts that point to it
            // keep their reference.
            var row = XpoDefault.Session.GetObjectByKey<sal_bankenstamm>(keyBank);
            if (row == null)
            {
                return;
            }

            row.isdeleted = true;
            row.Save();
        }
    }
}

namespace SM2.BIZ.ISO20022
{
    /// <summary>Die Länder für die Auswahl (Schweiz zuerst, dann nach Namen).</summary>
    public class RegionInfoProvider
    {
        /// <summary>
        /// One provider instance is shared by all instances and both RegionInfoProvider classes.
        /// </summary>
        private static readonly CountryProvider Countries = new CountryProvider();

        public List<ICountry> GetListOfCountriesByRegion()
        {
            // Returns a new list each call, in the order the provider yields, so callers may
            // change it freely.
            return Countries.GetCountries().ToList();
        }
    }
}

namespace SM2.BIZ.Iso20022_2025
{
    /// <summary>Die Länder für die Auswahl (dieselben wie <see cref="ISO20022.RegionInfoProvider"/>).</summary>
    public class RegionInfoProvider : ISO20022.RegionInfoProvider
    {
    }
}
