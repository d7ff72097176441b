/*
 * A single entry in the step strip: a label with a stored or error icon, a lock icon and a
 * coloured underline. It only draws the state it is given through its properties, each setter
 * redrawing through ReloadUI, and reports user actions through three delegate fields:
 * SelectionChanging, which a handler can cancel, then SelectionChanged when the label is clicked,
 * and Unlock when the lock icon is confirmed. One transparent image fills empty icon slots and is
 * tagged so the lock icon can tell it from a real one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using CommonsUI.Decorators;
using CommonsUI.Properties;
using DevExpress.XtraEditors;

namespace CommonsUI.Stepper
{

    public class StepperMenu : UserControl
    {
        // only UI stuff
        private bool _selected;
        private bool _enabled;
        private bool _stored;
        private bool _dirty;
        private bool _locked;

        public EventHandler<SelectionChangedEventArg> SelectionChanged;
        public EventHandler<SelectionChangingEventArg> SelectionChanging;
        public EventHandler<MenuUnlockEventArg> Unlock;
        private readonly Color _defaultColor = Color.LightGray;
        private readonly Color _selectedColor = Color.MidnightBlue;
        private bool _valid = true;
        private readonly Image _transparentPlaceHolder = Resources.Transparent16x16;
        private const string PLACEHOLDER = "_PlaceHolder_";

        private IContainer components;
        private Panel panelBack;
        private Panel panelLine;
        private Label labelItem;
        private PictureBox pictureBoxStored;
        private PictureBox pictureBoxLocked;


        /// <summary>
        /// Typed as object; StepperItem sets it to itself.
        /// </summary>
        public object StepperItem { get; set; }

        public StepperMenu()
        {
            InitializeComponent();
            // The tag lets pictureBoxLocked_MouseEnter recognise an empty lock slot.
            _transparentPlaceHolder.Tag = PLACEHOLDER;
           
        }
        public bool DisableLock { get; set; }
        public string MenuLabel
        {
            get => labelItem.Text.SecureTrim();
            set
            {
                // A trailing space is added when set and trimmed when read.
                labelItem.Text = value + " ";
                labelItem.Font = new Font(labelItem.Font, FontStyle.Bold);
                Refresh();
                
                // Width is measured while the label is bold, so the entry keeps room for the bold
                // text shown when selected; the sum covers the label and both icons with their
                // padding.
                Size = new Size(labelItem.Width + labelItem.Padding.Horizontal + pictureBoxLocked.Width + pictureBoxLocked.Padding.Horizontal + pictureBoxStored.Width + pictureBoxStored.Padding.Horizontal, Size.Height);
                labelItem.Font = new Font(labelItem.Font, FontStyle.Regular);
                ReloadUI();
                Refresh();
            }
        }

        public bool Valid
        {
            get => _valid;
            set
            {
                _valid = value;
                ReloadUI();
            }
        }

        public bool Locked
        {
            get { return _locked; }
            set
            {
                _locked = value;
                ReloadUI();
            }
        }
        public bool Stored
        {
            get { return _stored; }
            set
            {
                _stored = value;
                ReloadUI();
            }
        }

        public bool MenuDirty
        {
            get { return _dirty; }
            set
            {
                _dirty = value;
                ReloadUI();
            }
        }

        public bool MenuEnabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                ReloadUI();
            }
        }

        public bool MenuSelected
        {
            get { return _selected; }
            set
            {
                // A disabled entry can never be selected; setting true on it stores false.
                _selected = MenuEnabled & value;
                ReloadUI();
            }
        }

        public override string ToString()
        {
            return $"StepperMenuItem[{Text}, Selected:{MenuSelected}, Enabled:{MenuEnabled}, Stored:{Stored} ]";
            
        }

        private void labelItem_Click(object sender, EventArgs e)
        {
            // Clicks on a disabled or already selected entry raise no events.
            if (MenuEnabled == false)
                return;

            if (MenuSelected)
                return;
            
            var eventArgs = new SelectionChangingEventArg {Item = this, Cancel = false};
            // Handlers may set Cancel; a cancelled click leaves the selection untouched and
            // SelectionChanged is not raised.
            SelectionChanging?.Invoke(this, eventArgs);
            if (eventArgs.Cancel == true)
                return;   
            
            MenuSelected = true;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArg {IsSelected = MenuSelected});
        }

        private void ReloadUI()
        {
            void SetValidationInfoImage()
            {
                // Priority: disabled shows nothing, then an invalid step shows the error icon,
                // then a stored step the check mark, else nothing. Example: an enabled, stored but
                // invalid step shows the error icon.
                pictureBoxStored.Image = MenuEnabled == false ? _transparentPlaceHolder : Valid == false ? Resources.error_16x16 : Stored ? Resources.Apply_16x16 : _transparentPlaceHolder;
            }

            pictureBoxStored.Visible = false;
            SetValidationInfoImage();

            // Locked steps show the active lock when selected and the greyed lock when not;
            // unlocked steps show the placeholder. The icon reacts only on the selected, enabled
            // entry.
            pictureBoxLocked.Image = MenuSelected == false ? Locked ? Resources.locked_disabled_16x16 : _transparentPlaceHolder : Locked ? Resources.locked_16x16 : _transparentPlaceHolder;
            pictureBoxLocked.Enabled = MenuEnabled && MenuSelected;

            labelItem.ForeColor = MenuEnabled == false ? Color.DarkGray : Color.Black;
            if (MenuSelected)
            {
                labelItem.Font = new Font(labelItem.Font, FontStyle.Bold);
                panelLine.BackColor = _selectedColor;
            }
            else
            {
                labelItem.Font = new Font(labelItem.Font, FontStyle.Regular);
                panelLine.BackColor = _defaultColor;
            }

            // DisableLock overrides the choice above and always blanks the lock icon.
            if (DisableLock)
                pictureBoxLocked.Image = _transparentPlaceHolder;
            
            DirtyDecorator.Decorate(labelItem, MenuDirty);

            pictureBoxStored.Visible = true;
        }

        private void pictureBoxLocked_MouseEnter(object sender, EventArgs e)
        {
            var placeHolder = pictureBoxLocked.Image.Tag as string;
            // No hand cursor over an empty lock slot.
            if (placeHolder != null && placeHolder == PLACEHOLDER)
                return;
            Cursor = MenuEnabled ? Cursors.Hand : Cursors.Default;
        }

        private void pictureBoxLocked_MouseClick(object sender, MouseEventArgs e)
        {
            // Needs confirmation; on OK it raises Unlock and removes the lock icon at once,
            // without waiting for Locked to change.
            if (XtraMessageBox.Show(string.Format(Resources.StepperMenu_pictureBoxLocked_MouseClick_Step_Locked, Environment.NewLine, Environment.NewLine), Resources.StepperMenu_pictureBoxLocked_MouseClick_Schritt_bearbeiten, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                return;

            Unlock?.Invoke(this, new MenuUnlockEventArg {Unlock = true, Source = this});
            pictureBoxLocked.Image = _transparentPlaceHolder;
        }

        
        private void labelItem_MouseEnter(object sender, EventArgs e)
        {
            Cursor = MenuEnabled  ? Cursors.Hand : Cursors.Default;
        }

        private void labelItem_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pictureBoxLocked_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(StepperMenu));
            panelBack = new Panel();
            pictureBoxLocked = new PictureBox();
            pictureBoxStored = new PictureBox();
            labelItem = new Label();
            panelLine = new Panel();
            panelBack.SuspendLayout();
            ((ISupportInitialize)pictureBoxLocked).BeginInit();
            ((ISupportInitialize)pictureBoxStored).BeginInit();
            SuspendLayout();

            resources.ApplyResources(panelBack, "panelBack");
            panelBack.Controls.Add(pictureBoxLocked);
            panelBack.Controls.Add(pictureBoxStored);
            panelBack.Controls.Add(labelItem);
            panelBack.Controls.Add(panelLine);
            panelBack.Name = "panelBack";

            resources.ApplyResources(pictureBoxLocked, "pictureBoxLocked");
            pictureBoxLocked.BackColor = Color.Transparent;
            pictureBoxLocked.Image = Resources.locked_16x16;
            pictureBoxLocked.Name = "pictureBoxLocked";
            pictureBoxLocked.TabStop = false;
            pictureBoxLocked.MouseClick += pictureBoxLocked_MouseClick;
            pictureBoxLocked.MouseEnter += pictureBoxLocked_MouseEnter;
            pictureBoxLocked.MouseLeave += pictureBoxLocked_MouseLeave;

            resources.ApplyResources(pictureBoxStored, "pictureBoxStored");
            pictureBoxStored.BackColor = Color.Transparent;
            pictureBoxStored.Image = Resources.Apply_16x16;
            pictureBoxStored.Name = "pictureBoxStored";
            pictureBoxStored.TabStop = false;

            resources.ApplyResources(labelItem, "labelItem");
            labelItem.ForeColor = SystemColors.ControlText;
            labelItem.Name = "labelItem";
            labelItem.Click += labelItem_Click;
            labelItem.MouseEnter += labelItem_MouseEnter;
            labelItem.MouseLeave += labelItem_MouseLeave;

            resources.ApplyResources(panelLine, "panelLine");
            panelLine.BackColor = SystemColors.HotTrack;
            panelLine.Name = "panelLine";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(panelBack);
            Cursor = Cursors.Default;
            Name = "StepperMenu";
            Tag = "";
            panelBack.ResumeLayout(false);
            panelBack.PerformLayout();
            ((ISupportInitialize)pictureBoxLocked).EndInit();
            ((ISupportInitialize)pictureBoxStored).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
    /// <summary>
    /// Raised by a confirmed lock click, with Unlock set to true and Source the entry clicked.
    /// </summary>
    public class MenuUnlockEventArg : EventArgs
    {
        public bool Unlock { get; set; }
        public StepperMenu Source { get; set; }
    }

    public class SelectionChangedEventArg : EventArgs
    {
        public bool IsSelected
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Cancel is read back after the handlers run.
    /// </summary>
    public class SelectionChangingEventArg : EventArgs
    {
        public StepperMenu Item { get; set; }
        public bool Cancel { get; set; }
    }
}
