using System.Windows.Forms;
using IxtaVik;

namespace PelriDor
{
    /// <summary>
    /// Localized ToolStripDropDownButton.
    /// </summary>
    public class TzToolStripDropDownButton : ToolStripDropDownButton, ITzAccessItem
    {
        #region private methods

        private TzAccessArea accessArea = TzAccessArea.NONE;
        protected TzLocalizationString locText;

        private int textID = -1;
        private bool isGenerated;

        #endregion
        #region public methods
        /// <summary>
        /// Localization Text ID for the Item.
        /// </summary>
        public int TextID
        {
            get { return textID; }
            set
            {
                textID = value;
                
                if (locText == null)
                {
                    Text = TzLocalization.CreateText(textID, Text);
                }
                else
                {
                    locText.LocalizationID = value;
                }                
            }
        }
        #endregion
        #region construction and destruction
        /// <summary>
        /// Initializes a new instance of the TzToolStripDropDownButton class.
        /// </summary>
        public TzToolStripDropDownButton()
        {
            Init();
        }
        /// <summary>
        /// Initializes a new instance of the TzToolStripDropDownButton class.
        /// </summary>
        public TzToolStripDropDownButton(TzAccessArea area)
        {
            this.accessArea = area;
            Init();
        }

        /// <summary>
        /// Initializes a new instance using the specified label text.
        /// </summary>
        /// <param name="text">The text to display on the label.</param>
        public TzToolStripDropDownButton(string text)
            : base(text)
        {
            Init();
        }

        /// <summary>
        /// Initializes a new instance using the specified label text and area.
        /// </summary>
        /// <param name="text">The text to display on the label.</param>
        /// <param name="area">The Access Area.</param>
        public TzToolStripDropDownButton(string text, TzAccessArea area)
            : base(text)
        {
            this.accessArea = area;
            Init();
        }

        /// <summary>
        /// Initializes a new instance using the specified label text and event handler.
        /// </summary>
        /// <param name="text">The text to display on the label.</param>
        /// <param name="onClick">Event handler for a Click event on a ToolStripButton.</param>
        public TzToolStripDropDownButton(string text, System.EventHandler onClick)
            : base(text, null, onClick)
        {
            Init();
        }
        private void Init()
        {
        }
        private void Done()
        {
            this.Events.Dispose();
        }
        private void UpdateAccess()
        {
            if (accessArea == TzAccessArea.NONE)
                return;

            isGenerated = true;
            this.Visible = Accessed;
            isGenerated = false;
        }
        private void AccessManager_AccessUpdated()
        {
            if (this.Parent != null && this.Parent.InvokeRequired)
            {
                Parent.Invoke(new NullEventHandler(UpdateAccess));
                return;
            }
            UpdateAccess();
        }

        protected override void OnParentChanged(ToolStrip oldParent, ToolStrip newParent)
        {
            if (oldParent == null)
            {
                this.locText = new TzLocalizationString(this.textID, this.Text, null);
                this.locText.LocalizeString += new TzLocalizeStringEventHandler(locText_LocalizeString);
                Text = this.locText.Text;

                TzAccessManager.Instance.AccessUpdated += new NullEventHandler(AccessManager_AccessUpdated);
            }
            if (newParent == null)
            {
                if (this.locText != null)
                {
                    this.locText.LocalizeString -= new TzLocalizeStringEventHandler(locText_LocalizeString);
                    this.locText.Dispose();
                    this.locText = null;
                }
                TzAccessManager.Instance.AccessUpdated -= new NullEventHandler(AccessManager_AccessUpdated);
            }
            UpdateAccess();
            base.OnParentChanged(oldParent, newParent);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Done();
            }
            base.Dispose(disposing);
        }

        protected override void SetVisibleCore(bool visible)
        {
            if (accessArea != TzAccessArea.NONE)
            {
                if (isGenerated)
                {
                    base.SetVisibleCore(visible);
                    return;
                }

                if ((Accessed && visible) || (!Accessed && !visible))
                {
                    base.SetVisibleCore(visible);
                    return;
                }
            }
            else
                base.SetVisibleCore(visible);
        }
        private void locText_LocalizeString(object sender, TzLocalizeEventArgs args)
        {
            Text = args.Text;
        }
        #endregion
        #region ITzAccessItem Members

        public System.Enum[] ItemEnums
        {
            get
            {
                return new System.Enum[] { accessArea };
            }
        }

        public bool Accessed
        {
            get
            {
                if (accessArea == TzAccessArea.NONE)
                    return true;
                return TzAccessManager.Accessed(this);
            }
        }
        #endregion
    }
}
