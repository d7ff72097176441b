/*
 * Copies values into a List & Label VariableCollection, either as dotted name.property pairs read
 * by reflection from an object or as the key/value pairs of a dictionary.
 */
using System.Collections.Generic;
using NLog;
using System.Reflection;
using combit.Reporting;

namespace SM2.Reports.Extensions
{

    public static class ListAndLabelExtensions
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Properties come from the compile-time type T, not the runtime type; with name "Firma", a
        /// property Name becomes the variable "Firma.Name".
        /// </summary>
        public static void AddObject<T>(this VariableCollection variables, string name, T source)
        {
            foreach (PropertyInfo info in typeof(T).GetProperties())
            {
                Logger.Debug("---------------> Adding "+ name+"." + info.Name);
                variables.Add($"{name}.{info.Name}", info.GetValue(source, null));
            }
        }

        public static void AddDictionary(this VariableCollection variables, Dictionary<string, object> dict)
        {
            foreach (var item in dict)
            {
                variables.Add(item.Key, item.Value);
            }
        }
    }
}
