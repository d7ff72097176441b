/*
 * Wraps editors of the listed DevExpress types found at any depth under a parent control in
 * MouseScrollDecorator instances. Further controls can be added through Add. Disposing disposes
 * every decorator it holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;

namespace CommonsUI.Controllers
{
    public class MouseScrollController : IDisposable
    {
        /// <summary>
        /// Matched by exact runtime type, so subclasses of these editors are not picked up.
        /// </summary>
        private readonly List<Type> _supportedTypes = new List<Type>()
        {
            typeof(SpinEdit),
            typeof(ComboBoxEdit),
            typeof(LookUpEdit),
            typeof(GridLookUpEdit),
            typeof(SearchLookUpEdit),
            typeof(TreeListLookUpEdit),
            typeof(RadioGroup),
            typeof(DateEdit),
            typeof(ImageComboBoxEdit),
        };

        private readonly List<MouseScrollDecorator> _decorators = new List<MouseScrollDecorator>();

        public MouseScrollController(Control parent)
        {
            _decorators.Clear();

            if (parent == null)
            {
                return;
            }

            GetAll(parent, _supportedTypes)
                .ToList()
                .ForEach(x => { _decorators.Add(new MouseScrollDecorator(x)); });
        }

        public void Add(Control control)
        {
            // Null and already wrapped controls are skipped, so a control never gets two
            // decorators; the type list is not checked here.
            if (control == null || _decorators.Any(d => d.Control == control))
            {
                return;
            }

            _decorators.Add(new MouseScrollDecorator(control));
        }

        public void Dispose()
        {
            _decorators.ForEach(x => { x.Dispose(); });
            _decorators.Clear();
        }

        private IEnumerable<Control> GetAll(Control control, List<Type> types)
        {
            List<Control> controlList = control.Controls.Cast<Control>().ToList();
            // Recursive: the descendants of each child come before the direct children themselves.
            return controlList.SelectMany(ctrl => GetAll(ctrl, types))
                .Concat(controlList)
                .Where(c => types.Contains(c.GetType()));
        }
    }
}
