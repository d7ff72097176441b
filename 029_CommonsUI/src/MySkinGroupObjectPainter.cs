/*
 * Skin group painter that draws the caption and expand button as usual but skips the border for
 * collapsed groups. MyLayoutSkinPaintStyle creates it.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace CommonsUI
{
	// ReSharper disable once CheckNamespace
	/// <summary>
	/// s.auch MyLayoutSkinPaintStyle
	/// </summary>
	class MySkinGroupObjectPainter : SkinGroupObjectPainter
	{

		public MySkinGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider) : base(owner, provider)
		{ }


		protected override void DrawCaption(GroupObjectInfoArgs info)
		{
			if (info.Expanded)
			{
				base.DrawCaption(info);
			}
			else
			{
				base.DrawCaption(info);
			}
			// The button is drawn after the caption, so it is painted over it.
			this.DrawButton(info);

		}


		protected override void DrawBorder(GroupObjectInfoArgs info)
		{
			// Collapsed groups return here without any border.
			if (!info.Expanded)
				return;
			base.DrawBorder(info);
		}
	}
}
