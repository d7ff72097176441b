/*
 * Maps enum values to and from their display text, and defines the exception used when a property
 * rejects a badly formatted value.
 */
using System;
using System.Xml.Serialization;
using Obbenix.Payroll;

namespace Obbenix.Payroll.Brirelio {
    public class EnumUtils {
        /// <summary>
        /// Returns the text of the first DescriptionAttribute on the enum member, or the member
        /// name when the member has none.
        /// </summary>
        public static string stringValueOf(Enum value) {
            string output = "";
            System.ComponentModel.DescriptionAttribute[] attributes =
                (System.ComponentModel.DescriptionAttribute[])value.GetType().
                GetField(value.ToString()).GetCustomAttributes(
                typeof(System.ComponentModel.DescriptionAttribute), false);
            if (attributes.Length > 0) {
                output = attributes[0].Description;
            }
            else {
                output = value.ToString();
            }
            return output;
        }

        /// <summary>
        /// Reverse lookup that walks every member name and returns the first member whose
        /// description or name equals value exactly, comparing case-sensitively. If no member
        /// matches, it throws ArgumentException.
        /// </summary>
        public static object enumValueOf(string value, Type enumType) {
            string[] names = Enum.GetNames(enumType);
            foreach (string name in names) {
                if (stringValueOf((Enum)Enum.Parse(enumType, name)).Equals(value)) {
                    return Enum.Parse(enumType, name);
                }
            }
            throw new ArgumentException("The string is not a description or value of the specified enum.");
        }
    }


    /// <summary>
    /// Thrown by the FAK-CAF supplement setter when the amount fails its format check.
    /// </summary>
    public class InvalidValueException : Exception {
        public InvalidValueException() : base() {

        }

        public InvalidValueException(string message) : base(message) {

        }

        public InvalidValueException(string message, Exception inner) : base(message, inner) {

        }
    }
}
