/*
 * Declares the licensegui.dll entry points that show licence dialogs, fetch licence data from the
 * web, show the emergency-code dialog and produce localized error text. Each call takes an owner
 * window as a 32-bit Int32 and exchanges connection, licence and code strings as BSTRs by
 * reference. The Loc variants add a localization XML string passed by value, which the library can
 * read but cannot hand back.
 */
using System;
using System.Runtime.InteropServices;

namespace DalsaRa
{
	public static class LicenseGuiDLL
	{
		/// <summary>
		/// AWnd is an Int32, so a window handle must fit in 32 bits. IntPtr.ToInt32 throws
		/// OverflowException for a value that does not fit.
		/// </summary>
		[DllImport( "licensegui.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int getLicenseDataByDialog( Int32 AWnd, [MarshalAs( UnmanagedType.BStr )] ref string AConnection, [MarshalAs( UnmanagedType.BStr )] ref string ALicense, [MarshalAs( UnmanagedType.BStr )] ref string ANewLicense );
        
		[DllImport( "licensegui.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int getLocLicenseDataByDialog( Int32 AWnd, [MarshalAs( UnmanagedType.BStr )] string ALocalizationXML, [MarshalAs( UnmanagedType.BStr )] ref string AConnection, [MarshalAs( UnmanagedType.BStr )] ref string ALicense, [MarshalAs( UnmanagedType.BStr )] ref string ANewLicense );

		[DllImport( "licensegui.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int getLastException( [MarshalAs( UnmanagedType.BStr )] ref string message, ref int helpContext);

		[DllImport( "licensegui.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int getLicenseDataFromWeb( Int32 AWnd, [MarshalAs( UnmanagedType.BStr )] ref string AConnection, [MarshalAs( UnmanagedType.BStr )] ref string ALicense, [MarshalAs( UnmanagedType.BStr )] ref string ANewLicense );

		/// <summary>
		/// With ExactSpelling the managed name must equal the export name letter for letter, so
		/// getLozalizedError cannot be renamed here without adding an EntryPoint.
		/// </summary>
		[DllImport( "licensegui.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int getLozalizedError( Int32 AWnd, [MarshalAs( UnmanagedType.BStr )] string ALocalizationXML, Int32 AErorCode, [MarshalAs( UnmanagedType.BStr )] ref string AErrorContent );

		[DllImport( "licensegui.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int showEmergencyDialog( Int32 AWnd, [MarshalAs( UnmanagedType.BStr )] ref string AInstallationCode, [MarshalAs( UnmanagedType.BStr )] ref string AEmergencyCode );

		[DllImport( "licensegui.dll", CharSet = CharSet.Unicode, SetLastError =  true, ExactSpelling = true )]
		public static extern int showLocEmergencyDialog( Int32 AWnd, [MarshalAs( UnmanagedType.BStr )] string ALocalizationXML, [MarshalAs( UnmanagedType.BStr )] ref string AInstallationCode, [MarshalAs( UnmanagedType.BStr )] ref string AEmergencyCode );
	}
}
