/*
 * Defines the exceptions the query layer raises for a timeout, a cancel by an event or by the
 * user, a wrong header, an unknown query version and a connection closed by the server. Each one
 * overrides Message to build its text through TzLocalization.CreateText from a numeric text key
 * and an English fallback, so the text is built each time Message is read instead of being passed
 * to the base constructor.
 */
using System;
using ObbenixSettings.Utils;

namespace IxtaVik
{
	/// <summary>
	/// Время, отведенное на работу с сервером, завершилось
	/// </summary>
	public class TzQueryTimeoutException : Exception
	{
		private int timeout;

		public TzQueryTimeoutException(int timeout)
		{
			this.timeout = timeout;
		}

		public override string Message
		{
			get
			{
				// The stored timeout is divided by 1000 with integer division before it fills the
				// seconds placeholder, so 2500 is shown as '2 sec'.
				return TzLocalization.CreateText(520109, "Network operation timeout '{0} sec' expired", timeout / 1000);
			}
		}
	}

	/// <summary>
	/// Стуация вернула Cancel
	/// </summary>
	public class TzQueryEventException : Exception
	{
		public override string Message
		{
			get
			{
				return TzLocalization.CreateText(520120, "Cancelled by event");
			}
		}
	}

	/// <summary>
	/// Пользователь отказался от запроса
	/// </summary>
	public class TzQueryCancelledException : Exception
	{
		public override string Message
		{
			get
			{
				return TzLocalization.CreateText(510165, "Cancelled by user");
			}
		}
	}

	/// <summary>
	/// В посылке неверный заголовок
	/// </summary>
	public class TzQueryWrongHeaderException : Exception
	{
		public override string Message
		{
			get
			{
				return TzLocalization.CreateText(520121, "Network error: Wrong header");
			}
		}
	}

	public class TzQueryWrongVersionException : Exception
	{
		int version = 0;

		public TzQueryWrongVersionException(int version)
		{
			this.version = version;
		}

		public override string Message
		{
			get
			{
				return TzLocalization.CreateText(520122, "Unknown query version: '{0}'", version);
			}
		}
	}

	/// <summary>
	/// Прервано соединение сервером
	/// </summary>
	public class TzQueryConnectionClosedException : Exception
	{
		public override string Message
		{
			get
			{
				return TzLocalization.CreateText(520085, "Obbenix Server closed connection");
			}
		}
	}

}
