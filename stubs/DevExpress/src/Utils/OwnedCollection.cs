// Stand-in for DevExpress Utils (own code written from the callers).
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    /// <summary>The list behind the stand-ins' collections: AddRange for the designers, and hooks that tell the owner of each item coming in or going out.</summary>
    public class OwnedCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        /// <summary>Called after an item has come in.</summary>
        protected virtual void Attach(T item)
        {
        }

        /// <summary>Called before an item goes out.</summary>
        protected virtual void Detach(T item)
        {
        }

        /// <summary>Called after each insert, removal and clearing.</summary>
        protected virtual void Changed()
        {
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                Detach(item);
            base.ClearItems();
            Changed();
        }
    }
}
