/*
 * Change tracking for models: subclass setters route through SetField, which records each real
 * change as a PropertyChange and marks the model dirty. Nothing in this class resets IsDirty or
 * clears ChangedProperties.
 */
using System.Collections.Generic;
using Commons.API.Model;

namespace Commons.Model
{
    public class TrackableModel : IChangeTrackable
    {
        public bool IsDirty { get; private set; }

        protected void SetField<T>(ref T field, T value, string propertyName)
        {
            // Values that are equal under the default comparer record nothing: setting 3 over 3 is
            // ignored, while 3 to 4 appends (name, 3, 4); repeated changes to one property each
            // add an entry.
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            T oldValue = field;
            field = value;
            IsDirty = true;
            OnPropertyChanged(new PropertyChange(propertyName, oldValue, value));
        }

        private void OnPropertyChanged(IPropertyChange property)
        {
            ChangedProperties.Add(property);
        }

        public List<IPropertyChange> ChangedProperties { get; } = new List<IPropertyChange>();
        
    }

    public class PropertyChange : IPropertyChange
    {
        public PropertyChange(string propName, object oldValue, object newValue)
        {
            Property = propName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public string Property { get; }
        public object OldValue { get; }
        public object NewValue { get; }

        public override string ToString()
        {
            return $"PropertyChange[Property:{Property},OldValue:{OldValue},NewValue:{NewValue}]";
        }
    }
}
