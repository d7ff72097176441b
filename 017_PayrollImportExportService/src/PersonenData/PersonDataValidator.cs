/*
 * Checks every imported item for a staff number and a surname and collects all problems instead of
 * stopping at the first.
 */
using System.Collections.Generic;
using Commons;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.Properties;

// ReSharper disable once CheckNamespace
namespace Payroll.ImportExportService.PersonenData
{
    public class PersonDataValidator : IModelValidator<ImportExportDataItem>
    {
        /// <summary>
        /// errors is always a new list, even for empty input, and the result is true only when it
        /// stays empty.
        /// </summary>
        public bool Validate(List<ImportExportDataItem> model, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();

            foreach (var m in model)
            {
                ValidateItem(m, errors);
            }

            return errors.Count == 0;
        }

        private void ValidateItem(ImportExportDataItem model, ICollection<IErrorLog> errors)
        {
            // Items without a Person are skipped. Without a PersNr, the source is written as
            // Name_Vorname_dd.MM.yyyy, and the date part is empty when the birth date is missing.
            if (model.Person != null && model.Person.PersNr.IsNullOrEmpty())
            {
                errors.Add(new ErrorLog()
                {
                    Error = Resources.ModelValidator_Validate_Pers_Nr_fehlt,
                    Source = $"{model.Person.Name}_{model.Person.Vorname}_{model.Person.Geburtsdatum:dd.MM.yyyy}"
                });
            }

            // This check is independent of the one above, so an item can get both errors, this one
            // with an empty Source.
            if (model.Person != null && model.Person.Name.IsNullOrEmpty())
            {
                errors.Add(new ErrorLog()
                {
                    Error = Resources.ModelValidator_Validate_Name_fehlt,
                    Source = model.Person.PersNr
                });
            }
        }
    }
}
