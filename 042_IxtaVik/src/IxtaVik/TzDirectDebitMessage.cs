/*
 * Holds four message lines. Each getter trims its line and pads it with trailing spaces or cuts it
 * to 35 characters, so ToString always returns 140 characters.
 */
using System;
using IxtaVik;
namespace IxtaVik {
	public class TzDirectDebitMessage {
		string m_message1;
		string m_message2;
		string m_message3;
		string m_message4;

		/// <summary>
		/// Lines start empty, so every getter and ToString work before anything is set.
		/// </summary>
		public TzDirectDebitMessage() {
			m_message1 = String.Empty;
			m_message2 = String.Empty;
			m_message3 = String.Empty;
			m_message4 = String.Empty;
		}
		public string Message1 {
			get { return TzDirectDebitRecord.GetStrFixLen(m_message1.Trim(), 35, " ", false); }
			set { m_message1 = value; }
		}
		public string Message2 {
			get { return TzDirectDebitRecord.GetStrFixLen(m_message2.Trim(), 35, " ", false); }
			set { m_message2 = value; }
		}
		public string Message3 {
			get { return TzDirectDebitRecord.GetStrFixLen(m_message3.Trim(), 35, " ", false); }
			set { m_message3 = value; }
		}
		public string Message4 {
			get { return TzDirectDebitRecord.GetStrFixLen(m_message4.Trim(), 35, " ", false); }
			set { m_message4 = value; }
		}

		public override string ToString() {
			return Message1 + Message2 + Message3 + Message4;
		}
	}
}
