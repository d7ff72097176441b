/*
 * Checks every imported item for a personnel number and a name, collecting one error entry per
 * failed check and reporting success only when the list stays empty.
 */
using System.Collections.Generic;
using Commons;
using ImportExportService.API.Model;
using ImportExportService.Properties;

namespace ImportExportService.PersonenData
{
    public class PersonDataValidator : IModelValidator<ImportExportDataItem>
    {
        /// <summary>
        /// Runs ValidateItem on all items without stopping at the first failure; an empty list
        /// returns true with no errors, and a null list throws in the foreach.
        /// </summary>
        public bool Validate(List<ImportExportDataItem> model, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            foreach (var dataItem in model)
            {
                ValidateItem(dataItem, errors);
            }
            return errors.Count == 0;
        }


        /// <summary>
        /// Items without a Person are skipped. One person can produce both errors, and the name
        /// error's Source is then the missing PersNr.
        /// </summary>
        private void ValidateItem(ImportExportDataItem model, ICollection<IErrorLog> errors)
        {
            if ((model.Person != null) && (model.Person.PersNr.IsNullOrEmpty()))
            {
                // The Source identifies the row by name, first name and birth date, e.g.
                // Name_Vorname_05.03.1980; a null Geburtsdatum leaves the date part empty.
                errors.Add(new ErrorLog
                               {
                                   Error = Resources.ModelValidator_Validate_Pers_Nr_fehlt,
                                   Source = string.Format("{0}_{1}_{2:dd.MM.yyyy}", model.Person.Name, model.Person.Vorname,
                                                          model.Person.Geburtsdatum)
                               });
            }

            if ((model.Person != null) && (model.Person.Name.IsNullOrEmpty()))
            {
                errors.Add(new ErrorLog
                               {
                                   Error = Resources.ModelValidator_Validate_Name_fehlt,
                                   Source = model.Person.PersNr
                               });
            }
        }
    }
}
