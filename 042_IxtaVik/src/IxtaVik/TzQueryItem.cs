using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using ObbenixSettings.Utils;

namespace IxtaVik
{
	public class TzQueryQueue
	{
		AutoResetEvent waitQueryEvent = new AutoResetEvent(true);
		Queue<TzQueryItem> queue = new Queue<TzQueryItem>();
		object syncObj = new object();

		public TzQueryItem Enqueue(TzQuery query)
		{
			lock (syncObj)
			{
				TzQueryItem item = new TzQueryItem(waitQueryEvent, query);
				queue.Enqueue(item);
				return item;
			}
		}

		public TzQueryItem Dequeue()
		{
			lock (syncObj)
			{
				return queue.Dequeue();
			}
		}

		public int Count
		{
			get
			{
				lock (syncObj)
				{
					return this.queue.Count;
				}
			}
		}
	}

	public class TzQueryItems
	{
		#region Вспомогательные члены
		Dictionary<Guid, TzQueryItem> items = new Dictionary<Guid, TzQueryItem>();
		AutoResetEvent waitEvent = new AutoResetEvent(true);

		#endregion

		public TzQueryItem this[Guid id]
		{
			get
			{
				lock (items)
				{
					if (items.ContainsKey(id))
						return items[id];
					
					return null;
				}
			}
		}

		public bool IsProcessing
		{
			get
			{
				lock (items)
				{
					return this.items.Count > 0;
				}
			}
		}

		public TzQueryItem Register(TzQuery query)
		{
			lock (items)
			{
				TzQueryItem item = new TzQueryItem(waitEvent, query);
				items.Add(query.CmdGUID, item);
				return item;
			}
		}

		public void OnResult(TzQuery query)
		{
			TzQueryItem item = this.Remove(query.CmdGUID);
			if (item != null)
			{
				item.ReadQuery.Copy(query, false);
				item.OnResult();
			}
		}

		public TzQueryItem Remove(Guid cmdGuid)
		{
			lock (items)
			{
				if (items.ContainsKey(cmdGuid))
				{
					TzQueryItem item = items[cmdGuid];
					items.Remove(cmdGuid);
					return item;
				}
			}
			return null;
		}

		public List<TzQueryItem> RemoveAll()
		{
			List<TzQueryItem> items = new List<TzQueryItem>();
			lock (this.items)
			{
				foreach (TzQueryItem item in this.items.Values)
				{
					items.Add(item);
				}
				this.items.Clear();
			}
			return items;
		}
	}

	/// <summary>
	/// Объект этого класа хранить команду и предоставляет событие которое сигнализирует
	/// о том, что результат работы получен и записан в данный объект
	/// </summary>
	public class TzQueryItem : IDisposable
	{
		#region Внутренние члены

		private readonly AutoResetEvent m_syncWait;

		private readonly ManualResetEvent m_syncResult;
		#endregion

		/// <summary>
		/// SendQuery и ReadQuery однотипные объекты и для представительного результата
		/// не имеют значения.
		/// </summary>
		private TzQuery m_sendQuery;
		private TzQuery m_readQuery;

		/// <summary>
		/// Open query result
		/// </summary>
		public readonly Guid ID;

		/// <summary>
		/// Вызывается по получаению результата
		/// </summary>
		public Action<TzQuery> callback;

		/// <summary>
		/// Если != null тогда вызывается через Invoke
		/// </summary>
		public ISynchronizeInvoke context;

		/// <summary>
		/// Запрос заблокирован в ожидании результата
		/// </summary>
		public bool IsBlocked
		{
			get { return !m_syncWait.WaitOne(0, false); }
		}

		public TzQuery SendQuery
		{
			get { return m_sendQuery; }
		}

		public TzQuery ReadQuery
		{
			get { return m_readQuery; }
		}

		/// <summary>
		/// Время ожидания между проверками внешних событий в методе WaitResult(bool withEvents)
		/// </summary>
		private int m_waitDelay = 1;

		public TzQueryItem(AutoResetEvent syncWait, TzQuery query)
		{
			this.m_syncWait = syncWait;
			this.m_syncResult = new ManualResetEvent(false);

			this.ID = query.CmdGUID;
			this.m_sendQuery = query;
			this.m_readQuery = (TzQuery)query.Clone();
		}

		public bool WaitOne()
		{
			return m_syncWait.WaitOne();
		}

		/// <summary>
		/// Wait and block another query
		/// </summary>
		/// <param name="timeout">millisecond</param>
		/// <returns>Is unblocked</returns>
		public bool WaitOne(int timeout)
		{
			return m_syncWait.WaitOne(timeout, false);
		}

		public bool Wait(int delay)
		{
			return m_syncWait.WaitOne(delay, false);
		}

		public bool Wait()
		{
			return m_syncWait.WaitOne(m_waitDelay, false);
		}

		public bool WaitResult()
		{
			return m_syncResult.WaitOne();
		}

		public bool WaitResult(int timeout)
		{
			return m_syncResult.WaitOne(timeout, false);
		}

		/// <summary>
		/// Возвращает объект с результатом работы запроса.
		/// Перед этим, если результат не был получен, запускает цикл виндовых
		/// сообщений, для обработки посылок с ответами на запросные события.
		/// </summary>
		public TzQuery WaitResult(bool withEvents, NullEventHandler handler)
		{
			do
			{
				if (handler != null)
				{
					handler();
				}
				if (Environment.UserInteractive)
				{
					System.Windows.Forms.Application.DoEvents();
				}
			} while (!WaitResult(m_waitDelay));

			if (withEvents && m_readQuery != null && m_readQuery.Result != TzCommandError.OK)
			{
				m_readQuery.ShowMessage();
			}
			return this.ReadQuery;
		}

		public void OnResult()
		{
			try
			{
				if (this.callback != null && this.m_readQuery != null)
				{
					if (this.context != null && this.context.InvokeRequired)
					{
						this.context.Invoke(new QueryEventHandler(this.callback), new object[] { this.m_readQuery });
					}
					else
					{
						this.callback(this.m_readQuery);
					}

					if (m_sendQuery != null)
						m_sendQuery.AutoDisposingDS = true;
				}
			}
			finally
			{
				//Запрос выполнен и события все вызваны
				m_syncResult.Set();
			}
		}


		public void Wait(NullEventHandler handler)
		{
			if (handler != null)
				handler();

			while (IsBlocked)
			{
				Wait();
				if (handler != null)
					handler();
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			if (this.m_syncWait != null)
			{
				this.m_syncWait.Set();
				this.m_syncWait.Close();
			}

			if (m_sendQuery != null)
			{
				m_sendQuery= null;
			}
			if (m_readQuery != null)
			{
				m_readQuery = null;
			}
		}

		#endregion
		#region Действия

		/// <summary>
		/// Установить результат типа TzCmdResult.CancelledByClient
		/// </summary>
		public void Cancel()
		{
			if (m_readQuery != null)
				m_readQuery.Cancel();
			OnResult();
		}

		/// <summary>
		/// Set signal m_syncWait for unblocking new operation
		/// </summary>
		public void UnBlock()
		{
			m_syncWait.Set();
		}

		#endregion

	}
}
