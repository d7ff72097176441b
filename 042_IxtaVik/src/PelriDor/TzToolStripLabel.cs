using System.Windows.Forms;
using System.Windows.Forms.Design;

using IxtaVik;

namespace PelriDor
{
    /// <summary>
    /// Localized ToolStripLabel.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class TzToolStripLabel : ToolStripLabel
    {
        private TzLocalizationString locText;
        private int textID = -1;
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
        /// <summary>
        /// Initializes a new instance of the TzToolStripLabel class.
        /// </summary>
        public TzToolStripLabel()
        {
            Init();
        }

        /// <summary>
        /// Initializes a new instance using the specified label text.
        /// </summary>
        /// <param name="text">The text to display on the label.</param>
        public TzToolStripLabel(string text) : base(text)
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

        /// <summary>
        /// Raises the ParentChanged event.
        /// </summary>
        /// <param name="oldParent">The previous parent.</param>
        /// <param name="newParent">The current parent.</param>
        protected override void OnParentChanged(ToolStrip oldParent, ToolStrip newParent)
        {
            if (oldParent == null)
            {
                this.locText = new TzLocalizationString(this.textID, this.Text, null);
                this.locText.LocalizeString += new TzLocalizeStringEventHandler(locText_LocalizeString);
                this.Text = locText.Text;
            }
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
            Text = args.Text;
        }
    }

}
