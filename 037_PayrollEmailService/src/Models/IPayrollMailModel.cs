/*
 * Describes the data of one payroll mail: read-only period and employee values, settable address
 * fields, and Replacements returning a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace Payroll.EmailService.Models
{
    public interface IPayrollMailModel
    {
        //Payroll-Specific bits
        string JahrMonat { get; }

        string Jahr { get; }

        string Monat { get; }

        //Employee Data
        string Name { get; }
        string Vorname { get; }

        string AnredeFormell { get; }
        string Anrede { get; }

        string Absender { get; }

        string Firma { get; }

        /// <summary>
        /// Unlike the values above, contact and address fields can also be set.
        /// </summary>
        string Mobile { get; set; }
        string Ortschaft { get; set; }
        string Land { get; set; }
        string Postleitzahl { get; set; }
        string Strasse { get; set; }

        //Gets all the replacements
        Dictionary<string, string> Replacements();
    }
}
