// Stand-in for the vendor's DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm namespaces, written from the project's calls: SplashScreenManager shows a wait/splash form (modeless, on the UI thread), forwards commands to it and closes it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }
    public enum ParentFormState { Locked, Unlocked }
    public interface IOverlaySplashScreenHandle : IDisposable { void Close(); }
    /// <summary>Base of wait and splash forms: a borderless form that handles commands.</summary>
    public partial class SplashFormBase : DevExpress.XtraEditors.XtraForm
    {
        public SplashFormBase() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterParent; ShowInTaskbar = false; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
        public bool UseCustomBackColor { get; set; }
        protected virtual void DrawTopElement(GraphicsCache graphicsCache, Skin skin) { }
        protected virtual void DrawContent(GraphicsCache graphicsCache, Skin skin) { }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); var c = new GraphicsCache(e); var skin = CommonSkins.GetSkin(LookAndFeel); DrawTopElement(c, skin); DrawContent(c, skin); }
        public bool ShowOnTopMode { get; set; }
    }
    public partial class SplashScreen : SplashFormBase { public bool ShowMode { get; set; } public string Caption { get => Text; set => Text = value; } }
    /// <summary>Shows one wait/splash form at a time.</summary>
    public partial class SplashScreenManager : Component
    {
        private static SplashScreenManager _default;
        private static Form _form;
        private static Control _ownerControl;
        public SplashScreenManager() { }
        public SplashScreenManager(Form parent, Type formType, bool useFadeIn, bool useFadeOut) { ParentForm = parent; ActiveSplashFormTypeInfo = formType; }
        public SplashScreenManager(IContainer c) : this() { c?.Add(this); }
        public static SplashScreenManager Default => _form != null ? (_default ?? (_default = new SplashScreenManager())) : null;
        public static string PaletteName { get; set; }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which registers the skins found in the
        /// given assembly.
        /// </summary>
        public static void RegisterUserSkins(Assembly asm) { }
        public Form ParentForm { get; set; }
        public Type ActiveSplashFormTypeInfo { get; set; }
        public bool ClosingDelay { get; set; }
        public bool IsSplashFormVisible => _form != null && !_form.IsDisposed;
        public static bool FormInPendingState => false;
        public bool SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }
        public static void ShowForm(Type type) => ShowForm(null, type, true, true, false);
        public static void ShowForm(Form parent, Type type) => ShowForm(parent, type, true, true, false);
        public static void ShowForm(Form parent, Type type, bool fadeIn, bool fadeOut) => ShowForm(parent, type, fadeIn, fadeOut, false);
        public static void ShowForm(Form parent, Type type, bool fadeIn, bool fadeOut, bool throwIfAlreadyOpened) => ShowForm(parent, type, fadeIn, fadeOut, throwIfAlreadyOpened, ParentFormState.Unlocked);
        public static void ShowForm(Form parent, Type type, bool fadeIn, bool fadeOut, ParentFormState state) => ShowForm(parent, type, fadeIn, fadeOut, false, state);
        /// <summary>
        /// The form is created and shown on the calling thread, or marshalled to the parent's
        /// thread, whereas DevExpress runs splash forms on a separate thread; the fade flags and a
        /// Locked parent state are ignored here, so the parent stays enabled.
        /// </summary>
        public static void ShowForm(Form parent, Type type, bool fadeIn, bool fadeOut, bool throwIfAlreadyOpened, ParentFormState state)
        {
            if (_form != null && !_form.IsDisposed) { if (throwIfAlreadyOpened) throw new InvalidOperationException("Splash screen is already shown"); return; }
            if (!Invoke(parent, () =>
            {
                _form = (Form)Activator.CreateInstance(type);
                _ownerControl = parent;
                if (parent != null && parent.IsHandleCreated && parent.Visible) { _form.StartPosition = FormStartPosition.Manual; _form.Location = new Point(parent.Left + (parent.Width - _form.Width) / 2, parent.Top + (parent.Height - _form.Height) / 2); _form.Show(parent); }
                else { _form.StartPosition = FormStartPosition.CenterScreen; _form.Show(); }
                _form.Refresh();
            })) return;
        }
        /// <summary>Shows the default wait form with a caption and description.</summary>
        public static void ShowDefaultWaitForm(Form parent, bool fadeIn, bool fadeOut, string caption, string description)
        {
            ShowForm(parent, typeof(DevExpress.XtraWaitForm.DemoWaitForm), fadeIn, fadeOut, false);
            if (_form is DevExpress.XtraWaitForm.WaitForm w) { w.SetCaption(caption); w.SetDescription(description); w.Refresh(); }
        }
        public static void ShowDefaultWaitForm(Form parent, bool fadeIn, bool fadeOut, string caption) => ShowDefaultWaitForm(parent, fadeIn, fadeOut, caption, "");
        public static void ShowDefaultWaitForm(string caption, string description) => ShowDefaultWaitForm(null, true, true, caption, description);
        public static void ShowDefaultWaitForm() => ShowDefaultWaitForm(null, true, true, "Please wait", "Loading ...");
        /// <summary>
        /// Only switches to the wait cursor, and back on Close, and ignores the owner and options;
        /// DevExpress instead draws an overlay with a wait indicator over the owner control.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner) { Cursor.Current = Cursors.WaitCursor; return new OverlayHandle(); }
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, object options) => ShowOverlayForm(owner);
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
        private class OverlayHandle : IOverlaySplashScreenHandle { public void Close() { Cursor.Current = Cursors.Default; } public void Dispose() => Close(); }
        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwIfNotOpened) => CloseForm(throwIfNotOpened, 0, null);
        public static void CloseForm(bool throwIfNotOpened, int delay, Form parent) => CloseForm(throwIfNotOpened, delay, parent, false);
        /// <summary>
        /// The delay, parent and waitForClose arguments are ignored and the form closes at once,
        /// unlike DevExpress, which waits out the given closing delay.
        /// </summary>
        public static void CloseForm(bool throwIfNotOpened, int delay, Form parent, bool waitForClose)
        {
            var f = _form;
            if (f == null || f.IsDisposed) { _form = null; if (throwIfNotOpened) throw new InvalidOperationException("Splash screen is not shown"); return; }
            _form = null;
            Invoke(f, () => { f.Close(); f.Dispose(); });
        }
        public void ShowWaitForm() => ShowForm(ParentForm, ActiveSplashFormTypeInfo ?? typeof(DevExpress.XtraWaitForm.DemoWaitForm));
        public void CloseWaitForm() => CloseForm(false);
        /// <summary>Passes a command to the shown form's ProcessCommand.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            var f = _form;
            if (f == null || f.IsDisposed) return;
            Invoke(f, () =>
            {
                if (f is SplashFormBase s) s.ProcessCommand(cmd, arg);
                else if (f is DevExpress.XtraWaitForm.WaitForm w) w.ProcessCommand(cmd, arg);
                f.Refresh();
            });
        }
        public void SetWaitFormCaption(string caption) { var f = _form; if (f is DevExpress.XtraWaitForm.WaitForm w) Invoke(f, () => { w.SetCaption(caption); f.Refresh(); }); }
        public void SetWaitFormDescription(string text) { var f = _form; if (f is DevExpress.XtraWaitForm.WaitForm w) Invoke(f, () => { w.SetDescription(text); f.Refresh(); }); }
        private static bool Invoke(Control c, Action a)
        {
            if (c != null && c.IsHandleCreated && c.InvokeRequired) { try { c.Invoke(a); } catch (ObjectDisposedException) { return false; } catch (InvalidOperationException) { return false; } return true; }
            a(); return true;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Wait form: caption and description with a marquee bar.</summary>
    public partial class WaitForm : DevExpress.XtraSplashScreen.SplashFormBase
    {
        public WaitForm() { Size = new Size(260, 80); }
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
        public override void ProcessCommand(Enum cmd, object arg) { }
    }
    public partial class ProgressPanel : Panel
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Font = new Font(Control.DefaultFont, FontStyle.Bold), Height = 20 };
        private readonly Label _desc = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 12 };
        public ProgressPanel() { Controls.Add(_bar); Controls.Add(_desc); Controls.Add(_caption); Size = new Size(246, 66); }
        public string Caption { get => _caption.Text; set => _caption.Text = value; }
        public string Description { get => _desc.Text; set => _desc.Text = value; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public int AnimationToTextDistance { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle2 { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int ImageHorzOffset { get; set; }
        public WaitAnimationType WaitAnimationType { get; set; }
        public int LineAnimationElementType { get; set; }
    }
    public enum WaitAnimationType { Default, Image, Line, Ring, Bar }
    /// <summary>The default wait form.</summary>
    public partial class DemoWaitForm : WaitForm
    {
        private readonly ProgressPanel _panel = new ProgressPanel { Dock = DockStyle.Fill, Caption = "Please wait", Description = "Loading ..." };
        public DemoWaitForm() { Controls.Add(_panel); }
        public override void SetCaption(string caption) => _panel.Caption = caption;
        public override void SetDescription(string description) => _panel.Description = description;
    }
}
