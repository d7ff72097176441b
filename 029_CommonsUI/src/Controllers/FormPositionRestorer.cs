/*
 * Restores a DevExpress form's saved desktop bounds and window state when constructed, and records
 * them again when the form closes, through a caller-owned IPositionSettings object. The
 * constructor hooks the form's move, resize and close events and then runs Initialize. Initialize
 * applies the stored rectangle only if it overlaps some screen's working area. While the form is
 * in Normal state, later moves and resizes copy its bounds into the settings. Closing writes the
 * final state and bounds, using a monitor-shifted restore location when the form was maximized on
 * another screen, and passes the settings to the save callback.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using CommonsUI.Controllers.API;

namespace CommonsUI.Controllers
{
    public class FormPositionRestorer : IDisposable
    {
        private readonly XtraForm _form;
        /// <summary>
        /// Stays false until Initialize has finished, so move and resize events raised by its own
        /// bounds and size changes do not write half-applied geometry into the settings.
        /// </summary>
        private bool _windowInitialized;
        private readonly IPositionSettings _settings;
        private readonly Action<IPositionSettings> _save;
        /// <summary>
        /// Point.Empty means no correction; otherwise it holds the restore location shifted onto
        /// the monitor where the form is maximized.
        /// </summary>
        private Point _newRestoredLocation = Point.Empty;

        public FormPositionRestorer(XtraForm form, IPositionSettings settings, Action<IPositionSettings> save)
        {
            _form = form;
            this._settings = settings;
            _save = save;
            _form.FormClosed += OnClosed;
            _form.LocationChanged += OnLocationChanged;
            _form.SizeChanged += OnSizeChanged;
            _form.Resize += OnResize;
            _form.Move += OnMove;

            Initialize();
        }

        private void OnMove(object sender, EventArgs e)
        {
            TrackWindowState();
        }

        private void OnResize(object sender, EventArgs e)
        {
            TrackWindowState();
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            TrackWindowState();
        }

        private void TrackWindowState()
        {
            if (!_windowInitialized)
            {
                return;
            }

            if (_form.WindowState == FormWindowState.Normal)
            {
                // Only Normal bounds are kept, since maximized or minimized bounds are not the
                // size the window should reopen with.
                _settings.Position = _form.DesktopBounds;
            }

        }

        private void Initialize()
        {
           _form.WindowState = FormWindowState.Normal;
           _form.StartPosition = FormStartPosition.WindowsDefaultBounds;
           // Saved bounds are ignored when nothing was saved or when they overlap no working area,
           // e.g. a rectangle at X=2500 on a single 1920-pixel-wide screen.
           if(_settings.Position != Rectangle.Empty && IsVisibleOnAnyScreen(_settings.Position))
           {
               _form.StartPosition = FormStartPosition.Manual;
               _form.DesktopBounds = _settings.Position;
               _form.WindowState = _settings.WindowState;
           }
           else
           {
               // Windows chooses the location, but a saved size is still reused when one exists.
               _form.StartPosition = FormStartPosition.WindowsDefaultLocation;
               if(_settings.Position != Rectangle.Empty)
               {
                    _form.Size = _settings.Position.Size;
               }
           }

           _windowInitialized = true;
        }

        private bool IsVisibleOnAnyScreen(Rectangle rect)
        {
            // Any overlap with a working area counts, even a single pixel.
            return Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(rect));
        }


        private void OnLocationChanged(object sender, EventArgs e)
        {
            // For a maximized form, the screens holding the centers of the maximized bounds and of
            // the restore bounds are compared.
            if (_form.WindowState == FormWindowState.Maximized)
            {               
                Point maxPos = new Point(
                _form.DesktopBounds.Left + (_form.DesktopBounds.Width / 2),
                    _form.DesktopBounds.Top + (_form.DesktopBounds.Height / 2));
                Point restoredPos = new Point(
                    _form.RestoreBounds.Left + (_form.RestoreBounds.Width / 2),
                    _form.RestoreBounds.Top +  (_form.RestoreBounds.Height / 2));

                var maxScreen = Screen.FromPoint(maxPos);
                var restoredScreen = Screen.FromPoint(restoredPos);

                // When the centers lie on different screens, the restore location moves by the
                // offset between the two screens' origins. Restore bounds at (100,100) on a screen
                // at (0,0), maximized on a screen at (1920,0), give (2020,100).
                if (maxScreen.DeviceName != restoredScreen.DeviceName)
                {
                    _newRestoredLocation = _form.RestoreBounds.Location;

                    var offsetX = maxScreen.Bounds.Location.X - restoredScreen.Bounds.Location.X;
                    var offsetY = maxScreen.Bounds.Location.Y - restoredScreen.Bounds.Location.Y;

                    _newRestoredLocation.Offset(offsetX, offsetY);
                    return;
                }
            }

            // Any other case clears the correction, so a stale offset is not used at close.
            _newRestoredLocation = Point.Empty;
        }

        private void OnClosed(object sender, EventArgs e)
        {
            UpdateSettings();
        }

        private void UpdateSettings()
        {
            // Minimized falls back to Normal, so the form is not reopened minimized.
            _settings.WindowState = FormWindowState.Normal;
            if (_form.WindowState == FormWindowState.Normal || _form.WindowState == FormWindowState.Maximized)
            {
                _settings.WindowState = _form.WindowState;
            }

            if (_form.WindowState == FormWindowState.Normal)
            {
                _settings.Position = _form.DesktopBounds;
            }
            else
            {
                // When not Normal, RestoreBounds is saved, keeping its size but taking the shifted
                // location when one was recorded.
                _settings.Position = _newRestoredLocation == Point.Empty ? _form.RestoreBounds :
                    new Rectangle(_newRestoredLocation, _form.RestoreBounds.Size);
            }

            _save(_settings);
            _save(_settings);
        }
        
        public void Dispose()
        {
            _form.LocationChanged -= OnLocationChanged;
            _form.FormClosed -= OnClosed;
            _form.SizeChanged -= OnSizeChanged;
        }
    }
}
