/*
 * A menu-style link that stands for one enum value and switches its parent pane item into that
 * mode. Its name is the value's ToString. The display text and text ID start as that name and 0,
 * and the value's localization attribute replaces them when one exists. The link has no child
 * links and borrows its image from the parent. Go chooses between calling the handler and
 * switching mode depending on TzTypesSettings.isShifted.
 */
namespace PelriDor {
  using System;
  using System.Drawing;
  using IxtaVik;
  using System.Collections.Generic;

  /// <summary>
  /// Represents a possibilty to switch to another mode.
  /// Can be used in UIPane.
  /// </summary>
  public class UIPaneItemSubMode : ISpeedLink {
    private UIPaneItem parent;
    private string name;
	private string text;
	private int textID;
    private Enum actionEnum;

    /// <summary>
    /// Event handler called when the item is selected.
    /// </summary>
    public readonly NullEventHandler handler;

    public Enum ActionEnum {
      get {
        return actionEnum;
      }
    }

    public UIPaneItemSubMode(UIPaneItem parent, Enum actionEnum) {
      this.parent = parent;
      this.name = actionEnum.ToString();
	  this.text = this.name;
	  this.textID = 0;

      this.actionEnum = actionEnum;
      this.Init();
    }

    public UIPaneItemSubMode(UIPaneItem parent, Enum actionEnum, NullEventHandler handler) {
      this.parent = parent;
      this.name = actionEnum.ToString();
	  this.text = this.name;
	  this.textID = 0;
      this.handler = handler;

      this.actionEnum = actionEnum;
      this.Init();
    }

	private void Init()
	{
		if (actionEnum!=null)
		{
			TzLocalizationAttribute attribute = TzAttributProvider.GetLocalizationAttribute(actionEnum);
			if (attribute!=null)
			{
				this.text = attribute.Text;
				this.textID = attribute.LocalizationID;
			}
		}
	}

    /// <summary>
    /// A new empty list is returned on every read, since a submode has no children.
    /// </summary>
    public List<ISpeedLink> Links {
      get {
        return new List<ISpeedLink>();
      }
    }

	#region ISpeedLink Members

	public string Name
    {
      get { return name; }
    }
	  
	public string Text
    {
		// Resolved on every read by TzLocalization.CreateText from the stored ID and text.
		get{ return TzLocalization.CreateText(textID,text); }
    }

    public int TextID {
      get { return textID; }
    }

    public Image Image
    {
		get{ return ParentLink.Image; }
    }

	public ISpeedLink ParentLink
    {
      get { return parent; }
	}

	/// <summary>
	/// When isShifted is set, the mode switch comes first and the handler runs only if the switch
	/// succeeded, and Go then returns true. Otherwise a handler takes the place of the switch and
	/// Go returns false; without a handler, GoToMode's result is returned.
	/// </summary>
	public bool Go()
	{
		if (TzTypesSettings.isShifted)
		{
			if (!parent.GoToMode(this))
				return false;
			if (this.handler!=null)
				handler();
			return true;
		}

		else
		{
			if (this.handler!=null)
			{
				handler();
				return false;
			}
			return parent.GoToMode(this);
		}
	}


	#endregion
      }
}
