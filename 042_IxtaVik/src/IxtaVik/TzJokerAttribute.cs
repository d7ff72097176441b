using System;
using System.Collections;
using System.Data;
using Obbenix.Localization;

namespace IxtaVik
{
    public abstract class TzJokerAttribute : Attribute
    {
        public abstract String GetValue();

		public TzJokerAttribute(int stringID, String code, String description)
		{
			m_stringID = stringID;
			m_code = code;
            m_description = description;
		}

		public int StringID { get { return m_stringID; } }
        public String Code { get { return m_code; } }
		public String Description
		{
			get
			{
                return TzLocalization.CreateText(StringID, m_description);
			}
		}

        public ArrayList Variables
		{
            get { return m_alVariables; }
            set { m_alVariables = value; }
		}

        /// <summary>
        /// Kann alternativ als SearchDataRow verwendet werden
        /// </summary>
        public DataRow SearchDataRow;

        /// <summary>
        /// Kann alternativ als SearchDataTable verwendet werden
        /// </summary>
        public DataTable SearchDataTable;

        /// <summary>
        /// Hier kann ein spezifisches Datum gesetzt werden
        /// </summary>
        public DateTime SearchDate;

		private int m_stringID;
		private String m_code;
		private String m_description;
		private ArrayList m_alVariables;
    }
}
