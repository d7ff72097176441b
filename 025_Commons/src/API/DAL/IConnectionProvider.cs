/*
 * Database lists the two keys under which layers are stored. The interface lets callers add and
 * remove a connection for each key, open sessions on it, and set the current user.
 */
using System;
using Commons.API.Model;
using Commons.DAL;
using DevExpress.Xpo;
using Commons.API.Service;

namespace Commons.API.DAL
{
	public enum Database
	{
		MASTER_DB,
		CLIENT
	}

	public interface IConnectionProvider : IDisposable
	{
		IUser CurrentUser { get; set; }

		void RemoveConnection(Database database);

		void AddConnection(ConnectionConfig confign);

		Session GetSession(Database database);

		string GetConnectionString(Database database);
		UnitOfWork GetUnitOfWork(Database database);

		ISession GetCurrentSession(Database database);
	}
}
