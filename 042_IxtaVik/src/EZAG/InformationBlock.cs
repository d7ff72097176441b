/*
 * Four free-text lines written as one fixed-width block. Each line is trimmed and padded with
 * spaces or cut to 35 characters, so ToString always yields 140 characters, all spaces when
 * nothing was set.
 */
namespace EZAG
{
	using System;
	
	public class InformationBlock 
	{

		private string m_block1;
		private string m_block2;
		private string m_block3;
		private string m_block4;

		public InformationBlock()
		{
			m_block1 = string.Empty;
			m_block2 = string.Empty;
			m_block3 = string.Empty;
			m_block4 = string.Empty;
		}

		public string Block1
		{
			get
			{
				// Trimming first means leading spaces in the entered text never reach the output.
				return EZAGPaymentRecord.GetStrFixLen(m_block1.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_block1 = value;
			}
		}

		public string Block2
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_block2.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_block2 = value;
			}
		}

		public string Block3
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_block3.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_block3 = value;
			}
		}

		public string Block4
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_block4.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_block4 = value;
			}
		}

		public override string ToString()
		{
			return Block1 + Block2 + Block3 + Block4;
		}

	}
}
