/*
 * Change tracking for models: derived setters pass their backing field to SetField, which records
 * each real change as a PropertyChange with old and new values and marks the model dirty. IsDirty
 * only ever becomes true here, and repeated changes to one property add one entry each.
 */
using Commons.API.Model;
using System.Collections.Generic;

namespace Commons.Model
{
    public class TrackableModel : IChangeTrackable
    {
        public bool IsDirty { get; private set; }

        public List<IPropertyChange> ChangedProperties { get; } = new List<IPropertyChange>();

        protected void SetField<T>(ref T field, T value, string propertyName)
        {
            // Values equal by the type's default comparer are ignored, so reassigning the same
            // value neither flags the model nor adds an entry.
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            var oldValue = field;
            field = value;
            IsDirty = true;
            OnPropertyChanged(new PropertyChange(propertyName, oldValue, value));
        }

        private void OnPropertyChanged(IPropertyChange property)
        {
            ChangedProperties.Add(property);
        }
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
