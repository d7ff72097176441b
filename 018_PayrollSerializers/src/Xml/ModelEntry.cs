/*
 * Generic tree behind every XML element, holding ordered children, attributes, a parent link and a
 * name, value and namespace. A constructor given a parent registers the new node as that parent's
 * child at once, so constructor calls alone build a tree. Chainable methods return the node, and
 * getters hand out copies of the lists.
 */
using System.Collections.Generic;
using System.Linq;
using Payroll.Serializers.API;

namespace Payroll.Serializers.Xml
{
    public abstract class ModelEntry : IModelEntry
    {
        private readonly List<IModelEntry> _children = new List<IModelEntry>();
        private readonly List<IAttribute> _attributes = new List<IAttribute>();
        private IModelEntry _parent;

        internal ModelEntry(IModelEntry parent, string name, string ns, string value)
        {
            SetParent(parent);
            // Because parent is typed IModelEntry, this calls the interface AddChild and not a
            // derived overload, and SetParent runs again inside it.
            parent?.AddChild(this);
            Name = name;
            Value = value;
            NameSpace = ns;
        }

        internal ModelEntry(IModelEntry parent, string name, string ns) : this(parent, name, ns, null)
        {
        }

        internal ModelEntry(string name, string ns, string value) : this(null, name, ns, value)
        {
        }

        internal ModelEntry(IModelEntry parent, string name) : this(parent, name, null, null)
        {
        }

        internal ModelEntry(string name) : this(null, name, null, null)
        {
        }

        internal ModelEntry(string name, string value) : this(null, name, null, value)
        {
        }

        public ModelEntry Attributes(List<IAttribute> attributes)
        {
            // The list must not be null, or AddRange throws; Attribute, by contrast, skips a null
            // item.
            _attributes.AddRange(attributes);
            return this;
        }

        public ModelEntry Attribute(IAttribute attribute)
        {
            if (attribute != null)
            {
                _attributes.Add(attribute);
            }
            return this;
        }

        public ModelEntry Namespace(string ns)
        {
            NameSpace = ns;
            return this;
        }

        public IModelEntry AddChildren(List<IModelEntry> entries)
        {
            if (entries == null)
            {
                return this;
            }

            foreach (var entry in entries)
            {
                AddChild(entry);
            }

            return this;
        }

        /// <summary>
        /// Does not detach entry from an earlier parent or check for duplicates, so one node can
        /// sit under several parents or twice under one.
        /// </summary>
        public IModelEntry AddChild(IModelEntry entry)
        {
            if (entry == null)
            {
                return this;
            }

            entry.SetParent(this);
            _children.Add(entry);
            return this;
        }

        public IModelEntry InsertChild(int pos, IModelEntry entry)
        {
            if (entry == null)
            {
                return this;
            }

            entry.SetParent(this);
            // pos must lie between 0 and the current child count, or List.Insert throws
            // ArgumentOutOfRangeException.
            _children.Insert(pos, entry);
            return this;
        }

        public List<IModelEntry> GetChildren()
        {
            // Returns a copy, so changing the result leaves the tree unchanged.
            return new List<IModelEntry>(_children);
        }

        public List<IAttribute> GetAttributes()
        {
            return new List<IAttribute>(_attributes);
        }

        public void SetParent(IModelEntry parent)
        {
            // A null parent is ignored, so the parent link can be replaced but never cleared.
            if (parent != null)
            {
                _parent = parent;
            }
        }

        public string NameSpace { get; set; }
        public string Name { get; }
        public string Value { get; }
        public abstract void Process();

        public int Count()
        {
            // Counts this node plus all descendants: a root with two leaf children gives 1 + 1 + 1
            // = 3.
            return 1 + _children.Sum(child => child.Count());
        }
    }
}
