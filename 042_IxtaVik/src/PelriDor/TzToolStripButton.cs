using System;
using System.Windows.Forms;

using IxtaVik;

namespace PelriDor
{
    /// <summary>
    /// Localized ToolStripButton.
    /// </summary>
    public class TzToolStripButton : ToolStripButton, ILocItem, ITzAccessItem
    {
        #region private methods

        private TzLocalizationString locText;
        private TzAccessArea accessArea = TzAccessArea.NONE;

        private int textID = -1;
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

        public bool replaceText;
        #endregion
        #region construction and destruction
        /// <summary>
        /// Initializes a new instance of the TzToolStripButton class.
        /// </summary>
        public TzToolStripButton()
        {
            Init();
        }

        /// <summary>
        /// Initializes a new instance using the specified label text.
        /// </summary>
        /// <param name="text">The text to display on the label.</param>
        public TzToolStripButton(string text)
            : base(text)
        {
            Init();
        }

        /// <summary>
        /// Initializes a new instance using the specified label text and area.
        /// </summary>
        /// <param name="text">The text to display on the label.</param>
        /// <param name="area">The Access Area.</param>
        public TzToolStripButton(string text, TzAccessArea area)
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
        public TzToolStripButton(string text, EventHandler onClick)
            : base(text, null, onClick)
        {
            Init();
        }

        private void Init()
        {
            UpdateAccess();
        }
        private void Done()
        {
            this.Events.Dispose();
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            if ( this.replaceText && Text.Contains("&"))
            {
                Text = Text.Replace("&", "");
            }
            base.OnTextChanged(e);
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
            if (newParent == null && this.locText != null)
            {
                this.locText.LocalizeString -= new TzLocalizeStringEventHandler(locText_LocalizeString);
                this.locText.Dispose();
                this.locText = null;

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

        private void locText_LocalizeString(object sender, TzLocalizeEventArgs args)
        {
            Text = args.Text;
            ToolTipText = args.ToolTipText;
        }
        #endregion
        #region ITzAccessItem Members

        private void UpdateAccess()
        {
            if( accessArea == TzAccessArea.NONE)
                return;

            this.Visible = Accessed;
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

        public System.Enum[] ItemEnums
        {
            get
            {
                return new Enum[] { accessArea };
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
