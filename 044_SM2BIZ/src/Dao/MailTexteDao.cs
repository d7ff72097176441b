/*
 * Reads and stores mail texts keyed by language and report kind, mapping each sal_mailtexte row to
 * a MailTextModel through ToModel. Every public call opens its own Session on the default data
 * layer and disposes it before returning. Save and Get share Find, so lookups by the language and
 * kind pair go through one query.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>The mail texts of the published reports (sal_mailtexte), one per language and report kind.</summary>
    public class MailTexteDao
    {
        public List<MailTextModel> GetModels(CriteriaOperator criteria)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // ToList runs inside the using block, so every model is built before the session
                // is disposed.
                return session.GetObjects<sal_mailtexte>(criteria).Select(ToModel).ToList();
            }
        }

        /// <summary>The mail text of the language and report kind, null when none is stored.</summary>
        public MailTextModel Get(Language language, ReportDataType reportDataType)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var row = Find(session, language, reportDataType);
                return row == null ? null : ToModel(row);
            }
        }

        /// <summary>Stores the text (one per language and report kind) and sets its Id.</summary>
        public void Save(MailTextModel model)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Id wins, then the language and kind pair, then a new row; a model with Id 0
                // whose pair is stored updates that row instead of adding a second one.
                var row = (model.Id > 0 ? session.GetObjectByKey<sal_mailtexte>(model.Id) : null)
                          ?? Find(session, model.Language, model.ReportDataType)
                          ?? new sal_mailtexte(session);
                row.Language = (int)model.Language;
                row.ReportDataType = (int)model.ReportDataType;
                row.Subject = model.Subject;
                row.Body = model.Body;
                row.Save();
                // Read after Save, so a new row's key is handed back to the caller.
                model.Id = row.Id;
            }
        }

        private static sal_mailtexte Find(Session session, Language language, ReportDataType reportDataType)
        {
            // The enums become ints first so the query compares the stored int columns.
            int lang = (int)language, type = (int)reportDataType;
            return session.Query<sal_mailtexte>().FirstOrDefault(x => x.Language == lang && x.ReportDataType == type);
        }

        private static MailTextModel ToModel(sal_mailtexte row)
        {
            return new MailTextModel
            {
                Id = row.Id,
                Language = (Language)row.Language,
                ReportDataType = (ReportDataType)row.ReportDataType,
                Subject = row.Subject,
                Body = row.Body
            };
        }
    }
}
