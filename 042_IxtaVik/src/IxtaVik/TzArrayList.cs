/*
 * An ArrayList that raises OnRefresh after each change, with a lock that holds the event back
 * during batch updates. Add drops values that are already present. Copy shows the intended order
 * of calls: LockRefresh, then the changes, then UnlockRefresh(true), so listeners see one refresh
 * instead of one per item.
 */
using System;
using System.Collections;

namespace IxtaVik
{
    public class TzArrayList : ArrayList
    {
        /// <summary>
        /// Raised with EventArgs.Empty from Refresh, and only while the locker is not locked.
        /// </summary>
        public event EventHandler OnRefresh;

        TzEventLocker locker = new TzEventLocker(true);

        public TzArrayList()
        {

        }

        public void LockRefresh()
        {
            this.locker.Lock();
        }

        /// <summary>
        /// Pass true to send one notification for all changes made while locked, because Refresh
        /// drops events while locked and does not queue them.
        /// </summary>
        public void UnlockRefresh(bool isRefresh)
        {
            this.locker.Unlock();
            if (isRefresh)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// While locked this returns at once and nothing is remembered, so suppressed changes are
        /// reported only if UnlockRefresh is called with true.
        /// </summary>
        public void Refresh()
        {
            if (this.locker.Locked)
            {
                return;
            }

            if (this.OnRefresh != null)
            {
                this.OnRefresh(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fills the target list, not this one: it clears list and adds this list's items. The
        /// target's Add still drops duplicates, and its listeners get a single refresh at the end.
        /// </summary>
        public void Copy(TzArrayList list)
        {
            list.LockRefresh();
            list.Clear();
            foreach (var item in this)
            {
                list.Add(item);
            }

            list.UnlockRefresh(true);
        }

        public override void Clear()
        {
            base.Clear();
            this.Refresh();
        }

        /// <summary>
        /// Returns -1 with no change and no event when value is already present (Contains uses
        /// Equals); otherwise returns the new index. AddRange, Insert and InsertRange do not make
        /// this check.
        /// </summary>
        public override int Add(object value)
        {
            int result = -1;
            if (!this.Contains(value))
            {
                result = base.Add(value);
                this.Refresh();
            }

            return result;
        }

        public override void AddRange(ICollection c)
        {
            base.AddRange(c);
            this.Refresh();
        }

        public override void Insert(int index, object value)
        {
            base.Insert(index, value);
            this.Refresh();
        }

        public override void InsertRange(int index, ICollection c)
        {
            base.InsertRange(index, c);
            this.Refresh();
        }

        public override void Remove(object obj)
        {
            base.Remove(obj);
            this.Refresh();
        }

        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
            this.Refresh();
        }

        public override void RemoveRange(int index, int count)
        {
            base.RemoveRange(index, count);
            this.Refresh();
        }

        public override object this[int index]
        {
            get
            {
                return base[index];
            }

            set
            {
                // The != here compares object references, so assigning an equal but separately
                // boxed value still stores it and raises Refresh, while assigning the same
                // instance again does nothing.
                if (base[index] != value)
                {
                    base[index] = value;
                    this.Refresh();
                }
            }
        }
    }
}
