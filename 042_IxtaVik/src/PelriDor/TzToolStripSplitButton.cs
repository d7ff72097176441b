/*
 * Split button whose text follows a localization string while it belongs to a tool strip,
 * optionally with ampersands removed. Attaching to a strip creates the string from TextID and the
 * current text and subscribes to its updates. Leaving the strip unsubscribes and disposes the
 * string. Until the button is attached, setting TextID rewrites Text directly through
 * TzLocalization.CreateText.
 */
using System.Windows.Forms;
using IxtaVik;
using System.Drawing;

namespace PelriDor
{
    public class TzToolStripSplitButton : ToolStripSplitButton, ILocItem
    {
        #region Private Data
        private TzLocalizationString locText;
        private int textID = -1;
        #endregion

        #region Public Data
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
                    // Once the button is attached, the new ID goes to the live localization string
                    // instead of rewriting Text.
                    locText.LocalizationID = value;
                }                
            }
        }
        /// <summary>
        /// When true, every text change drops all '&amp;' characters, so no mnemonic underline
        /// appears.
        /// </summary>
        public bool replaceText;
        #endregion

        #region Construction/Destruction
        /// <summary>
        /// Initializes a new instance of the TzToolStripSplitButton class.
        /// </summary>
        public TzToolStripSplitButton()
        {
            Init();
        }

        /// <summary>
        /// Initializes a new instance using the specified label text.
        /// </summary>
        /// <param name="text">The text to display on the label.</param>
        public TzToolStripSplitButton(string text)
            : base(text)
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
        #endregion

        #region Event Handling
        protected override void OnTextChanged(System.EventArgs e)
        {
            if (this.replaceText && Text.Contains("&"))
            {
                // Setting Text calls this method again; the second pass finds no '&' and goes on
                // to the base call. Example: "&Save" becomes "Save".
                Text = Text.Replace("&", "");
            }
            base.OnTextChanged(e);
        }

        protected override void OnParentChanged(ToolStrip oldParent, ToolStrip newParent)
        {
            // A null old parent means first attachment; the string starts from textID and the
            // current text.
            if (oldParent == null)
            {
                this.locText = new TzLocalizationString(this.textID, this.Text, null);
                this.locText.LocalizeString += new TzLocalizeStringEventHandler(locText_LocalizeString);
                Text = this.locText.Text;
            }
            // Leaving the strip releases the localization string, so TextID goes back to rewriting
            // Text directly.
            if (newParent == null && this.locText != null)
            {
                this.locText.LocalizeString -= new TzLocalizeStringEventHandler(locText_LocalizeString);
                this.locText.Dispose();
                this.locText = null;
            }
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
            Image icon = this.Image;
            // The image is taken off while Text and ToolTipText change, and the same image is put
            // back afterwards.
            this.Image = null;
            Text = args.Text;
            ToolTipText = args.ToolTipText;
            this.Image = icon;
        }
        #endregion
    }

}
