/*
 * Keeps budget categories, each with a goal, spending and remaining amount, in a list that
 * data-bound controls can edit, sort and watch for changes, and turns one item or the whole list
 * into XML and back. A Budget takes a snapshot of itself when an edit begins, then either restores
 * it or commits the edit. On commit it tells the BudgetList that holds it, which raises
 * ListChanged with the item's index. The list sets each item's Parent when the item is inserted or
 * replaced and clears it on removal or clear, so an item not held in a list reports nothing.
 * BudgetList writes each item's BudgetDetails element under a BudgetList root, and its loader
 * reads each child of the root back into a new Budget.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace CommonLibrary
{
    //
    // File includes both classes: 
    //    -- Budget
    //    -- BudgetList
    //




    [Serializable()]
    public class Budget : IEditableObject
    {
        /// <summary>
        /// The list that holds this item. BudgetList's insert and set hooks set it, and its remove
        /// and clear hooks reset it; it stays null while the item stands alone.
        /// </summary>
        private BudgetList parent;
        /// <summary>
        /// Shallow copy made by BeginEdit and handed back by CancelEdit.
        /// </summary>
        private Budget backupData;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit, so a second BeginEdit keeps the first
        /// snapshot instead of overwriting it with half-edited values.
        /// </summary>
        private Boolean inTxn;
        void IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // A field-by-field copy is enough here because the properties are value types and
                // immutable strings.
                backupData = (Budget)MemberwiseClone();
                inTxn = true;
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // The snapshot's values go back into this same instance, which the list and any
                // bound control still reference.
                ObjectHelperClass.CopyProperties(backupData, this);
                inTxn = false;
            }
        }
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                backupData = new Budget();
                // The flag must be cleared before OnDataEntryClassChanged, which stays silent
                // while an edit is open; swapping these two lines would drop the change event.
                inTxn = false;
                OnDataEntryClassChanged();
            }
        }

        internal BudgetList Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Reports a committed edit to the owning list. It does nothing for an item outside a list
        /// or while an edit is still open.
        /// </summary>
        private void OnDataEntryClassChanged()
        {
            if (!inTxn && (Parent != null))
            {
                Parent.DataEntryClassChanged(this);
            }
        }

        /// <summary>
        /// Used by AddNew and by both loaders. It sets a fresh ID, an empty category, a zero goal,
        /// the current local time and New; Spending and Remaining keep decimal's default of 0.
        /// </summary>
        public Budget()
        {
            this.ID = Guid.NewGuid();
            this.Category = string.Empty;
            this.Goal = 0;
            this.CreatedDate = DateTime.Now;
            this.EditOptions = EditOption.New;
        }

        /// <summary>
        /// Same defaults, but the category and goal come from the caller; ("Food", 200m) gives Goal
        /// 200, Spending 0 and Remaining 0.
        /// </summary>
        public Budget(string category, decimal amount)
        {
            this.ID = Guid.NewGuid();
            this.Category = category;
            this.Goal = amount;
            this.CreatedDate = DateTime.Now;
            this.EditOptions = EditOption.New;
        }

        public Guid ID { get; set; }
        public DateTime CreatedDate { get; set; }

/* Budget category */
        public string Category { get; set; }

/* The allocated money for this budget category */
        public decimal Goal { get; set; }

/* The amount spending of this budget category */
        public decimal Spending { get; set; }

/* The remaing balance of this budget category */
        public decimal Remaining { get; set; }

        /// <summary>
        /// Both constructors set this to New, and the EditOption element replaces it on load.
        /// </summary>
        public EditOption EditOptions { get; set; }

        /// <summary>
        /// Fills this instance from one budget element given as text. Elements missing from the
        /// text leave the constructor's values, including its fresh ID.
        /// </summary>
        public void LoadSerialization(string serialization)
        {
            var xmlDoc = new XmlDocument();
            // With no resolver the parser does not fetch external resources that the text refers
            // to.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(serialization);
            LoadSerialization(xmlDoc.DocumentElement);
        }

        /// <summary>
        /// Each field is read only when its child element exists. Bad text throws: the Guid
        /// constructor and decimal.Parse on malformed values, Enum.Parse on an unknown name. Fields
        /// read before the failure keep their new values.
        /// </summary>
        private void LoadSerialization(XmlNode node)
        {
            // The invariant culture matches how GetSerialization writes the amounts, so "1234.5"
            // reads back as the same value under any current culture.
            IFormatProvider culture = CultureInfo.InvariantCulture;

            XmlNode xn = node.SelectSingleNode("ID");
            if (xn != null)
                this.ID = new Guid(xn.InnerText);

            xn = node.SelectSingleNode("Category");
            if (xn != null)
                this.Category = xn.InnerText;

            xn = node.SelectSingleNode("CreatedDate");
            if (xn != null)
                this.CreatedDate = ObjectHelperClass.ConvertFromUSAToLocalTimeShortDatetime((xn.InnerText));

            xn = node.SelectSingleNode("Goal");
            if (xn != null)
                this.Goal = decimal.Parse(xn.InnerText, culture);

            xn = node.SelectSingleNode("Spending");
            if (xn != null)
                this.Spending = decimal.Parse(xn.InnerText, culture);

            xn = node.SelectSingleNode("Remaining");
            if (xn != null)
                this.Remaining = decimal.Parse(xn.InnerText, culture);

            xn = node.SelectSingleNode("EditOption");
            if (xn != null)
                this.EditOptions = (EditOption)Enum.Parse(typeof(EditOption), xn.InnerText);
        }



        /// <summary>
        /// Writes this item alone to a string. The writer is flushed and closed before the builder
        /// is read so that no text is left in the writer's buffer.
        /// </summary>
        public string GetSerialization()
        {
            var sb = new StringBuilder();
            var myXmlTextWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            GetSerialization(myXmlTextWriter);
            myXmlTextWriter.Flush();
            myXmlTextWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Writes one BudgetDetails element with a child per field into the caller's writer, so
        /// BudgetList can put many items under one root. The child names must match the ones
        /// LoadSerialization looks up.
        /// </summary>
        public void GetSerialization(XmlWriter oWriter)
        {
            IFormatProvider culture = CultureInfo.InvariantCulture;
            oWriter.WriteStartElement("BudgetDetails");

            oWriter.WriteStartElement("ID", null);
            oWriter.WriteString(this.ID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Category", null);
            // A null category is written as an empty element, so it loads back as an empty string
            // rather than null.
            oWriter.WriteString((this.Category != null) ? this.Category : string.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CreatedDate", null);
            oWriter.WriteString(ObjectHelperClass.ConvertToUSAShortDateTime(this.CreatedDate));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Goal", null);
            // 1234.5 is written as "1234.5" even where the current culture would write "1234,5".
            oWriter.WriteString(this.Goal.ToString(culture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Spending", null);
            oWriter.WriteString(this.Spending.ToString(culture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Remaining", null);
            oWriter.WriteString(this.Remaining.ToString(culture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("EditOption", null);
            oWriter.WriteString(this.EditOptions.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Bindable collection of Budget items on top of CollectionBase. CollectionBase's hooks keep
    /// each item's Parent link and raise ListChanged for every change made through List.
    /// </summary>
    public class BudgetList : CollectionBase, IBindingList
    {
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// None until ApplySort runs, and None again after RemoveSort.
        /// </summary>
        private SortDir m_SortDir;
        private PropertyDescriptor m_SortProperty;
        /// <summary>
        /// A single Reset argument shared by clear and sort, since it carries no per-call data.
        /// </summary>
        private ListChangedEventArgs resetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public BudgetList()
        {
        }

        /// <summary>
        /// The setter goes through List, so OnSetComplete relinks the parents and raises
        /// ItemChanged.
        /// </summary>
        public Budget this[int index]
        {
            get { return (Budget)this.List[index]; }
            set { this.List[index] = value; }
        }
        /// <summary>
        /// Adds through List rather than InnerList so that OnInsertComplete sets Parent and raises
        /// ItemAdded; returns the new index.
        /// </summary>
        public int Add(Budget value)
        {
            return this.List.Add(value);
        }
        public void Insert(int index, Budget value)
        {
            this.List.Insert(index, value);
        }
        public Budget AddNew()
        {
            return (Budget)((IBindingList)this).AddNew();
        }
        public void Remove(Budget value)
        {
            this.List.Remove(value);
        }
        /// <summary>
        /// Removes the first item with a matching ID; with no match the list is unchanged. The
        /// break is needed because removing during a foreach makes the enumerator throw on its next
        /// step.
        /// </summary>
        public void Remove(Guid ID)
        {
            foreach (Budget b in this)
            {
                if (b.ID == ID)
                {
                    this.List.Remove(b);
                    break;
                }
            }
        }

        /// <summary>
        /// Lower-cases both sides, so "Food" matches "FOOD"; an empty list gives false.
        /// </summary>
        public bool CategoryExist(string category)
        {
            foreach (Budget b in this)
            {
                if (b.Category.ToLower() == category.ToLower())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Adds up every goal, so goals of 200 and 150 give 350; an empty list gives 0. The
        /// spending and remaining totals below work the same way.
        /// </summary>
        public decimal GetTotalGoal()
        {
            decimal total = 0;
            foreach (Budget b in this)
            {
                total += b.Goal;
            }

            return total;
        }

        public decimal GetTotalSpending()
        {
            decimal total = 0;
            foreach (Budget b in this)
            {
                total += b.Spending;
            }

            return total;
        }

        public decimal GetTotalRemaining()
        {
            decimal total = 0;
            foreach (Budget b in this)
            {
                total += b.Remaining;
            }

            return total;
        }

        /// <summary>
        /// Sets both amounts to zero on every item and leaves the goals. The property setters raise
        /// nothing, so bound views are not told of the change.
        /// </summary>
        public void ClearSpendingRemaining()
        {
            foreach (Budget b in this)
            {
                b.Remaining = 0;
                b.Spending = 0;
            }
        }


        #region IBindingList
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }

        /// <summary>
        /// CollectionBase runs this before it empties the list, while the items can still be
        /// reached, so each one is detached and stops reporting edits.
        /// </summary>
        protected override void OnClear()
        {
            foreach (Budget b in this.List)
                b.Parent = null;
        }

        /// <summary>
        /// After a clear, Reset tells bound views to reload everything.
        /// </summary>
        protected override void OnClearComplete()
        {
            OnListChanged(resetEvent);
        }
        /// <summary>
        /// Add, Insert, AddNew and the loader all end here, so the item gets this list as Parent
        /// before ItemAdded is raised with its index.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            Budget b = (Budget)value;
            b.Parent = this;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        /// <summary>
        /// The item is detached before the event, so it no longer reports edits to this list.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            Budget b = (Budget)value;
            b.Parent = null;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        /// <summary>
        /// Runs after a replacement through the indexer. The check compares references, so putting
        /// the same instance back raises nothing.
        /// </summary>
        protected override void OnSetComplete(int index, Object oldValue, Object newValue)
        {
            if (oldValue != newValue)
            {
                Budget oldD = (Budget)oldValue;
                Budget newD = (Budget)newValue;
                oldD.Parent = null;
                newD.Parent = this;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

        /// <summary>
        /// Called by an item after EndEdit; the item's position is looked up so the ItemChanged
        /// event carries it.
        /// </summary>
        internal void DataEntryClassChanged(Budget dE)
        {
            int index = List.IndexOf(dE);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        /// <summary>
        /// Items may be edited, added and removed, and ListChanged is raised. Searching is not
        /// offered, which matches Find throwing.
        /// </summary>
        bool IBindingList.AllowEdit
        {
            get { return true; }
        }
        bool IBindingList.AllowNew
        {
            get { return true; }
        }
        bool IBindingList.AllowRemove
        {
            get { return true; }
        }
        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }
        bool IBindingList.SupportsSearching
        {
            get { return false; }
        }
        bool IBindingList.SupportsSorting
        {
            get { return true; }
        }
        /// <summary>
        /// Handlers are combined into onListChanged, which OnListChanged invokes.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged = (ListChangedEventHandler)Delegate.Combine(onListChanged, value);
            }
            remove
            {
                onListChanged = (ListChangedEventHandler)Delegate.Remove(onListChanged, value);
            }
        }

        /// <summary>
        /// Adds a default Budget through List, so the new row gets its Parent and raises ItemAdded
        /// before the binding starts editing it.
        /// </summary>
        object IBindingList.AddNew()
        {
            Budget b = new Budget();
            this.List.Add(b);
            return b;
        }
        bool IBindingList.IsSorted
        {
            get { return this.m_SortDir != SortDir.None; }
        }
        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                if (this.m_SortDir == SortDir.Descending)
                {
                    return ListSortDirection.Descending;
                }
                return ListSortDirection.Ascending;
            }
        }
        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return this.m_SortProperty;
            }
        }
        /// <summary>
        /// Only clears the flag; the items keep the order the last ApplySort gave them.
        /// </summary>
        void IBindingList.RemoveSort()
        {
            this.m_SortDir = SortDir.None;
        }
        /// <summary>
        /// Sorts InnerList ascending by the named property, then reverses it for descending. Goals
        /// 300, 100, 200 become 100, 200, 300 and then 300, 200, 100. Working on InnerList skips
        /// the per-item hooks, so a single Reset reports the whole reorder.
        /// </summary>
        void IBindingList.ApplySort(PropertyDescriptor property,
            ListSortDirection direction)
        {
            ObjectPropertyComparer comparer = new ObjectPropertyComparer(property.Name);
            InnerList.Sort(comparer);
            if (direction == ListSortDirection.Descending)
            {
                this.InnerList.Reverse();
            }
            this.m_SortDir = direction == ListSortDirection.Descending ? SortDir.Descending : SortDir.Ascending;
            this.m_SortProperty = property;
            OnListChanged(resetEvent);
        }
        /// <summary>
        /// Find and the two index methods below throw, because searching and indexes are not
        /// supported.
        /// </summary>
        int IBindingList.Find(PropertyDescriptor property, Object key)
        {
            throw new NotSupportedException();
        }
        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }
        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }
        #endregion
        /// <summary>
        /// Writes a BudgetList root with one BudgetDetails child per item, in list order; an empty
        /// list gives only the root.
        /// </summary>
        public string GetSerialization()
        {
            var sb = new StringBuilder();
            var myXmlTextWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());

            myXmlTextWriter.WriteStartElement("BudgetList");
            foreach (Budget l in this)
            {
                l.GetSerialization(myXmlTextWriter);
            }

            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.Flush();
            myXmlTextWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Appends to the current items without clearing them, and each Add raises ItemAdded.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);

            var nodes = xmlDoc.DocumentElement;

            foreach (XmlNode node in nodes.ChildNodes)
            {
                var b = new Budget();
                // Each child is parsed again as its own document, so Budget's string loader can be
                // reused.
                b.LoadSerialization(node.OuterXml);
                this.Add(b);
            }
        }


    }

    /// <summary>
    /// Alert settings that start off, with a zero alert amount.
    /// </summary>
    public class BudgetExtraData
    {
        public BudgetExtraData()
        {
            this.Alert = false;
            this.AlertAmount = 0;
        }

        public bool Alert { get; set; }

        public decimal AlertAmount { get; set; }
    }



}
