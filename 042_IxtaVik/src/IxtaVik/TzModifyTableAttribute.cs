using System;

namespace IxtaVik
{
    /// <summary>
    /// Liefert die ModifyDate und ModifyUser Felder für die jeweilige Tabelle.
    /// </summary>
    public class TzModifyTableAttribute : System.Attribute 
    {
        public readonly Enum ModifyDateField;
        public readonly Enum ModifyUserField;

        public TzModifyTableAttribute(Object modifyDateField, Object modifyUserField)
        {
            ModifyDateField = (System.Enum)modifyDateField;
            ModifyUserField = (System.Enum)modifyUserField;
        }
    }
}
