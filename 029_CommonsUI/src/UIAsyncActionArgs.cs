using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace CommonsUI
{
    /// <summary>
    /// Wraps args for UIAction execution. The main aim is to pass an UIAction instance to every UIAction execution delegate
    /// in order to control it.
    /// </summary>
    public class UIAsyncActionArgs
    {
        public UIAsyncActionArgs(IUIAsyncAction action, XtraForm parent)
        {
            this.Action = action;
            this.Form = parent;
        }

        public IUIAsyncAction Action { get; }

        public XtraForm Form { get; }

        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

        private string Key(Type clazz, string name)
        {
            return clazz.FullName + name;
        }

        public void AddParameter<T>(Type clazz, string name, T obj)
        {
            _parameters.Add(Key(clazz, name), obj);
        }

        public T GetParameter<T>(string name)
        {
            if (_parameters.TryGetValue(Key(typeof(T), name), out var obj)) return (T)obj;
            return default;
        }
    }
}
