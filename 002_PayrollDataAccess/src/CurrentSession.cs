/*
 * Pairs an XPO session with a user as an ISession; disposing it disposes only the session.
 */
using Commons.API.Model;
using Commons.API.Service;
using DevExpress.Xpo;

namespace Payroll.DataAccess
{
	public class CurrentSession : ISession
	{
		internal CurrentSession(Session session, IUser user)
		{
			Session = session;
			User = user;
		}

		public Session Session { get; }

		public IUser User { get; }

		public void Dispose()
		{
			Session?.Dispose();
		}
	}
}
