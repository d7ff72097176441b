/*
 * Compares an original list with a new list and passes the kept, removed and added elements to
 * actions that the caller registers through fluent setters before Execute runs them. Elements are
 * matched by equality, so the Equals and GetHashCode of T decide what counts as the same item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
    /**
     * <code>
     *      new CollectionHandler<Employee>(original, list)
                    .InsertAction(xs => { xs.ForEach(Save); })
                    .DeleteAction(xs => xs.ForEach(Delete))
                    .UpdateAction(xs => xs.ForEach(Update))
                    .Execute();
     * </code>
     */
    public class CollectionHandler<T>
    {
        private Action<List<T>> _insertAction;
        private Action<List<T>> _deleteAction;
        private Action<List<T>> _updateAction;

        private readonly List<T> _original;
        private readonly List<T> _list;

        public CollectionHandler(List<T> original, List<T> list)
        {
            this._original = original;
            this._list = list;
        }

        public CollectionHandler<T> InsertAction(Action<List<T>> insertAction)
        {
            this._insertAction = insertAction;
            return this;
        }

        public CollectionHandler<T> DeleteAction(Action<List<T>> deleteAction)
        {
            this._deleteAction = deleteAction;
            return this;
        }

        public CollectionHandler<T> UpdateAction(Action<List<T>> updateAction)
        {
            this._updateAction = updateAction;
            return this;
        }

        public CollectionHandler<T> Execute()
        {
            // Intersect and Except return distinct elements, so an item listed twice is passed
            // once. The updated list keeps the order of the new list.
            var updated = _list.Intersect(_original).ToList();
            var deleted = _original.Except(_list).ToList();
            var inserted = _list.Except(_original).ToList();

            // Actions run in the order update, delete, insert, and any action left unset is
            // skipped.
            _updateAction?.Invoke(updated);
            _deleteAction?.Invoke(deleted);
            _insertAction?.Invoke(inserted);

            return this;
        }
    }
}
