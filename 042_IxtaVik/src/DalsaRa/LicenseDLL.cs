/*
 * Declares the entry points of the native license.dll for opening and closing a session, importing
 * licence data and emergency codes, querying properties, registering mobile access and reading the
 * last error. Every string crosses as a COM BSTR passed by reference, so the native side can read
 * it and also hand back a replacement. Every call returns an int status.
 */
using System.Runtime.InteropServices;

namespace DalsaRa
{
	public static class LicenseDLL
	{
		/// <summary>
		/// ExactSpelling makes the runtime bind only to the export with exactly this name, with no
		/// A or W suffix search. SetLastError lets a caller read Marshal.GetLastWin32Error right
		/// after the call.
		/// </summary>
		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int openSession( [MarshalAs( UnmanagedType.BStr )] ref string ASession, [MarshalAs( UnmanagedType.BStr )] ref string ALicenseFilename );

		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int closeSession();

		/// <summary>
		/// Msg and HelpCtx are ref, so callers must assign them before the call, and the library
		/// writes the message and help context back into them.
		/// </summary>
		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int getLastException( [MarshalAs( UnmanagedType.BStr )] ref string Msg, ref int HelpCtx);

		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int importData( [MarshalAs( UnmanagedType.BStr )] ref string AData );

		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int importEmergencyCode( [MarshalAs( UnmanagedType.BStr )] ref string AEmergencyCode );

		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int queryProperty( [MarshalAs(UnmanagedType.BStr)] ref string AQuery, [MarshalAs(UnmanagedType.BStr)] ref string AResult );

		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int registerMobileAccess( [MarshalAs( UnmanagedType.BStr )] ref string AComputername, [MarshalAs( UnmanagedType.BStr )] ref string AInstallationCode );

		[DllImport( "license.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int unregisterMobileAccess( [MarshalAs( UnmanagedType.BStr )] ref string AComputername, [MarshalAs( UnmanagedType.BStr )] ref string AInstallationCode );
	}
}
