/*
 * Stores an export kind, Exportable by default; the object argument must unbox to
 * TzExportFieldKind.
 */
using System;

namespace IxtaVik
{
    public class TzExportFieldAttribute : Attribute
	{
		public readonly TzExportFieldKind ExportKind;

		public TzExportFieldAttribute()
		{
			ExportKind = TzExportFieldKind.Exportable;
		}

		public TzExportFieldAttribute(object exportKind)
		{
			ExportKind = (TzExportFieldKind)exportKind;
		}
	}
}
