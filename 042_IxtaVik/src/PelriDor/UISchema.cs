/*
 * Keeps the process-wide current UI schema in one static field and lets callers replace it. Each
 * static factory builds a fresh schema instance, stores it as Current, then calls Update, which
 * raises the parameterless SchemaChanged event so subscribers can re-read Current. The Type setter
 * routes an enum value to one of those factories, and the getter reports the kind stored in the
 * current instance. Instance members are defaults for IUIProperties, null for colors and fonts and
 * zero for sizes, for concrete schemas to override; only NavigationButtonTextFont is abstract.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace PelriDor
	{
	/// <summary>
	/// Provides default UI schemma properties.
	/// </summary>
	public abstract class UISchema: IUIProperties
		{
		#region Fields
		/// <summary>
		/// Outlook2003Schema's constructor sets this, and it is read back only through the static
		/// Type getter on the current schema.
		/// </summary>
		protected UISchemaType m_Type;

		/// <summary>
		/// The static initializer runs Default(), which assigns this field itself and calls Update.
		/// No handler can be attached yet, because subscribing to SchemaChanged first triggers this
		/// class's static initialization; the returned reference is then assigned to the same field
		/// again.
		/// </summary>
		private static UISchema m_Schema = Default();
		#endregion

		#region SchemaChangedEventHandler
		/// <summary>
		/// Handlers receive no arguments, so they must read UISchema.Current to learn the new
		/// schema.
		/// </summary>
		public delegate void SchemaChangedEventHandler();

		public static event SchemaChangedEventHandler SchemaChanged;
		#endregion

		#region Constructors
		public UISchema()
			{
			}
		#endregion


		#region Properties & Static Methods
		public static UISchemaType Type
			{
			// Every assignment replaces the schema and raises SchemaChanged, even when the value
			// equals the current type; setting Silver twice, for example, builds two SilverSchema
			// instances and fires the event twice.
			set
				{
				switch(value)
					{
					case UISchemaType.Outlook2003:
						// This call binds to the static method of the same name below, not to the
						// Outlook2003Schema class; inside that method, the new expression binds to
						// the type.
						Outlook2003Schema();
						break;

					case UISchemaType.Silver:
						SilverSchema();
						break;
						
					case UISchemaType.Custom: 
						CustomSchema();
						break;

					// Any unlisted value, including an undefined integer cast to the enum, falls
					// back to Default, which also installs an Outlook2003Schema.
					default:
						Default();
						break;
					}
				}
			// Reports m_Type of whichever instance is current, so it is only as accurate as that
			// subclass's constructor makes it.
			get {return m_Schema.m_Type;}
			}

		public static UISchema Current
			{
			get{return m_Schema;}
			}

		/// <summary>
		/// Builds the same schema kind as Outlook2003Schema(). Both create a new instance, so
		/// references kept from an earlier Current still point at the old object.
		/// </summary>
		public static UISchema Default()
			{
			m_Schema = new Outlook2003Schema();

			// Update runs after m_Schema is assigned so that handlers reading Current see the new
			// instance; swapping the two lines would show them the previous schema.
			Update();
			return m_Schema;
			}

		public static UISchema Outlook2003Schema()
			{
			m_Schema = new Outlook2003Schema();
			Update();
			return m_Schema;
			}

		public static UISchema SilverSchema()
			{
			m_Schema = new SilverSchema();

			Update();
			return m_Schema;
			}
			
		public static UISchema CustomSchema()
			{
			// The color passed here is the same triple Outlook2003Schema uses for its background
			// color.
			m_Schema = new CustomSchema( Color.FromArgb( 196, 218, 250 ) );
		  
			Update();
			return m_Schema;
			}

		#endregion

		#region IUIProperties Members

		/// <summary>
		/// Base defaults. A caller reading a member that the current schema does not override gets
		/// null for colors and fonts and 0 for sizes.
		/// </summary>
		public virtual PelriDor.UIColor BackgroundColor
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor BorderColor
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor HeaderBeginColor
		{
			get {return null;}
		}

		public virtual PelriDor.UIColor HeaderEndColor
		{
			get{return null;}
		}

		public virtual System.Drawing.Font HeaderTextFont
		{
			get{return null;}
		}

		public virtual int HeaderHeight
		{
			get{return 0;}
		}

		public virtual UIColor NavigationButtonSelectedColorOne
		{
			get{return null;}
		}

		public virtual UIColor NavigationButtonSelectedColorTwo
		{
			get{return null;}
		}

		public virtual UIColor NavigationButtonGotColorOne
		{
			get{return null;}
		}

		public virtual UIColor NavigationButtonGotColorTwo
		{
			get{return null;}
		}

		public virtual UIColor NavigationButtonLostColorOne
		{
			get{return null;}
		}

		public virtual UIColor NavigationButtonLostColorTwo
		{
			get{return null;}
		}

		public virtual UIColor NavigationButtonBorderColor
		{
			get{return null;}
		}

		/// <summary>
		/// Abstract with both accessors, so every concrete schema must supply a getter and a
		/// setter; it is the only member in this base that can be written through a schema.
		/// </summary>
		public abstract Font NavigationButtonTextFont {get;set;}
		
		public virtual int NavigationButtonHeight
		{
			get{return 0;}
		}

		public virtual int NavigationToolBarHeight
			{
			get { return 0; }
			}

		public virtual PelriDor.UIColor NavigationSplitterBeginColor
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationSplitterEndColor
		{
			get { return null; }
		}

		public virtual UIColor NavigationSplitterPointOneColor
		{
			get { return null; }
		}

		public virtual UIColor NavigationSplitterPointTwoColor
		{
			get { return null; }
		}

		public virtual UIColor NavigationSplitterPointThreeColor
		{
			get { return null; }
		}

		public virtual int NavigationSplitterHeight
		{
			get { return 0; }
		}


		public virtual PelriDor.UIColor NavigationPaneBackColorOne
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneBackColorTwo
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneItemBackColor
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneItemGotColorOne
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneItemGotColorTwo
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneItemLostColorOne
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneItemLostColorTwo
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneItemSelectedColorOne
		{
			get { return null; }
		}

		public virtual PelriDor.UIColor NavigationPaneItemSelectedColorTwo
		{
			get { return null; }
		}

		public virtual int NavigationPaneBorderWidth
		{
			get { return 0; }
		}

		public virtual int NavigationPaneItemBorderWidth
		{
			get { return 0; }
		}

		public virtual int NavigationPaneItemHeaderHeight
		{
			get { return 0; }
		}

		public virtual System.Drawing.Font NavigationPaneItemFont
		{
			get { return null; }
		}

		public virtual UIColor ContextMenuBackgroundColor { get { return null; } }
		public virtual UIColor ContextMenuBorderColor { get { return null; } }
		public virtual UIColor ContextMenuSelectionBorderColor { get { return null; } }
		public virtual UIColor ContextMenuSelectedTextColor { get { return null; } }
		public virtual UIColor ContextMenuSelectionBackgroundColor { get { return null; } }
		public virtual UIColor ContextMenuNormalTextColor { get { return null; } }
		public virtual UIColor ContextMenuDisabledTextColor { get { return null; } }
		public virtual UIColor ContextMenuBeginGlyphColor { get { return null; } }
		public virtual UIColor ContextMenuEndGlyphColor { get { return null; } }
		public virtual UIColor ContextMenuSeparatorColor { get { return null; } }
		/// <summary>
		/// Zero glyph width and zero indents mean a schema that overrides none of these gets no
		/// indentation at all.
		/// </summary>
		public virtual int ContextMenuGlyphWidth { get { return 0; } }
		public virtual int ContextMenuTextIdent { get { return 0; } }
		public virtual int ContextMenuTextPostIdent { get { return 0; } }
		/// <summary>
		/// Returns 0 for any textHeight; Outlook2003Schema replaces this with a minimum of 22.
		/// </summary>
		public virtual int GetContextMenuItemHeight(int textHeight) { return 0; }
		public virtual System.Drawing.Font ContextMenuTextFont { get { return null; } }

		public virtual UIColor BarBeginColor { get { return null; } }
		public virtual UIColor BarEndColor { get { return null; } }
		public virtual UIColor BarPointsColor { get { return null; } }
		public virtual UIColor BarPointsShadowColor { get { return null; } }
		public virtual UIColor BarItemBorderColor { get { return null; } }
		public virtual UIColor BarItemBeginSelectColor { get { return null; } }
		public virtual UIColor BarItemEndSelectColor { get { return null; } }
		public virtual UIColor BarItemBeginColor { get { return null; } }
		public virtual UIColor BarItemEndColor { get { return null; } }
		public virtual UIColor BarItemPushedBeginColor { get { return null; } }
		public virtual UIColor BarItemPushedEndColor { get { return null; } }

		public virtual UIColor BarManagerBeginColor{get{return null;}}
		public virtual UIColor BarManagerEndColor{get{return null;}}
		
		public virtual UIColor ToolBarCustomButtonColor{get{return null;}}
		public virtual UIColor ToolBarCustomButtonBeginColor{get{return null;}}
		public virtual UIColor ToolBarCustomButtonEndColor{get{return null;}}
		public virtual UIColor ToolBarCustomButtonShadowColor{get{return null;}}

		public virtual UIColor ComboBoxButtonBeginColor { get { return null; } }
		public virtual UIColor ComboBoxButtonEndColor { get { return null; } }
		public virtual UIColor ComboBoxItemNormalTextColor { get { return null; } }
		public virtual UIColor ComboBoxItemNormalBackgroundColor { get { return null; } }
		public virtual UIColor ComboBoxItemSelectedTextColor { get { return null; } }
		public virtual UIColor ComboBoxItemSelectedBackgroundColor { get { return null; } }
		public virtual UIColor ComboBoxBorderColor { get { return null; } }
		public virtual UIColor ComboBoxShadowBorderColor { get { return null; } }

		public virtual UIColor BarButtonSealedBeginColor{get{return null;}}
		public virtual UIColor BarButtonSealedEndColor{get{return null;}}
		public virtual UIColor BarButtonNormalTextColor{get{return null;}}
		public virtual UIColor BarButtonDisabledTextColor{get{return null;}}

		public virtual UIColor FLoatWindowLightColor{get{return null;}}
		public virtual UIColor FloatWindowDarkColor{get{return null;}}

		public virtual UIColor StatusBarFirstLineColor{get{return null;}}
		public virtual UIColor StatusBarSecondLineColor{get{return null;}}
		public virtual UIColor StatusBarThirdColor{get{return null;}}
		public virtual UIColor StatusBarBeginColor{get{return null;}}
		public virtual UIColor StatusBarMiddleColor{get{return null;}}
		public virtual UIColor StatusBarEndColor{get{return null;}}
		public virtual UIColor StatusBarItemLightColor{get{return null;}}
		public virtual UIColor StatusBarItemDarkColor{get{return null;}}

		public virtual UIColor PaneMenuSplitterColor{get{return null;}}
		public virtual UIColor PaneMenuPaneMenulColor{get{return null;}}
		public virtual UIColor PaneMenuContainerColor{get{return null;}}

		#endregion


		#region Methods
		/// <summary>
		/// Raises SchemaChanged when at least one handler is subscribed. Every factory calls it
		/// after storing the new schema, and it is public, so callers can also raise it without
		/// replacing the schema, such as after assigning NavigationButtonTextFont.
		/// </summary>
		public static void Update()
			{
			// Without this null check, raising the event with no subscribers would throw
			// NullReferenceException.
			if(SchemaChanged != null)
				SchemaChanged();
			}
		#endregion

		}
	}
