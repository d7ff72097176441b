using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SM2.BIZ;
using SM2.BIZ.Tests;
using SM2.BIZ.Tests.Core;
using SM2.Forms;
using SM2.Forms.Main;
using Xunit;

namespace SM2.Tests
{
    /// <summary>
    /// The main program's first run on a machine where the admin program made the master database, a user with one client
    /// (with the salary runs of 2026 of the client template, January the current one) and the server list (<see cref="MasterDatabase"/>). <see cref="Window"/> is the main window of that user, started as
    /// Program.Main starts it; it loads the only client and checks its licence, which refuses (no licence for the client's
    /// company): the licence message is answered and closing is declined; the start does not go on past the check (no test
    /// runs what the start does after it).
    /// </summary>
    public class MainProgram : IDisposable
    {
        private MainForm _window;

        public MasterDatabase Master { get; } = new MasterDatabase();

        /// <summary>The captions of the message boxes the start of <see cref="Window"/> showed, in order.</summary>
        public List<string> StartMessages { get; } = new List<string>();

        internal MainForm Window => _window ?? (_window = Start());

        /// <summary>The login form filled in and confirmed the way the user does it (server from the server list).</summary>
        public static XtraFormLogin LogIn(string login, string password)
        {
            var form = new XtraFormLogin();
            form.Show();
            Application.DoEvents();
            form.LoginText = login;
            form.PasswordText = password;
            Find<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpEditMdb").EditValue = ClientDatabase.Server;
            Click(form, "simpleButtonAnmelden_Click");
            // The program logs in only before it loads a client (a client change restarts it); the login's master-DB migration
            // points XPO's default data layer at the master database, so a login while the main window has its client
            // connects the client again, as the restarted program does.
            if (SessionManager.Current?.Credentials?.Client != null)
                SM2.BIZ.Connection.ConnectionFactory.Build(SessionManager.Current.Credentials.Client);
            return form;
        }

        private MainForm Start()
        {
            var login = LogIn(MasterDatabase.Login, MasterDatabase.Password);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            login.Close();
            var window = new MainForm(new ClientCtx(login.Credentials, login.AuthContext, new Dictionary<string, object>(), null));
            using (var dialogs = new Dialogs(DialogResult.No))
            {
                window.Show();
                Pump(() => dialogs.Seen.Count >= 2);
                StartMessages.AddRange(dialogs.Seen.Select(x => x.Caption));
            }
            return window;
        }

        /// <summary>Runs the UI thread's messages until the condition holds (at most a minute, or the given time).</summary>
        public static void Pump(Func<bool> until, TimeSpan? limit = null)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.Elapsed < (limit ?? TimeSpan.FromMinutes(1)))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control =>
            root.Controls.Find(name, true).OfType<T>().First();

        /// <summary>Runs a form's event handler the way a click runs it (handlers are private to the form).</summary>
        public static void Click(object form, string handler, EventArgs args = null)
        {
            var method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            method.Invoke(form, new object[] { form, args ?? (method.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null) });
        }

        /// <summary>A click of the left mouse button at a point of the control: the pointer moved there and pressed through the X server (XTest), as the user clicks.</summary>
        public static void Mouse(Control control, System.Drawing.Point point)
        {
            // notices left open over the window by earlier pages (forms it owns, not modal) are closed first, as the user closes them
            foreach (var notice in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.Modal && f.Owner != null && f != control.FindForm()).ToList())
                notice.Close();
            var screen = control.PointToScreen(point);
            var released = new ButtonRelease();
            Application.AddMessageFilter(released);
            var display = XOpenDisplay(IntPtr.Zero);
            XTestFakeMotionEvent(display, -1, screen.X, screen.Y, 0);
            XTestFakeButtonEvent(display, 1, true, 0);
            XTestFakeButtonEvent(display, 1, false, 0);
            XCloseDisplay(display);
            // the click is taken once its release has arrived (the window manager, which takes the focus on a click, passes
            // it on when it gets to it), so that it can't open a window later, in another step or test
            Pump(() => released.Seen, TimeSpan.FromSeconds(10));
            Application.RemoveMessageFilter(released);
            for (var i = 0; i < 15; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private sealed class ButtonRelease : IMessageFilter
        {
            public bool Seen;

            public bool PreFilterMessage(ref Message m)
            {
                Seen |= m.Msg == 0x0202 || m.Msg == 0x00A2; // WM_LBUTTONUP, WM_NCLBUTTONUP
                return false;
            }
        }

        [System.Runtime.InteropServices.DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")] private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")] private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);

        /// <summary>A click on a cell of a grid (row and column as shown, scrolled to; the new item row the last; column by name or caption); the grid's rows.</summary>
        public static DataGridView ClickCell(DevExpress.XtraGrid.GridControl grid, int row, string column)
        {
            var cells = grid.Controls.OfType<DataGridView>().Single();
            if (!cells.Rows[row].Displayed)
                cells.FirstDisplayedScrollingRowIndex = row;
            var index = cells.Columns.Cast<DataGridViewColumn>().First(c => c.Name == column || c.HeaderText == column).Index;
            // a column beyond the view's right edge scrolled into view (Mono's grid scrolls to its current cell)
            if (cells.GetColumnDisplayRectangle(index, false).Right > cells.ClientSize.Width)
                cells.CurrentCell = cells[index, row];
            Application.DoEvents();
            var cell = cells.GetCellDisplayRectangle(index, row, false);
            Mouse(cells, new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            Application.DoEvents();
            return cells;
        }

        /// <summary>The row of a cell's list (its editor shown over the cell) chosen as a click in the list chooses it.</summary>
        public static void Choose(DataGridView cells, Func<object, bool> row)
        {
            var editor = cells.Controls.OfType<DevExpress.XtraEditors.PopupBaseAutoSearchEdit>().Single();
            var rows = editor is DevExpress.XtraEditors.LookUpEditBase lookUp ? lookUp.Properties.GetRows().Cast<object>().ToList() : editor.Properties.Items.Cast<object>().ToList();
            var index = rows.FindIndex(x => row(x));
            Assert.True(index >= 0, "no such row in the list of " + rows.Count);
            editor.SelectedIndex = index;
            editor.ClosePopup();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action that opens a modal dialog of type TDialog and fills it (from a timer of the UI thread) while it is
        /// shown; the fill must close it. A dialog that throws or stays open is cancelled and fails the test.
        /// </summary>
        public static void WhileDialog<TDialog>(Action open, Action<TDialog> fill) where TDialog : Form
        {
            var done = new List<TDialog>();
            var filled = Stopwatch.StartNew();
            string error = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    var stuck = filled.Elapsed > TimeSpan.FromSeconds(10) ? done.FirstOrDefault(f => f.Visible) : null;
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                    if (stuck != null)
                    {
                        error = error ?? typeof(TDialog).Name + " stayed open";
                        stuck.DialogResult = DialogResult.Cancel;
                    }
                    else if (dialog != null)
                    {
                        done.Add(dialog);
                        filled.Restart();
                        try
                        {
                            fill(dialog);
                        }
                        catch (Exception ex)
                        {
                            error = (ex.InnerException ?? ex).ToString();
                        }
                    }
                    timer.Start();
                };
                timer.Start();
                open();
            }
            Assert.Null(error);
            Assert.NotEmpty(done);
        }

        /// <summary>
        /// Answers every modal window (dialog or message box) that opens meanwhile with one result, noting its type and
        /// caption (a timer of the UI thread looks for them).
        /// </summary>
        public sealed class Dialogs : IDisposable
        {
            private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 200 };
            private readonly HashSet<Form> _known = new HashSet<Form>(Application.OpenForms.Cast<Form>());

            public List<(string Type, string Caption)> Seen { get; } = new List<(string, string)>();

            public Dialogs(DialogResult answer)
            {
                _timer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && _known.Add(f)).ToList())
                    {
                        Seen.Add((dialog.GetType().Name, dialog.Text));
                        dialog.DialogResult = answer;
                    }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }

        public void Dispose()
        {
            if (_window != null)
            {
                // Closing asks for confirmation, then logs off.
                using (new Dialogs(DialogResult.Yes))
                {
                    _window.Close();
                    Pump(() => _window.IsDisposed);
                }
            }
            Master.Dispose();
        }
    }

    [CollectionDefinition("main")]
    public class MainCollection : ICollectionFixture<MainProgram> { }
}
