using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.Tests;
using Xunit;

namespace SM2.Tests.Publishing
{
    /// <summary>Wage types, employees and a calculated month as the salary pages leave them, for the publishing and year-end tests.</summary>
    internal static class PublishingData
    {
        /// <summary>The salary run calculated for new employees with a monthly wage, a language and a mail address; their positions.</summary>
        public static List<int> CalculatedMonth(ClientDatabase db, int lohnlauf, params (string persNr, string mail)[] employees)
        {
            var stellen = new List<int>();
            var lohnart = new Lohnart();
            // the same wage types as the accounting tests make (whichever runs first)
            foreach (var (key, name, ansatz, aufrech, netto) in new[] { (1000, "Monatslohn", "SALAER(1)", (int?)5000, 0), (5000, "Bruttolohn", "", 6500, 0), (6500, "Auszahlung", "", null, 1) })
            {
                if (Convert.ToInt32(db.Execute("SELECT COUNT(*) FROM sal_lohnarten WHERE Key_Lohnart = @k", new SqlParameter("@k", key))) == 0)
                    lohnart.Save(new LoaStruct { Key_Lohnart = key, Loa_Nr = key.ToString(), Bezeichnung0 = name, Bezeichnung1 = name, Bezeichnung2 = name, Bezeichnung3 = name, einheit = "", ansatz = ansatz, fk_aufrechloa = aufrech, b_netto = netto }, true);
            }
            foreach (var (persNr, mail) in employees)
            {
                db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, FK_Sprache, persinfo5) VALUES (1, @p, @p, N'Eva', 1, @m)", new SqlParameter("@p", persNr), new SqlParameter("@m", (object)mail ?? DBNull.Value));
                var ma = Convert.ToInt32(db.Execute("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
                db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
                var stelle = Convert.ToInt32(db.Execute("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
                db.Execute("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5001, 6000)", new SqlParameter("@s", stelle));
                XpoDefault.Session.DropIdentityMap();
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, lohnlauf));
                stellen.Add(stelle);
            }
            XpoDefault.Session.DropIdentityMap();
            return stellen;
        }

        /// <summary>The control lies within each of its containers up to the page, so the user sees and reaches it.</summary>
        public static bool Reachable(System.Windows.Forms.Control control, System.Windows.Forms.Control page)
        {
            for (var c = control; c != page; c = c.Parent)
                if (!c.Parent.ClientRectangle.Contains(c.Bounds))
                    return false;
            return true;
        }

    }
}
