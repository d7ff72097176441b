using System.Collections.Generic;
using Commons;

namespace ImportExportService
{
    /// <summary>Checks read models; false with the errors when one is not importable.</summary>
    public interface IModelValidator<T>
    {
        bool Validate(List<T> models, out List<IErrorLog> errors);
    }

    /// <summary>Converts between a model and its flat (one row per item) file form.</summary>
    public interface IFlatModelConverter<TFlat, TModel>
    {
        TModel ConvertFromFlat(TFlat flat);

        TFlat ConvertToFlat(TModel model);
    }
}
