/*
 * Stores an ELM dialog message model as a sal_ELMDialog row, updating the row of its id or
 * creating one, and writes the row key back to the model.
 */
using System;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>Keeps the answered ELM dialog messages (sal_ELMDialog).</summary>
    public class ELMDialogDao
    {
        public void Save(ElmDialogModel model, Session session)
        {
            session = session ?? XpoDefault.Session;
            var row = session.GetObjectByKey<sal_ELMDialog>(model.Id) ?? new sal_ELMDialog(session) { CreatedOn = DateTime.Now };
            row.RequestID = model.RequestID;
            row.ResponseID = model.ResponseID;
            row.StoryID = model.StoryID;
            row.XML = model.XML;
            row.Save();
            // Writing the key back means a second Save of the same model updates its row.
            model.Id = row.Key_ELMDialog;
        }
    }
}
