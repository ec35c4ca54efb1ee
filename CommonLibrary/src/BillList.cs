/*
 * Keeps a bindable list of Bill items: inserts, removals, replacements and clears made through
 * List set or clear each bill's Parent and raise ListChanged for bound controls. A bill that
 * commits an edit calls DataEntryClassChanged, which becomes ItemChanged at its index. ApplySort
 * orders InnerList by a named property and raises one Reset, while searching and indexes throw
 * NotSupportedException. GetSerialization and LoadSerialization wrap the bills in a BillList XML
 * element, with each bill writing and reading its own MyBill element.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml;

namespace CommonLibrary
{
    [Serializable]
    public class BillList : CollectionBase, IBindingList
    {
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Reset argument reused by OnClearComplete and ApplySort, as it holds nothing specific to
        /// one call.
        /// </summary>
        private ListChangedEventArgs resetEvent =
            new ListChangedEventArgs (ListChangedType.Reset, -1);
        /// <summary>
        /// Direction of the last ApplySort; None before any sort and after RemoveSort.
        /// </summary>
        private SortDir m_SortDir;
        private PropertyDescriptor m_SortProperty;
        public BillList ()
        {
        }

        public Bill this [int index]
        {
            get
            {
                return (Bill)List [index];
            }
            set
            {
                List [index] = value;
            }
        }

        public int Add (Bill value)
        {
            return (List.Add (value));
        }

        public void Insert (int index, Bill value)
        {
            List.Insert (index, value);
        }

        public Bill AddNew ()
        {
            return (Bill)(this as IBindingList).AddNew ();
        }

        public void Remove (Bill value)
        {
            List.Remove (value);
        }

        /// <summary>
        /// Removes the first bill with this ID, and an unknown ID removes nothing. The loop has to
        /// break right after removing, because the List enumerator fails once the collection
        /// changes.
        /// </summary>
        public void Remove(Guid ID)
        {
            foreach (Bill data in List)
            {
                if (data.ID == ID)
                {
                    List.Remove (data);
                    break;
                }
            }
        }

        /// <summary>
        /// Sums Amount over all bills in decimal; an empty list gives 0. Example: 10.50 and 4.25
        /// give 14.75.
        /// </summary>
        public decimal GetTotalAmount ()
        {
            decimal total = 0;
            foreach (Bill data in List)
            {
                total += data.Amount;
            }
            return total;
        }

        protected virtual void OnListChanged (ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged (this, ev);
            }
        }

        /// <summary>
        /// Runs while List still holds the bills, so each is detached before the clear.
        /// </summary>
        protected override void OnClear ()
        {
            foreach (Bill e in List)
            {
                e.Parent = null;
            }
        }

        protected override void OnClearComplete ()
        {
            OnListChanged (resetEvent);
        }

        /// <summary>
        /// index is the bill's new position; for Add it equals the Count before the insert.
        /// </summary>
        protected override void OnInsertComplete (int index, object value)
        {
            Bill e = (Bill)value;
            e.Parent = this;
            OnListChanged (new ListChangedEventArgs (ListChangedType.ItemAdded,
                index));
        }

        protected override void OnRemoveComplete (int index, object value)
        {
            Bill e = (Bill)value;
            e.Parent = null;
            OnListChanged (new ListChangedEventArgs (ListChangedType.ItemDeleted,
                index));
        }

        protected override void OnSetComplete (int index, object oldValue,
            object newValue)
        {
            // Compared by reference: putting the same instance back changes no Parent and raises
            // nothing.
            if (oldValue != newValue)
            {
                Bill oldclass = (Bill)oldValue;
                Bill newclass = (Bill)newValue;
                oldclass.Parent = null;
                newclass.Parent = this;

                // A replacement is reported as ItemChanged at the same index.
                OnListChanged (new ListChangedEventArgs (
                    ListChangedType.ItemChanged, index));
            }
        }

        /// <summary>
        /// Called by Bill after EndEdit; IndexOf finds the bill's current row, or -1 if it has left
        /// the list.
        /// </summary>
        internal void DataEntryClassChanged (Bill e)
        {
            int index = List.IndexOf (e);
            OnListChanged (new ListChangedEventArgs (
                ListChangedType.ItemChanged, index));
        }

        // === region IBindingList implementation ===

        bool IBindingList.AllowEdit
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.AllowNew
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.AllowRemove
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.SupportsSearching
        {
            get
            {
                return false;
            }
        }

        bool IBindingList.SupportsSorting
        {
            get
            {
                return true;
            }
        }

        public event ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        /// <summary>
        /// Appends a default Bill through List so Parent is set and ItemAdded raised before it is
        /// returned.
        /// </summary>
        object IBindingList.AddNew ()
        {
            Bill ret = new Bill ();
            List.Add (ret);
            return ret;
        }

        bool IBindingList.IsSorted
        {
            get
            {
                return m_SortDir != SortDir.None;
            }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                if (m_SortDir == SortDir.Descending)
                {
                    return ListSortDirection.Descending;
                }
                else
                {
                    return ListSortDirection.Ascending;
                }
            }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return m_SortProperty;
            }
        }

        void IBindingList.RemoveSort ()
        {
            // Only clears the flag; the order and SortProperty stay as the last sort left them.
            m_SortDir = SortDir.None;
        }

        /// <summary>
        /// Sorts in place, records the direction in m_SortDir and raises one Reset.
        /// </summary>
        void IBindingList.ApplySort (PropertyDescriptor property,
            ListSortDirection direction)
        {
            ObjectPropertyComparer comparer = new ObjectPropertyComparer (
                property.Name
            );
            InnerList.Sort (comparer);
            if (direction == ListSortDirection.Descending)
            {
                InnerList.Reverse ();
            }
            m_SortDir = direction == ListSortDirection.Descending ? SortDir.Descending : SortDir.Ascending;
            m_SortProperty = property;
            OnListChanged (resetEvent);
        }

        /// <summary>
        /// Searching is reported as not supported above, so a call throws.
        /// </summary>
        int IBindingList.Find (PropertyDescriptor property, object key)
        {
            throw new NotSupportedException ();
        }

        void IBindingList.AddIndex (PropertyDescriptor property)
        {
            throw new NotSupportedException ();
        }

        void IBindingList.RemoveIndex (PropertyDescriptor propertly)
        {
            throw new NotSupportedException ();
        }

        // =============================
        public string GetSerialization ()
        {
            StringBuilder mySB = new StringBuilder ();
            XmlWriter myXmlTextWriter = XmlWriter.Create (mySB,
                ObjectHelperClass.GetXMLSetting ());
            myXmlTextWriter.WriteStartElement ("BillList");

            foreach (Bill e in this)
            {
                // Each bill writes its MyBill element into this shared writer.
                e.GetSerialization (myXmlTextWriter);
            }


            myXmlTextWriter.WriteEndElement ();
            // Flushing and closing before ToString puts all buffered output into the builder.
            myXmlTextWriter.Flush ();
            myXmlTextWriter.Close ();
            return mySB.ToString ();
        }

        /// <summary>
        /// Adds to the existing bills: each root child element is parsed again from its OuterXml as
        /// a standalone document and added through Add, which raises ItemAdded.
        /// </summary>
        public void LoadSerialization (string sXML)
        {
            XmlDocument myDom = new XmlDocument ();
            myDom.LoadXml (sXML);
            XmlNode rootNode = myDom.DocumentElement;
            foreach (XmlNode node in rootNode.ChildNodes)
            {
                Bill e = new Bill ();
                e.LoadSerialization(node.OuterXml);
                this.Add (e);
            }
        }
    }
}
