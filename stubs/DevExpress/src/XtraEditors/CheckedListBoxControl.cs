// Stand-in for DevExpress XtraEditors (own code written from the callers).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        private CheckState checkState;

        internal CheckedListBox Owner;

        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        public CheckedListBoxItem(object value, bool isChecked)
        {
            Value = value;
            checkState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        public object Value { get; private set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                if (Owner != null)
                    Owner.SetItemCheckState(Owner.Items.IndexOf(this), value);
            }
        }

        internal void SetState(CheckState value)
        {
            checkState = value;
        }

        public override string ToString()
        {
            return System.Convert.ToString(Value);
        }
    }

    /// <summary>
    /// Only counting, indexing, adding, clearing and enumeration are offered here. The DevExpress
    /// item collection also lets items be removed or inserted.
    /// </summary>
    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly CheckedListBox list;

        internal CheckedListBoxItemCollection(CheckedListBox list)
        {
            this.list = list;
        }

        public int Count
        {
            get { return list.Items.Count; }
        }

        public CheckedListBoxItem this[int index]
        {
            get { return (CheckedListBoxItem)list.Items[index]; }
        }

        public void Add(object value)
        {
            CheckedListBoxItem item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value);
            list.Items.Add(item, item.CheckState);
            item.Owner = list;
        }

        public void AddRange(object[] values)
        {
            foreach (object value in values)
                Add(value);
        }

        public void Clear()
        {
            list.Items.Clear();
        }

        internal IEnumerable<CheckedListBoxItem> All()
        {
            foreach (object item in list.Items)
                yield return (CheckedListBoxItem)item;
        }

        public IEnumerator GetEnumerator()
        {
            return All().GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    public class CheckedListBoxControl : BaseCheckedListBoxControl
    {
    }

    public class BaseCheckedListBoxControl : Control, ISupportInitialize
    {
        private readonly CheckedListBox list = new CheckedListBox();
        private readonly CheckedListBoxItemCollection items;

        public BaseCheckedListBoxControl()
        {
            items = new CheckedListBoxItemCollection(list);
            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            list.ItemCheck += OnListItemCheck;
            Controls.Add(list);
        }

        public event Controls.ItemCheckEventHandler ItemCheck;

        public bool CheckOnClick
        {
            get { return list.CheckOnClick; }
            set { list.CheckOnClick = value; }
        }

        public CheckedListBoxItemCollection Items
        {
            get { return items; }
        }

        public IEnumerable CheckedItems
        {
            get
            {
                List<object> values = new List<object>();
                foreach (CheckedListBoxItem item in items.All())
                    if (item.CheckState == CheckState.Checked)
                        values.Add(item.Value);
                return values;
            }
        }

        public int CheckedItemsCount
        {
            get
            {
                int count = 0;
                foreach (CheckedListBoxItem item in items.All())
                    if (item.CheckState == CheckState.Checked)
                        count++;
                return count;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // WinForms raises ItemCheck before the change; this one is raised after the item holds the new state.
        private void OnListItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            ((CheckedListBoxItem)list.Items[e.Index]).SetState(e.NewValue);
            if (ItemCheck != null)
                ItemCheck(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
        }
    }
}
