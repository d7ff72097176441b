/*
 * Writes import protocols as sal_importlog rows and reads them back as ImportLog models, both
 * through XPO's default session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>Speichert und liest die Protokolle der Importe (sal_importlog).</summary>
    public class ImportLogDao
    {
        public void Save(ImportLog log)
        {
            new sal_importlog(XpoDefault.Session)
            {
                // Datum is the local time of saving. CreatedBy is null when SessionManager.Current
                // is null.
                Datum = DateTime.Now,
                Data = log.Data,
                Filename = log.Filename,
                Typ = log.Typ,
                Errors = log.Errors,
                Source = log.Source,
                CreatedBy = SessionManager.Current?.LoggedInUser.Id
            }.Save();
        }

        /// <summary>Alle Protokolle (ohne die gezippte Quelle), mit Zeit und Benutzer des Imports.</summary>
        public List<ImportLog> GetModels()
        {
            // Loads every row into memory first. Data is not copied into the models, and Datum
            // becomes CreatedOn.
            return XpoDefault.Session.Query<sal_importlog>().ToList().Select(x => new ImportLog
            {
                Filename = x.Filename,
                Typ = x.Typ,
                Errors = x.Errors,
                Source = x.Source,
                CreatedOn = x.Datum,
                CreatedBy = x.CreatedBy
            }).ToList();
        }
    }
}
