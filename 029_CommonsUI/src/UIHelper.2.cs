/*
 * Static helpers for WinForms and DevExpress UIs: recursive searches of a control tree, saving
 * editor values to a text file and loading them back, font, color and menu-item builders, and
 * finding or closing open forms. The Find* tree searches walk Controls depth-first, checking a
 * parent before its children, and append matches to a list the caller passes in. Saving writes one
 * JSON object per line with an editor's type, name and value, and loading matches lines back to
 * editors by Name, so names must be unique for values to land on the right control. The
 * window-closing helpers act on the open form named "MainForm".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Newtonsoft.Json;
using NLog;

// ReSharper disable PossibleMultipleEnumeration

namespace CommonsUI
{
    public static class UIHelper
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Matches only the exact runtime type, so subclasses of T are skipped. The list is not
        /// cleared first, so results are added to what it already holds.
        /// </summary>
        public static void FindControlsOfType<T>(Control control, List<T> controls) where T : Control
        {
            if (control.GetType() == typeof(T))
            {
                controls.Add((T)control);
            }

            foreach (Control c in control.Controls)
            {
                FindControlsOfType(c, controls);
            }
        }

        /// <summary>
        /// The WinForms Timer raises Tick on the UI thread's message loop, so the action runs there
        /// after interval milliseconds (3000 by default). Stopping the timer inside Tick makes it
        /// fire only once.
        /// </summary>
        public static void DoSomethingAfterCertainAmountOfTime<T>(T control, Action<T> action, int interval = 3000)
        {
            var timer = new Timer
            {
                Interval = interval
            };
            timer.Tick += (source, e) =>
            {
                timer.Stop();
                action.Invoke(control);
            };
            timer.Start();
        }

#region serialize UI stuff

        /// <summary>
        /// Does nothing for a null or empty list. With no path it logs a warning and returns
        /// without writing. Any failure during serialization or writing is rethrown as a
        /// ManagedException whose localized message carries the path and the original error text.
        /// </summary>
        public static void SerializeControls(List<BaseEdit> additionalControls, string path)
        {
            if (additionalControls.IsNullOrEmpty())
            {
                return;
            }

            if (path.IsNullOrEmpty())
            {
                Logger.Warn($"Path not set for deserialization: {additionalControls.FirstOrDefault()}");
                return;
            }

            var serialized = new List<string>();
            try
            {
                additionalControls.ForEach(x =>
                {
                    Logger.Debug($"Serializing additional control {x.Name}:{x.EditValue}");
                    serialized.Add(JsonConvert.SerializeObject(new BaseEditControl(x)));
                });

                Logger.Debug($"Path {path} exists");
                // Replaces the whole file. Joining with Environment.NewLine gives one object per
                // line, which is what ReadAllLines expects on load.
                File.WriteAllText(path, string.Join(Environment.NewLine, serialized));
            }
            catch (Exception e)
            {
                throw new Commons.Exceptions.ManagedException(string.Format(Properties.Resources.XtraForm_OnFormClosed_Es_war_nicht_möglich_die_UI_Einstellungen_in__0__zu_speichern__1_, path, e.Message));
            }

            Logger.Debug($"Additional controls stored to  {path}");
        }

        /// <summary>
        /// A missing file is only logged. Each line sets the value of the editor with the same
        /// Name. Lines that match no editor are ignored, and editors with no line keep their
        /// current value.
        /// </summary>
        public static void DeserializeControls(List<BaseEdit> additionalControls, string path)
        {
            if (additionalControls.IsNullOrEmpty())
            {
                return;
            }

            if (path.IsNullOrEmpty())
            {
                Logger.Warn($"Path not set for deserialization: {additionalControls.FirstOrDefault()}");
                return;
            }

            if (File.Exists(path))
            {
                Logger.Debug($"File {path} found, deserializing");
                try
                {
                    foreach (var line in File.ReadAllLines(path).ToList())
                    {
                        Logger.Debug($"Deserializing {line}");
                        // Json.NET reads EditValue back as object, so a whole number returns as
                        // long and a fraction as double, not necessarily the value type the editor
                        // held.
                        var stored = JsonConvert.DeserializeObject<BaseEditControl>(line);
                        // The ?. guards stop a line that deserializes to null from throwing here.
                        var c = additionalControls.FirstOrDefault(x => x.Name == stored?.Name);
                        if (c != null)
                        {
                            Logger.Debug($"Control {c.Name} found, setting value {stored?.EditValue}");
                            c.EditValue = stored?.EditValue;
                        }
                    }
                }
                catch (Exception e)
                {
                    throw new Commons.Exceptions.ManagedException(
                        string.Format(Properties.Resources
                            .XtraForm_InitControlsToForceInitialize_Es_war_nicht_möglich_die_UI_Einstellungen_zu_lesen_vom__0___1_,
                            path, e.Message));
                }
            }
            else
            {
                Logger.Debug($"File {path} not found");
            }
        }

        /// <summary>
        /// Holds one JSON line. The parameterless constructor lets Json.NET create the object when
        /// reading.
        /// </summary>
        private class BaseEditControl
        {
            public BaseEditControl()
            {
            }

            public BaseEditControl(BaseEdit control)
            {
                Type = control.GetType();
                Name = control.Name;
                EditValue = control.EditValue;
            }

            public Type Type { get; set; }
            public string Name { get; set; }
            public object EditValue { get; set; }
        }

        /// <summary>
        /// Picks whether FindControl walks up through parents or down through children.
        /// </summary>
        public enum Direction
        {
            Up,
            Down
        }

#endregion

        /// <summary>
        /// Unlike FindControlsOfType this uses an is check, so any subclass of BaseEdit is
        /// collected, the starting control included.
        /// </summary>
        public static void FindBaseEdit(Control control, List<BaseEdit> controls)
        {
            if (control is BaseEdit baseEditControl)
            {
                controls.Add(baseEditControl);
            }

            foreach (Control c in control.Controls)
            {
                FindBaseEdit(c, controls);
            }
        }

        public static void FindVGridControl(Control control, List<VGridControl> controls)
        {
            if (control is VGridControl gridControl)
            {
                controls.Add(gridControl);
            }

            foreach (Control c in control.Controls)
            {
                FindVGridControl(c, controls);
            }
        }

        public static void FindGridControl(Control control, List<GridControl> controls)
        {
            if (control is GridControl gridControl)
            {
                controls.Add(gridControl);
            }

            foreach (Control c in control.Controls)
            {
                FindGridControl(c, controls);
            }
        }

        /// <summary>
        /// Sets every page's Image to null, whatever it showed.
        /// </summary>
        public static void ClearErrorsFromTabcontrols(XtraTabControl control)
        {
            foreach (XtraTabPage o in control.TabPages)
            {
                o.Image = null;
            }
        }

        /// <summary>
        /// Only the family name, size and new style are carried over; the Font constructor used
        /// here measures size in points. The old font stays with the caller, who remains
        /// responsible for it.
        /// </summary>
        public static Font SetStyle(this Font oldFont, FontStyle style)
        {
            return new Font(oldFont.FontFamily.Name, oldFont.Size, style);
        }

        public static Font SetSize(Font oldFont, float size)
        {
            return new Font(oldFont.FontFamily.Name, size, oldFont.Style);
        }

        /// <summary>
        /// Recurses into every descendant and sets Enabled on each one. The parent itself is left
        /// unchanged.
        /// </summary>
        public static void SetEnabled(Control parent, bool enabled)
        {
            foreach (Control c in parent.Controls)
            {
                c.Enabled = enabled;
                SetEnabled(c, enabled);
            }
        }

        /// <summary>
        /// Visits only the direct children of parent, not deeper descendants. The type checks are
        /// independent, so one control can match several of them.
        /// </summary>
        public static void SetReadonly(Control parent, bool readOnly)
        {
            foreach (object c in parent.Controls)
            {
                if (c is BaseEdit lookUpEdit)
                {
                    lookUpEdit.ReadOnly = readOnly;
                }

                if (c is LookUpEdit edit)
                {
                    edit.ReadOnly = readOnly;
                }

                if (c is SearchLookUpEdit lookupEditSearch)
                {
                    lookupEditSearch.ReadOnly = readOnly;
                }

                if (c is PopupContainerControl popupContainerControl)
                {
                    // A PopupContainerControl is not an editor, so its read-only flag sits on its
                    // container properties.
                    popupContainerControl.PopupContainerProperties.ReadOnly = readOnly;
                }

                if (c is GridView gridControl)
                {
                    gridControl.OptionsBehavior.Editable = !readOnly;
                }
            }
        }

        /// <summary>
        /// Maps the color through the skin of the default look and feel, so the result follows the
        /// active skin.
        /// </summary>
        public static Color TranslateFromSkin(this Color color)
        {
            return CommonSkins.GetSkin(UserLookAndFeel.Default).TranslateColor(color);
        }

        /// <summary>
        /// Ready-made predicates over a data item and a row handle. Both ignore their arguments.
        /// </summary>
        public static Func<T, int, bool> AlwaysFalse<T>()
        {
            return (data, rowHandle) => false;
        }

        public static Func<T, int, bool> AlwaysTrue<T>()
        {
            return (data, rowHandle) => true;
        }

        /// <summary>
        /// The click handler is attached before returning, so the caller does not need to
        /// subscribe.
        /// </summary>
        public static DXMenuItem CreateMenuItem(string caption, Image image, EventHandler handler)
        {
            var c = new DXMenuItem
            {
                Caption = caption,
                Image = image
            };
            c.Click += handler;
            return c;
        }

        public static DXMenuItem CreateMenuItem(string caption, DevExpress.Utils.Svg.SvgImage image, EventHandler handler)
        {
            var c = new DXMenuItem
            {
                Caption = caption,
                SvgImage = image
            };
            c.Click += handler;
            return c;
        }

        /// <summary>
        /// Returns true when there is nothing to close, or when the only open window is source
        /// itself. Otherwise it asks a Yes/No question. No returns false and closes nothing; Yes
        /// closes and disposes every window found.
        /// </summary>
        public static bool FensterSchliessen(Form source = null)
        {
            var form = FindFormInstance("MainForm");
            if (form == null)
            {
                return true;
            }

            // MDI children come first. Owned forms are used only when there are no MDI children.
            var openWindows = form.MdiChildren.ToList();
            if (openWindows.IsNullOrEmpty())
            {
                openWindows = form.OwnedForms.ToList();
            }

            if (!openWindows.Any())
            {
                return true;
            }

            // For example, if source is the single MDI child, the window is closing itself and no
            // question is asked.
            if (source != null && openWindows.Count() == 1 && openWindows[0] == source)
            {
                return true;
            }

            var result = XtraMessageBox.Show(Properties.Resources.UIHelper_FensterSchliessen_, "Obbenix Payroll", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return false;
            }

            foreach (var openForm in openWindows)
            {
                openForm.Close();
                openForm.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Closes and disposes the same set of windows as FensterSchliessen, but without asking.
        /// </summary>
        public static void AlleFensterSchliessen()
        {
            var form = FindFormInstance("MainForm");
            if (form == null)
            {
                return;
            }

            var openWindows = form.MdiChildren.ToList();
            if (openWindows.IsNullOrEmpty())
            {
                openWindows = form.OwnedForms.ToList();
            }
            foreach (var openForm in openWindows)
            {
                openForm.Close();
                openForm.Dispose();
            }

            form.MdiChildren.ToList().Clear();
        }

        /// <summary>
        ///     Findet eine Form unabhängig von der Instanz
        /// </summary>
        /// <param name="name">Name der gewünschten Form</param>
        /// <returns>true, wenn die Form gefunden wurde, sonst false</returns>
        public static bool FindForm(string name)
        {
            // Matches by Name, not by type, and brings only the first match to the front.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.Name != name)
                {
                    continue;
                }

                openForm.BringToFront();
                return true;
            }

            return false;
        }

        /// <summary>
        ///     Findet eine Instanz einer Form
        /// </summary>
        /// <param name="name">Name der gewünschte Form</param>
        /// <returns>null, Fals Form nicht gefunden, sonst erste Form mit diesem Namen</returns>
        public static Form FindFormInstance(string name)
        {
            return Application.OpenForms.Cast<Form>().Where(fo => fo.Name == name).FirstOrDefault();
        }

        /// <summary>
        /// Matches the exact runtime type, so an instance of a subclass of name is not found.
        /// </summary>
        public static Form FindFormInstance(Type name)
        {
            return Application.OpenForms.Cast<Form>().Where(fo => fo.GetType() == name).FirstOrDefault();
        }

        public static T FindFormInstance<T>(string name) where T : Form
        {
            // The cast to T throws InvalidCastException if a form with that name exists but is not
            // a T.
            return Application.OpenForms.Cast<Form>().Where(fo => fo.Name == name).Select(fo => (T)fo).FirstOrDefault();
        }

        public static T FindFormInstance<T>(Type name) where T : Form
        {
            return Application.OpenForms.Cast<Form>().Where(fo => fo.GetType() == name).Select(fo => (T)fo).FirstOrDefault();
        }

        /// <summary>
        ///     Direction.Up: find the control (parent) with the given name
        ///     Direction.Down: find the control (child) with the given name
        /// </summary>
        public static Control FindControl(this Control control, string name, Direction direction)
        {
            // Up checks ancestors from the nearest outward. Down searches depth-first, checking
            // each child before its subtree, and returns the first hit. The starting control
            // itself is never compared.
            switch (direction)
            {
                case Direction.Up:
                    {
                        var parent = control.Parent;
                        if (parent == null)
                        {
                            return null;
                        }

                        return parent.Name == name ? parent : FindControl(parent, name, direction);
                    }

                case Direction.Down:
                    {
                        foreach (Control child in control.Controls)
                        {
                            var found = child.Name == name ? child : FindControl(child, name, direction);
                            if (found != null)
                            {
                                return found;
                            }
                        }

                        break;
                    }
            }

            return null;
        }

        /// <summary>
        /// Follows Parent links until none is left. A control with no parent returns itself.
        /// </summary>
        public static Control FindTopControl(this Control control)
        {
            while (true)
            {
                var parent = control.Parent;
                if (parent == null)
                {
                    return control;
                }

                control = parent;
            }
        }

        public static Control FindControl(this Control control, Type type, Direction direction)
        {
            switch (direction)
            {
                case Direction.Up:
                    {
                        var parent = control.Parent;
                        if (parent == null)
                        {
                            return null;
                        }

                        // Unlike the name search, this accepts the exact type or any subclass of
                        // it.
                        return parent.GetType() == type || parent.GetType().IsSubclassOf(type) ? parent : FindControl(parent, type, direction);
                    }

                case Direction.Down:
                    {
                        foreach (Control child in control.Controls)
                        {
                            var found = child.GetType() == type || child.GetType().IsSubclassOf(type) ? child : FindControl(child, type, direction);
                            if (found != null)
                            {
                                return found;
                            }
                        }

                        break;
                    }
            }

            return null;
        }

        /// <summary>
        ///     Funktion holt einen Farbwert aus dem aktiven Skin für eine bestimmte Formularbereich.
        ///     Skin kann einfach geändert werden, nur die Farbe ist folgend korrekt anzuzeigen
        /// </summary>
        private static Color GetColor(string elementColor)
        {
            // Reads a named color from the common skin of the active look and feel. The names come
            // from CommonColors.
            var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
            var color = skin.Colors[elementColor];
            return color;
        }

        /// <summary>
        ///     Holt Farbe vom aktiven Skin für ausgegraute Felder
        /// </summary>
        public static Color GetDisabledColor()
        {
            return GetColor(CommonColors.DisabledControl);
        }

        /// <summary>
        ///     Holt Farbe vom aktiven Skin für Fehlerfelder
        /// </summary>
        public static Color GetHighlightColor()
        {
            return GetColor(CommonColors.Highlight);
        }
    }
}
