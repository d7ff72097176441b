namespace IxtaVik
{
	/// <summary>Access method.</summary>
	public enum TzAccessMethod : byte
	{
		/// <summary>None.</summary>
		NONE = 0,

		/// <summary>Select.</summary>
		SELECT = 1,

		/// <summary>Insert.</summary>
		INSERT = 2,

		/// <summary>Update.</summary>
		UPDATE = 4,

		/// <summary>Delete.</summary>
		DELETE = 8,

		/// <summary>Insert/Update.</summary>
		UPSERT = 6,

		/// <summary>Allowed.</summary>
		ALLOWED = 255
	}
}
