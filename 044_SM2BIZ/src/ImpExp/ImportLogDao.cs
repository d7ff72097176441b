using System;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>Speichert die Protokolle der Importe (sal_importlog).</summary>
    public class ImportLogDao
    {
        public void Save(ImportLog log)
        {
            new sal_importlog(XpoDefault.Session)
            {
                Datum = DateTime.Now,
                Data = log.Data,
                Filename = log.Filename,
                Typ = log.Typ,
                Errors = log.Errors,
                Source = log.Source
            }.Save();
        }
    }
}
