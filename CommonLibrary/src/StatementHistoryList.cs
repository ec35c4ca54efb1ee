/*
 * Keeps StatementHistory entries in a bindable list that grid controls can edit, add to, remove
 * from and sort. Every insert, set, remove and clear passes through CollectionBase's hooks, which
 * attach or detach each entry's Parent and raise ListChanged. An entry that finishes an edit calls
 * DataEntryClassChanged, and the list then reports ItemChanged at that entry's position. Sorting
 * reorders InnerList with ObjectPropertyComparer and records the direction and property. The list
 * also writes and reads all entries as one XML document under a BillList root and sums the
 * deposit, interest and withdrawal totals.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using System.Text;

namespace CommonLibrary
{
    public class StatementHistoryList : CollectionBase, IBindingList
    {
        #region Private Fields
        /// <summary>
        /// Delegate behind the ListChanged event; while no handler is subscribed it is null and
        /// OnListChanged does nothing.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One Reset args instance shared by clear and sort, since a reset carries no per-call
        /// data.
        /// </summary>
        private ListChangedEventArgs resetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        #endregion

        #region Constructor
        public StatementHistoryList()
        {
        }

        #region Overloads & Default Values
        public StatementHistory this[int index]
        {
            // This code is just the typical implementation of an Item 
            // property for a CollectionBase derived class.
            // The magic happens in the InnerList/List.
            get { return (StatementHistory)List[index]; }
            // Assigning goes through List, so OnSetComplete moves Parent and raises ItemChanged.
            set { List[index] = value; }
        }

        // Typed versions of standard methods
        public int Add(StatementHistory value)
        {
            // Again, standard implementation that calls InnerList.Add()
            return List.Add(value);
        }

        /// <summary>
        /// Goes through List, so OnInsertComplete attaches Parent and raises ItemAdded at index.
        /// </summary>
        public void Insert(int index, StatementHistory value)
        {
            // Again, standard implementation that calls InnerList.Insert()
            List.Insert(index, value);
        }


        /// <summary>
        /// Typed wrapper over the explicit IBindingList.AddNew, which creates and appends a default
        /// entry.
        /// </summary>
        public StatementHistory AddNew()
        {
            return (StatementHistory)((IBindingList)this).AddNew();
        }

        public void Remove(StatementHistory value)
        {
            // Again, standard implementation that calls InnerList.Remove()
            List.Remove(value);
        }

        /// <summary>
        /// Removes only the first entry with that ID; if none matches, the list is unchanged.
        /// Returning right after the removal also ends the foreach before it steps on over the
        /// modified list, which would throw.
        /// </summary>
        public void Remove(Guid ID)
        {
            foreach (StatementHistory Detail in List)
            {
                if (Detail.ID == ID)
                {
                    List.Remove(Detail);
                    return;
                }
            }
        }

        #endregion

        #region Event Handler
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        protected override void OnClear()
        {
            //Before Clearing the list, must detach parent from all items in the list
            //Otherwise memory leak
            foreach (StatementHistory detail in this.List)
            {
                detail.Parent = null;
            }
        }

        /// <summary>
        /// Raises one Reset after the clear instead of one event per item.
        /// </summary>
        protected override void OnClearComplete()
        {
            OnListChanged(resetEvent);
        }

        /// <summary>
        /// Every inserted entry, including those from Add and AddNew, gets this list as Parent so
        /// that its EndEdit can report back.
        /// </summary>
        protected override void OnInsertComplete(int index, Object item)
        {
            StatementHistory detailRecord = (StatementHistory)item;
            detailRecord.Parent = this;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Detaching Parent stops a removed entry from notifying this list after later edits.
        /// </summary>
        protected override void OnRemoveComplete(int index, Object item)
        {
            StatementHistory detailRecord = (StatementHistory)item;
            detailRecord.Parent = null;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// Assigning the same instance again raises nothing. A real replacement moves Parent from
        /// the old item to the new one and is reported as ItemChanged at that index.
        /// </summary>
        protected override void OnSetComplete(int index, Object oldItem, Object newItem)
        {
            if (oldItem != newItem)
            {
                StatementHistory oldDetailRecord = (StatementHistory)oldItem;
                StatementHistory newDetailRecord = (StatementHistory)newItem;
                oldDetailRecord.Parent = null;
                newDetailRecord.Parent = this;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

        /// <summary>
        /// Called from an entry's EndEdit. It looks up the entry's current position, which a sort
        /// may have changed; for an entry not in the list IndexOf gives -1 and the event carries
        /// that index.
        /// </summary>
        internal void DataEntryClassChanged(StatementHistory dE)
        {
            int index = List.IndexOf(dE);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        #endregion
        #endregion

        #region IBindingList Implementation

        /// <summary>
        /// Edit, add and remove are all allowed. Searching and indexing are not, and Find, AddIndex
        /// and RemoveIndex throw NotSupportedException.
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

        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Adds a default StatementHistory, with an empty ID and zero amounts, through List.Add so
        /// it gets a Parent and raises ItemAdded before it is returned.
        /// </summary>
        object IBindingList.AddNew()
        {
            StatementHistory detail = new StatementHistory();
            List.Add(detail);

            return detail;
        }

        /// <summary>
        /// None means unsorted; IsSorted and SortDirection are both derived from this value.
        /// </summary>
        private enum SortDir { None, Ascending, Descending };

        private SortDir m_SortDir = SortDir.None;
        private PropertyDescriptor m_SortProperty;

        bool IBindingList.IsSorted
        {
            get { return m_SortDir != SortDir.None; }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                // While unsorted this still reports Ascending, so callers check IsSorted first.
                return (m_SortDir == SortDir.Descending)
                   ? ListSortDirection.Descending
                   : ListSortDirection.Ascending;
            }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return m_SortProperty;
            }
        }

        /// <summary>
        /// Only clears the sort state; entries keep their current order and no ListChanged event is
        /// raised.
        /// </summary>
        void IBindingList.RemoveSort()
        {
            m_SortDir = SortDir.None;
        }

        /// <summary>
        /// Sorts by the named property using ObjectPropertyComparer. Descending order is produced
        /// by sorting ascending and then reversing. InnerList is sorted directly, so no per-item
        /// ListChanged events are raised, only one Reset after the sort.
        /// </summary>
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            ObjectPropertyComparer comparer = new ObjectPropertyComparer(property.Name);

            this.InnerList.Sort(comparer);

            if (direction == ListSortDirection.Descending)
            {
                this.InnerList.Reverse();
            }
            // Recorded only after the sort has run, so IsSorted, SortDirection and SortProperty
            // describe the order just applied.
            m_SortDir = direction == ListSortDirection.Descending ? SortDir.Descending : SortDir.Ascending;
            m_SortProperty = property;
            OnListChanged(resetEvent);
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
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

        #region Serialization
        /// <summary>
        /// Writes every entry in current list order inside one BillList root; an empty list gives
        /// an empty BillList element.
        /// </summary>
        public string GetSerialization()
        {
            StringBuilder SerialString = new StringBuilder();
            XmlWriter myXmlTextWriter;
            myXmlTextWriter = XmlWriter.Create(SerialString, ObjectHelperClass.GetXMLSetting());

            myXmlTextWriter.WriteStartElement("BillList");

            foreach (StatementHistory bill in this)
            {
                bill.GetSerialization(myXmlTextWriter);
            }

            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.Flush();
            myXmlTextWriter.Close();

            return SerialString.ToString();
        }

        /// <summary>
        /// Each child of the root becomes a new entry, read from its OuterXml and appended with
        /// Add, which raises ItemAdded for each one. Existing entries are not cleared, so loading
        /// into a non-empty list appends to it. The root's name is not checked.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sXML);
            XmlNode node = doc.DocumentElement;

            foreach (XmlNode closedBillNode in node.ChildNodes)
            {
                StatementHistory closedBill = new StatementHistory();

                closedBill.LoadSerialization(closedBillNode.OuterXml);
                this.Add(closedBill);
            }
        }
        #endregion

        /// <summary>
        /// Each total is a plain sum over all entries, and an empty list gives 0.
        /// </summary>
        public decimal GetTotalDeposit()
        {
            decimal temp = 0;
            foreach (StatementHistory pD in this)
                temp += pD.TotalDeposit;
            return temp;
        }
        public decimal GetTotalInterest()
        {
            decimal temp = 0;
            foreach (StatementHistory pD in this)
                temp += pD.TotalInterest;
            return temp;
        }
        public decimal GetTotalWithdrwal()
        {
            decimal temp = 0;
            foreach (StatementHistory pD in this)
                temp += pD.TotalWithrawal;
            return temp;
        }

        /// <summary>
        /// Compares names without regard to case by lowering both sides. Index goes up by one for
        /// each entry visited, the match included, and is never reset. Starting from 0, a match in
        /// the third entry leaves Index at 3 and returns that entry's ID. With no match the result
        /// is Guid.Empty and Index has grown by Count.
        /// </summary>
        public Guid FindIDForStatementName(string name, ref int Index)
        {
            Guid id = Guid.Empty;
            foreach (StatementHistory pd in this)
            {
                Index+=1;
                if (pd.Name.ToLower() == name.ToLower())
                {
                    id = pd.ID;
                    break;
                }
            }
            return id;
        }
    }

}
