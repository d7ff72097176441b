/*
 * Registers, per enum key, a page control type and an optional setup action, and creates each page
 * once on first request. OpenPage returns the cached instance if there is one; otherwise it
 * creates the registered type, gives it the parent form, runs the setup action and caches the
 * result. Register must run before OpenPage for that key, or OpenPage throws.
 */
using Commons.Exceptions;
using CommonsUI.API;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Controllers.PageProvider;

public class ModControlPageProvider<TModel, TEnum> where TEnum : Enum
{
    private readonly XtraForm _parent;
    private readonly Dictionary<TEnum, Type> _typeRegistry = new();
    private readonly Dictionary<TEnum, IModelControl<TModel>> _registry = new();
    private readonly Dictionary<TEnum, Action<IModelControl<TModel>>> _actionRegistry = new();

    protected ModControlPageProvider(XtraForm parent)
    {
        _parent = parent;
    }

    /// <summary>Tries to close all IControl Pages</summary>
    /// <returns>Indicates wether closing all forms was succesful</returns>
    public virtual bool CloseAll()
    {
        return true;
    }

    public IModelControl<TModel> OpenPage(TEnum page)
    {
        if (_registry.TryGetValue(page, out var p))
        {
            return p;
        }

        if (_typeRegistry.TryGetValue(page, out var type))
        {
            // The registered type needs a public parameterless constructor, or CreateInstance
            // throws.
            var control = (IModelControl<TModel>)Activator.CreateInstance(type)!;
            control.SetParentForm(_parent);
            if (_actionRegistry.TryGetValue(page, out var action))
            {
                action.Invoke(control);
            }

            // Cached after the setup action ran, so later calls return the same configured
            // instance.
            _registry.Add(page, control);
            return control;
        }
        throw new ShouldNotHappenException($"No type registered for {page}");
    }
    
    public void Register(TEnum page, Type type, Action<IModelControl<TModel>> action)
    {
        Register(page, type);
        // A second registration for the same key is ignored for both the type and the action, so
        // the first one stays.
        if (!_actionRegistry.ContainsKey(page))
        {
            _actionRegistry.Add(page, action);
        }
    }

    public void Register(TEnum page, Type type)
    {
        // Rejects a type that implements no IModelControl interface before anything is stored.
        if (!type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IModelControl<>)))
        {
            throw new ShouldNotHappenException($"Class {type} must be a {typeof(IModelControl<TModel>)} interface type");
        }
        if (!_typeRegistry.ContainsKey(page))
        {
            _typeRegistry.Add(page, type);
        }
    }
}
