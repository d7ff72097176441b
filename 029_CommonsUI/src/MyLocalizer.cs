/*
 * Grid localizer that replaces only the delete-confirmation message with a resource text and
 * leaves every other string id to the default grid localizer.
 */
using CommonsUI.Properties;
using DevExpress.Utils.Localization;
using DevExpress.XtraGrid.Localization;

namespace CommonsUI
{
	// ReSharper disable once CheckNamespace
	internal class MyLocalizer : GridLocalizer
	{
		public override string GetLocalizedString(GridStringId id)
		{
			if (id== GridStringId.ConfirmDeleteMessage)
				return Resources.MyLocalizer_GetLocalizedString_Wollen_Sie_den_Wert_korrigieren_;
			return base.GetLocalizedString(id);
		}
	}
}
