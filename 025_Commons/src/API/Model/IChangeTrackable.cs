namespace Commons.API.Model
{
    using System.Collections.Generic;
    
    public interface IChangeTrackable
    {
        //
        // Summary:
        //     Indicates whether the object has been changed.
        //
        // Returns:
        //     Indicates whether the object has been changed.
        bool IsDirty { get; }

        //
        // Summary:
        //     Changed properties of the object.
        //
        // Returns:
        //     Changed properties of the object.
        List<IPropertyChange> ChangedProperties { get; }
    }
}
