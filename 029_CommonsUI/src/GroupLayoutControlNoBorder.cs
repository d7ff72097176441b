/*
 * Layout control whose implementor registers the standard layout paint styles but swaps in its own
 * skin style. That skin style hands out MySkinGroupObjectPainter for groups, so skinned groups
 * draw without a border while collapsed. The control creates the implementor, the implementor
 * fills PaintStyles, and the skin style supplies the group painter.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Registrator;

namespace CommonsUI
{
	// ReSharper disable once CheckNamespace
	public class GroupLayoutControlNoBorder : LayoutControl
	{
		protected override LayoutControlImplementor CreateILayoutControlImplementorCore()
		{
			return new MyLayoutControlImplementor(this);
		}
	}

	internal class MyLayoutControlImplementor : LayoutControlImplementor
	{
		public MyLayoutControlImplementor(ILayoutControlOwner owner) : base(owner)
		{ }

		protected override void InitializePaintStyles()
		{
			// Without a look-and-feel owner, no paint styles are added at all.
			ISupportLookAndFeel LookAndFeelOwner = owner.GetISupportLookAndFeel();
			if(LookAndFeelOwner!=null) 
			{
				PaintStyles.Add(new LayoutOffice2003PaintStyle(LookAndFeelOwner));
				PaintStyles.Add(new LayoutWindowsXPPaintStyle(LookAndFeelOwner));
				// Only the skin style is replaced. The other styles are the stock ones and keep
				// their normal group borders.
				PaintStyles.Add(new MyLayoutSkinPaintStyle(LookAndFeelOwner));
				PaintStyles.Add(new Style3DPaintStyle(LookAndFeelOwner));
				PaintStyles.Add(new UltraFlatPaintStyle(LookAndFeelOwner));
				PaintStyles.Add(new FlatPaintStyle(LookAndFeelOwner));
			}
		}
	}

	internal class MyLayoutSkinPaintStyle : LayoutSkinPaintStyle
	{
		GroupLayoutControlNoBorder _LayoutControl;

		public MyLayoutSkinPaintStyle(ISupportLookAndFeel lookAndFeelOwner) : base(lookAndFeelOwner)
		{
			_LayoutControl = lookAndFeelOwner as GroupLayoutControlNoBorder;
		}

		public override GroupObjectPainter CreateGroupPainter(IPanelControlOwner owner)
		{
			// LookAndFeel serves as the skin provider for the painter.
			return new MySkinGroupObjectPainter(owner, LookAndFeel);
		}
	}
}
