using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using ObbenixSettings.Utils;

namespace IxtaVik
{
	/// <summary>
	/// Only attachment name used in query definition thereby file name on client machine
	/// can be different with name used in query definition.
	/// </summary>
	public class TzQueryAttachment
	{
		public readonly string name;
		public readonly string filePath;

		public long size;

		public bool removable;

		/// <summary>
		/// With passing useTemp=true you can ensure that after action was executed name of
		/// attachment can be changed.
		/// </summary>
		/// <param name="name">Name of attachment. It is file name on target system</param>
		/// <param name="filePath">File path on current machine</param>
		public TzQueryAttachment(string name, string filePath, bool useTemp = false, long size=0)
		{
			this.name = name;
			this.filePath = filePath;
			this.size = size;
			if (useTemp)
			{
				removable = true;
				string tempFilePath = TzTypesSettings.GetTempFileName(false);

				using (FileStream src = new FileStream(filePath, FileMode.Open, FileAccess.Read))
				{
					long length = src.Length;
					src.Lock(0, length);
					try
					{
						int bufferSize = TzTypesSettings.BufferFileSize;
						byte[] buffer = new byte[bufferSize];
						long currentPos = 0;

						using (FileStream dest = new FileStream(tempFilePath, FileMode.CreateNew, FileAccess.Write))
						{
							while (currentPos < length)
							{
								long remainder = length - currentPos;
								int iLength = src.Read(buffer, 0, remainder < bufferSize ? (int)remainder : bufferSize);

								currentPos += iLength;
								dest.Write(buffer, 0, iLength);
							}
						}
						this.filePath = tempFilePath;
					}
					finally
					{
						src.Unlock(0, length);
					}
				}
			}
		}

		public TzQueryAttachment Copy()
		{
			return new TzQueryAttachment(name, filePath)
			{
				removable = removable
			};
		}

		public void Remove()
		{
			if (removable)
			{
				TzUtils.DeleteFile(this.filePath);
			}
		}
	}

	public class TzQueryAttachments : IEnumerable
	{
		System.Collections.Generic.List<TzQueryAttachment> list;
		TzQuery query;

		//System.Collections.Hashtable↲named string and queue item by index in list
		private System.Collections.Hashtable hash;

		internal TzQueryAttachments(TzQuery query)
		{
			this.query = query;
			this.list = new System.Collections.Generic.List<TzQueryAttachment>();
			this.hash = new System.Collections.Hashtable();
		}

		public byte Count
		{
			get { return (byte)list.Count; }
		}

		public TzQueryAttachment this[int index]
		{
			get
			{
				if (index < 0 || index > Count - 1)
					return null;

				return list[index];
			}
		}

		public TzQueryAttachment this[string name]
		{
			get
			{
				int index = -1;

				if (this.Contains(name))
					index = (int)hash[name];

				return this[index];
			}
		}

		public void Clear()
		{
			list.Clear();
			hash.Clear();
		}

		public void Add(TzQueryAttachment attachment)
		{
			if (Count > 255 || hash.ContainsKey(attachment.name) || !System.IO.File.Exists(attachment.filePath))
				throw new Exception("Add QueryAttachment Exception");

			int newIndex = Count;

			list.Add(attachment);
			hash.Add(attachment.name, newIndex);

			FileInfo info = new FileInfo(attachment.filePath);
			attachment.size = info.Length;
		}

		public bool Contains(string name)
		{
			return hash.ContainsKey(name);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
