/*
 * Keeps an ordered collection of Account objects that Windows Forms data binding can use as an
 * IBindingList. CollectionBase's completion hooks set or clear each account's Parent
 * back-reference and raise ListChanged. Accounts call DataEntryClassChanged through that reference
 * after an edit ends. Sorting rearranges the inner list by a named property and signals a single
 * Reset. The list serializes its accounts under an <AccountList> root by delegating to each
 * Account, and reloads by appending one new Account per child element.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Xml;


namespace CommonLibrary
{
    public class AccountList :
    System.Collections.CollectionBase,
    IBindingList
    {
        /// <summary>
        /// One shared Reset event is reused for every Clear and sort.
        /// </summary>
        ListChangedEventArgs resetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Backing delegate for the ListChanged event accessors; it is null while nobody is
        /// subscribed.
        /// </summary>
        ListChangedEventHandler onListChanged;

        #region [IList Members and override]
        public AccountList()
        {
            
        }
       /// <summary>
       /// Setting an index goes through CollectionBase, so OnSetComplete moves the Parent reference
       /// and raises ItemChanged.
       /// </summary>
       public Account this[int index]
        {
            get
            {
                return ((Account)List[index]);
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(Account value)
        {
            return (List.Add(value));
        }
      
        /// <summary>
        /// Appends only accounts whose AccountID is not already in this list, and it compares
        /// against the list as it grows. If value holds two accounts with the same ID, the first is
        /// added and the second is then found and skipped. Each candidate scans the whole list, so
        /// cost grows with the product of both counts.
        /// </summary>
        public void AddRange(AccountList value)
        {

            bool hasValue = false;
            foreach (Account item in value)
            {
                hasValue = false;
                foreach (Account acct in List)
                {
                    if (item.AccountID == acct.AccountID)
                    {
                        hasValue = true;

                    }
                }
                if (hasValue == false)
                {
                    List.Add(item);
                    hasValue = false;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first account with the same AccountID, or -1 if there is none.
        /// It matches by ID, not by reference.
        /// </summary>
        public int AccountExist(Account acct)
        {
            int index = -1;
            for (int i = 0; i < this.List.Count; i++)
            {
                if (acct.AccountID == ((Account)(List[i])).AccountID)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        public void Insert(int index, Account value)
        {
            List.Insert(index, value);
        }

        public Account AddNew()
        {
            return ((Account)(((System.ComponentModel.IBindingList)this).AddNew()));
        }

        public void Remove(Account value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// Removes only the first account with this ID, and an unknown ID does nothing. The break
        /// is required: removing from List during foreach would make the next iteration throw
        /// InvalidOperationException.
        /// </summary>
        public void Remove(Guid ID)
        {
            foreach (Account acct in List)
            {
                if (acct.AccountID == ID)
                {
                    List.Remove(acct);
                    break;
                }
            }
        }
        #region CollectionBase Overrides
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }
        /// <summary>
        /// Runs before the items are cleared, the last point where they can still be reached to
        /// drop their Parent reference. No per-item ItemDeleted events are raised, only the Reset
        /// that follows.
        /// </summary>
        protected override void OnClear()
        {
            foreach (Account dE in List)
            {
                dE.Parent = null;
            }
        }
        protected override void OnClearComplete()
        {
            OnListChanged(resetEvent);
        }
        /// <summary>
        /// Every insert path (Add, Insert, AddRange and AddNew) ends here. It makes this list the
        /// account's Parent, so the account's later edits report back to this list.
        /// </summary>
        protected override void OnInsertComplete(int index,
            Object value)
        {
            Account dE = (Account)value;
            dE.Parent = this;

            OnListChanged(new ListChangedEventArgs(
                ListChangedType.ItemAdded, index));
        }
        protected override void OnRemoveComplete(int index,
            Object value)
        {
            Account dE =
                (Account)value;
            dE.Parent = null;

            OnListChanged(new ListChangedEventArgs(
                ListChangedType.ItemDeleted, index));
        }
        /// <summary>
        /// Assigning the same instance to its own slot raises nothing. Otherwise the replaced
        /// account is detached before the new one is attached.
        /// </summary>
        protected override void OnSetComplete(int index,
            Object oldValue,
            Object newValue)
        {
            if (oldValue != newValue)
            {
                Account dEold = (Account)oldValue;
                Account dEnew = (Account)newValue;

                dEold.Parent = null;
                dEnew.Parent = this;

                OnListChanged(new
                    ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
        #endregion
        /// <summary>
        /// Looks the account up with IndexOf, which for Account uses reference equality. An account
        /// not in the list yields index -1 in the event.
        /// </summary>
        internal void DataEntryClassChanged(Account dE)
        {
            int index = List.IndexOf(dE);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }
#endregion
       
#region IBindingList Implementation
       #region [Property]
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
       #endregion
       #region [Event]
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
       #endregion
       #region [Method]
        /// <summary>
        /// Adding through List fires OnInsertComplete, so the new default account gets its Parent
        /// and an ItemAdded event before it is returned.
        /// </summary>
        object IBindingList.AddNew()
        {
            Account dE = new
                Account();
            List.Add(dE);
            return dE;
        }
        bool IBindingList.IsSorted
        {
            get
            {
                return (m_SortDir != SortDir.None);
            }
        }
        /// <summary>
        /// An unsorted list reports Ascending, since ListSortDirection has no value for none;
        /// IsSorted tells the two cases apart.
        /// </summary>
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
        private enum SortDir
        {
            None,
            Ascending,
            Descending
        }

        SortDir m_SortDir;
        PropertyDescriptor m_SortProperty;
        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return m_SortProperty;
            }
        }
        /// <summary>
        /// Clears only the flag. The items stay in their sorted order, and SortProperty still
        /// returns the last property used.
        /// </summary>
        void IBindingList.RemoveSort()
        {
            m_SortDir = SortDir.None;
        }


        /// <summary>
        /// Sorts InnerList directly, which bypasses CollectionBase's set hooks, so no per-item
        /// events fire; one Reset tells bound controls to reread everything. Descending is an
        /// ascending sort followed by Reverse, so values 3, 1, 2 become 1, 2, 3 and then 3, 2, 1.
        /// </summary>
        void IBindingList.ApplySort(PropertyDescriptor property,
            ListSortDirection direction)
        {
            ObjectPropertyComparer comparer = new ObjectPropertyComparer(property.Name);
            this.InnerList.Sort(comparer);
            if (direction == ListSortDirection.Descending)
            {
                InnerList.Reverse();
            }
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
#endregion

        #region [Methods]
        /// <summary>
        /// Returns true as soon as any account's AllRecordList holds a detail with Error set. An
        /// empty list, or accounts with no records, give false.
        /// </summary>
        public bool CheckForTransactionError()
        {
            bool haveError = false;
            foreach(Account item in this)
            {
                foreach(TransactionDetails detail in item.AllRecordList)
                {
                    if (detail.Error)
                    {
                        haveError = true;
                        break;
                    }
                }
                if (haveError)
                {
                    break;
                }
            }
            return haveError;
        }
        public string GetSerialization()
        {
            
            StringBuilder sb = new StringBuilder();
            XmlWriter oXMLWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());           
            oXMLWriter.WriteStartElement("AccountList"); 
            foreach (Account item in this)
            {
                
                item.GetSerialization(oXMLWriter);

            }
            oXMLWriter.WriteEndElement();
            oXMLWriter.Flush();
            oXMLWriter.Close();
            
            return sb.ToString();
        }
        /// <summary>
        /// Appends to the existing contents without clearing them or checking IDs, so loading the
        /// same XML twice duplicates every account. Each child element is turned back into a string
        /// with OuterXml and parsed again by Account.LoadSerialization, which treats that child as
        /// its root.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(sXML);
            System.Xml.XmlNode xmlRoot = xmlDoc.DocumentElement;
            foreach (System.Xml.XmlNode xmlNode in xmlRoot.ChildNodes)
            {
                Account acct = new Account();
                acct.LoadSerialization(xmlNode.OuterXml);
                this.Add(acct);
            }
        }
        #endregion

    }
}
