/*
 * Canton with its list of codes, also given as one comma-separated string, e.g. A,B,C.
 */
using System.Collections.Generic;

namespace PayrollAdminUI.Model
{
    class QstTarifCanton
    {
        #region Public properties

        public string Canton { get; set; }

        public List<string> Codes { get; set; }

        /// <summary>
        /// Codes must be set before this is read, because string.Join throws on a null collection.
        /// </summary>
        public string CodesAsString => string.Join(",", Codes);

        #endregion Public properties
    }
}
