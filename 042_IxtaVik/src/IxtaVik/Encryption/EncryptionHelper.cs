/*
 * Scans every table in TzTableProvider.Instance.tableInfoList and, for each table with at least
 * one field in FilterPrimary carrying EncryptedFieldAttribute, builds one EncryptionTable listing
 * those fields in scan order. The table's ClientFID comes from the first marked field found;
 * attributes on later fields of the same table are not compared with it.
 */
using System;
using System.Collections.Generic;

namespace IxtaVik.Encryption
{
    /// <summary>
    /// Вспомогательные методы для шифруемых полей
    /// </summary>
    public static class EncryptionHelper
    {
        /// <summary>
        /// Создает список таблиц и полей
        /// </summary>
        /// <returns></returns>
        public static IList<EncryptionTable> GetEncryptedTables()
        {
            IList<EncryptionTable> result = new List<EncryptionTable>();
            foreach (TzTableInfo table in TzTableProvider.Instance.tableInfoList)
            {
                EncryptionTable encTable = null;
                List<Enum> encFields = null;
                foreach (Enum field in table.FilterPrimary)
                {
                    EncryptedFieldAttribute fieldAttr = TzAttributProvider.GetAttribute<EncryptedFieldAttribute>(field);
                    if (fieldAttr != null)
                    {
                        // Created on the first marked field only, so tables with no marked fields
                        // add nothing to the result.
                        if (encTable == null)
                        {
                            encTable = new EncryptionTable();
                            encTable.ClientFID = fieldAttr.ClientFID;
                            encTable.Table = table.Table;
                            encFields = new List<Enum>();
                        }
                        encFields.Add(field);
                    }
                }
                if (encTable != null)
                {
                    // encFields is non-null here because it is always created together with
                    // encTable.
                    encTable.Fields = encFields.ToArray();
                    result.Add(encTable);
                }
            }
            return result;
        }
    }
}
