using System;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Fibu.API;

namespace SM2.BIZ.Fibu.Com
{
    /// <summary>
    /// Die Umstellung auf GUIDs der Finanzbuchhaltung: früher kannte die Lohnbuchhaltung den Mandanten und die Konten,
    /// Kostenstellen und Sichten nur über ihre Nummern (ObbenixID); heute über die GUID (PelriDorD).
    /// </summary>
    public class FibuUtils
    {
        /// <summary>Ob der Mandant oder ein Element des Kontenplans noch ohne GUID ist.</summary>
        public bool NeedGuidMigration()
        {
            var optionen = Optionen.Data();
            if (optionen == null || !optionen.ObbenixAktiv)
                return false;
            if (optionen.PelriDorD == null || optionen.PelriDorD == Guid.Empty)
                return true;
            var s = XpoDefault.Session;
            return new[] { "sal_fibukonto", "sal_kostenstellen", "sal_kstsichtweisen" }
                .Any(t => Convert.ToInt32(s.ExecuteScalar($"SELECT COUNT(*) FROM {t} WHERE ObbenixID IS NOT NULL AND PelriDorD IS NULL")) > 0);
        }

        /// <summary>
        /// Holt über die Verbindung <paramref name="handle"/> die GUIDs: den Mandanten, wenn die Finanzbuchhaltung genau
        /// einen hat, und die der Konten, Kostenstellen und Sichten des aktuellen Geschäftsjahres zu ihrer Nummer (ObbenixID).
        /// </summary>
        public void MigrateObbenixMandantenGuid(object handle)
        {
            var optionenDao = new Optionen();
            var optionen = optionenDao.DataStru();
            var service = (FibuRestService)FibuServiceProvider.GetFibuService(optionen);
            if (handle is Uri uri)
                service.Host = uri.GetLeftPart(UriPartial.Path).Replace("/api/", string.Empty);
            if (optionen.PelriDorD == null || optionen.PelriDorD == Guid.Empty)
            {
                var clients = service.GetClients(true);
                if (clients.Count != 1)
                    return;
                optionen.PelriDorD = clients[0].GUID;
                optionenDao.Save(optionen);
                service.Mandant = optionen.PelriDorD;
            }
            var jahr = Lohnlauf.Abrechnungsdatum.Year;
            var s = XpoDefault.Session;
            var konten = service.Guids("accounts", jahr);
            foreach (var x in s.Query<sal_fibukonto>().ToList().Where(x => x.ObbenixID != null && x.PelriDorD == null && konten.ContainsKey(x.ObbenixID.Value)))
            {
                x.PelriDorD = konten[x.ObbenixID.Value];
                x.Save();
            }
            var kst = service.Guids("costcenters", jahr);
            foreach (var x in s.Query<sal_kostenstellen>().ToList().Where(x => x.ObbenixID != null && x.PelriDorD == null && kst.ContainsKey(x.ObbenixID.Value)))
            {
                x.PelriDorD = kst[x.ObbenixID.Value];
                x.Save();
            }
            foreach (var x in s.Query<sal_kstsichtweisen>().ToList().Where(x => x.ObbenixID != null && x.PelriDorD == null))
            {
                var sicht = service.Guids($"views/{x.sichtweise}", jahr);
                if (sicht.TryGetValue(x.ObbenixID.Value, out var guid))
                {
                    x.PelriDorD = guid;
                    x.Save();
                }
            }
        }
    }
}
