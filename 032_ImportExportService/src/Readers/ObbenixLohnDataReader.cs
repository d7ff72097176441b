using System;
using System.Collections.Generic;
using Commons;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using ImportExportService.Readers;

namespace ImportExportService.Reader.Json
{
    /// <summary>
    /// Reads the employees of another payroll program from its data provider (the admin program's other payroll
    /// import) and validates them like a file import; the options are not used, the provider knows its source.
    /// </summary>
    public class ObbenixLohnDataReader : IDataReader<ImportExportDataItem>
    {
        private IDataProvider<ImportExportDataItem> _dataProvider;
        private IModelValidator<ImportExportDataItem> _validator;
        private Action<List<ImportExportDataItem>> _postConversionAction;

        public ObbenixLohnDataReader DataProvider(IDataProvider<ImportExportDataItem> dataProvider)
        {
            _dataProvider = dataProvider;
            return this;
        }

        public ObbenixLohnDataReader ModelValidator(IModelValidator<ImportExportDataItem> validator)
        {
            _validator = validator;
            return this;
        }

        public IDataReader<ImportExportDataItem> PostConversionAction(Action<List<ImportExportDataItem>> postConversionAction)
        {
            _postConversionAction = postConversionAction;
            return this;
        }

        public List<ImportExportDataItem> Read(ReaderOptions options, out List<IErrorLog> errors)
        {
            var result = _dataProvider.GetData(out errors);
            _postConversionAction?.Invoke(result);
            if (_validator != null)
            {
                _validator.Validate(result, out var validationErrors);
                errors.AddRange(validationErrors);
            }
            return result;
        }
    }
}
