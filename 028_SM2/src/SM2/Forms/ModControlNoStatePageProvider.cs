/*
 * Lazily creates and caches one panel per enum page for a parent form. Callers first register a
 * control type, and optionally a one-time setup action, for each page. OpenPage then builds the
 * control on first request through its parameterless constructor, sets its parent form, runs the
 * action and caches the result. Later requests for the same page return that same cached instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons.Exceptions;
using DevExpress.XtraEditors;
using SM2.Forms;

namespace SM2.Forms
{
    internal class ModControlNoStatePageProvider<TModel, TEnum> where TEnum : Enum
    {
        private readonly XtraForm _parent;
        /// <summary>
        /// Page to control type. Only the first registration per page is kept.
        /// </summary>
        private readonly Dictionary<TEnum, Type> _typeRegistry = new Dictionary<TEnum, Type>();
        /// <summary>
        /// Cache of created instances. OpenPage fills it, and every later OpenPage call for that
        /// page returns the stored object.
        /// </summary>
        private readonly Dictionary<TEnum, IModelControlNoState<TModel>> _registry = new Dictionary<TEnum, IModelControlNoState<TModel>>();
        /// <summary>
        /// One-time setup actions, run only when a page's instance is first created and never on
        /// cache hits.
        /// </summary>
        private readonly Dictionary<TEnum, Action<IModelControlNoState<TModel>>> _actionRegistry = new Dictionary<TEnum, Action<IModelControlNoState<TModel>>>();

        internal ModControlNoStatePageProvider(XtraForm parent) {
            _parent = parent;
        }
        /// <summary>
        /// Calls Close on every cached control. The entries stay in the cache afterwards.
        /// </summary>
        internal void CloseAll()
        {
            foreach (var item in _registry.Values)
            {
                item.Close();
            }
        }
        internal IModelControlNoState<TModel> OpenPage(TEnum page)
        {
            if (_registry.TryGetValue(page, out var ctrl))
            {
                return ctrl;
            }
            if (_typeRegistry.TryGetValue(page, out Type type))
            {
                // Activator.CreateInstance needs a public parameterless constructor and throws if
                // the type has none.
                var instance = (IModelControlNoState<TModel>)Activator.CreateInstance(type);
                instance.SetParentForm(_parent);
                if (_actionRegistry.TryGetValue(page, out Action<IModelControlNoState<TModel>> action))
                {
                    action(instance);
                }
                _registry.Add(page, instance);
                return instance;
            }
            // Requesting a page that was never registered always ends here.
            throw new ShouldNotHappenException($"No type registered for {page}");
        }
        internal void Register(TEnum page, Type type, Action<IModelControlNoState<TModel>> action)
        {
            this.Register(page, type);
            // A second Register call for the same page keeps the first action and drops the new
            // one.
            if (!_actionRegistry.ContainsKey(page))
            {
                this._actionRegistry.Add(page, action);
            }
        }
        internal void Register(TEnum page, Type type)
        {
            var checkType = type.GetInterfaces()
                .Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IModelControlNoState<TModel>));
            if (checkType)
            {
                throw new ShouldNotHappenException($"Class {type} must be a {typeof(IModelControlNoState<TModel>)} interface type");
            }
            // A duplicate registration is ignored silently rather than replacing the earlier type.
            if (!_typeRegistry.ContainsKey(page))
            {
                _typeRegistry.Add(page, type);
            }
        }
    }
}
