/*
 * Keeps an ordered list of tree nodes as one section, skipping null items, handing out a copy of
 * the list and counting every node in it.
 */
using System.Collections.Generic;
using System.Linq;
using Payroll.Serializers.API;

namespace Payroll.Serializers.Xml
{
    public class XMLSection<T> where T : IModelEntry
    {
        protected IModelConfig _config;

        public XMLSection(IModelConfig config)
        {
            _config = config;
        }

        private readonly List<T> _items = new List<T>();

        public XMLSection<T> Add(T item)
        {
            if (item != null)
            {
                _items.Add(item);
            }

            return this;
        }

        public XMLSection<T> Insert(int pos, T item)
        {
            if (item != null)
            {
                _items.Insert(pos, item);
            }

            return this;
        }


        public List<T> GetList()
        {
            return new List<T>(_items);
        }

        public int Count()
        {
            // Sums each item's node count: two items with one child each give 2 + 2 = 4.
            return _items.Aggregate(0, (current, item) => current + item.Count());
        }
    }
}
