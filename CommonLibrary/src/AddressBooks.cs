/*
 * Keeps a bindable list of AddressBook contacts for data binding. Every insert, removal,
 * replacement or clear made through List sets or clears each contact's Parent and raises the
 * matching ListChanged event to subscribers. DataEntryClassChanged turns a single contact's edit
 * into ItemChanged at that contact's index. Sorting reorders InnerList with a property-name
 * comparer and raises a single Reset, while Find and Filtering do case-insensitive text matching
 * over the contact's string fields. GetSerialization and LoadSerialization write and read the
 * whole list as an AddressBookList XML element, handing each entry to the contact's own methods.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Linq;
namespace CommonLibrary
{
    /// <summary>
    /// Derives from CollectionBase, so changes made through List pass through the On... hooks
    /// below, while changes made through InnerList skip them and raise no events.
    /// </summary>
    [Serializable]
    public class AddressBooks : CollectionBase, IBindingList
    {
        /// <summary>
        /// Backing delegate for the ListChanged event; it is null until a handler is added, which
        /// OnListChanged checks before invoking it.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// A single shared Reset argument is reused on every Clear and sort, because it carries no
        /// per-call data.
        /// </summary>
        private ListChangedEventArgs resetEvent =
            new ListChangedEventArgs (ListChangedType.Reset, -1);
        /// <summary>
        /// Set by ApplySort, read by IsSorted and SortDirection, and cleared by RemoveSort.
        /// </summary>
        private SortDir m_SortDir;
        private PropertyDescriptor m_SortProperty;

        public AddressBooks ()
        {
        }

        /// <summary>
        /// Sets Check to true on every contact in list order; UnCheckAllItems below is the same
        /// loop setting false.
        /// </summary>
        public void CheckAllItems ()
        {
            foreach (AddressBook e in this)
            {
                e.Check = true;
            }
        }

         public void UnCheckAllItems ()
        {
            foreach (AddressBook e in this)
            {
                e.Check = false;
            }
        }

        /// <summary>
        /// Linear scan that returns the zero-based position of the first contact whose ID equals
        /// the given one, or -1 when none matches or the list is empty. Example: with IDs A, B, C,
        /// asking for C counts i up to 2 and returns 2.
        /// </summary>
        public int GetIndex (Guid ID)
        {
            int ret = -1;
            int i = -1;
            foreach (AddressBook e in this)
            {
                i++;
                if (e.ID == ID)
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds a new AddressBooks holding, in current order, the contacts whose chosen field
        /// contains sfiltering as a substring, ignoring case; this list is not changed. An empty
        /// sfiltering matches every contact, an option taken by none of the branches leaves the
        /// result empty, and a null sfiltering or null field makes ToLower throw. Example: Name
        /// filtered by "SMI" keeps "Smith", since both sides become "smi" and "smith".
        /// </summary>
        public AddressBooks Filtering (string sfiltering, AddressBookFilterOption filterOption)
        {
        
            AddressBooks datas=new AddressBooks();
            List<AddressBook> tempList=new List<AddressBook>();
            List<AddressBook> tempFilterList = new List<AddressBook>() ;

            // Copies into a typed List so LINQ's Where can run over it; CollectionBase only
            // enumerates as object.
            foreach (AddressBook e in this)
            {
                tempList.Add (e);
            }
            if (filterOption == AddressBookFilterOption.Name)
                tempFilterList = tempList.Where(x => x.Name.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.Address)
                tempFilterList = tempList.Where(x => x.StreetAddress.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.Address2)
                tempFilterList = tempList.Where(x => x.StreetAddress2.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.City)
                tempFilterList = tempList.Where(x => x.City.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.State)
                tempFilterList = tempList.Where(x => x.State.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.Zip)
                tempFilterList = tempList.Where(x => x.Zip.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.Country)
                tempFilterList = tempList.Where(x => x.Country.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.HomePhone)
                tempFilterList = tempList.Where(x => x.HomePhone.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.CellPhone)
                tempFilterList = tempList.Where(x => x.CellPhone.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.WorkPhone)
                tempFilterList = tempList.Where(x => x.WorkPhone.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.Email)
                tempFilterList = tempList.Where(x => x.Email.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.Fax)
                tempFilterList = tempList.Where(x => x.FaxNumber.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.AlternalEmail)
                tempFilterList = tempList.Where(x => x.AlternateEmail.ToLower().Contains(sfiltering.ToLower())).ToList();
            else if (filterOption == AddressBookFilterOption.Note)
                tempFilterList = tempList.Where(x => x.Note.ToLower().Contains(sfiltering.ToLower())).ToList();
            // The contacts go into the new collection's inner list, so each keeps this list as its
            // Parent and later edits still notify this one.
            foreach(AddressBook f in tempFilterList)
            {
                datas.InnerList.Add(f);
            }                   
            return datas;

        }

        /// <summary>
        /// Reads and writes go through List, so a set runs OnSetComplete and raises ItemChanged; an
        /// index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public AddressBook this [int index]
        {
            get
            {
                return (AddressBook)List [index];
            }
            set
            {
                List [index] = value;
            }
        }

        /// <summary>
        /// Appends through List so OnInsertComplete sets Parent and raises ItemAdded; the return
        /// value is the new item's index.
        /// </summary>
        public int Add (AddressBook value)
        {
            return (List.Add (value));
        }

        public void Insert (int index, AddressBook value)
        {
            List.Insert (index, value);
        }

        /// <summary>
        /// Goes through the explicit IBindingList.AddNew, so the new contact is appended and
        /// announced like any Add.
        /// </summary>
        public AddressBook AddNew()
        {
            return (AddressBook)(this as IBindingList).AddNew ();
        }

        /// <summary>
        /// Removes through List so OnRemoveComplete clears Parent and raises ItemDeleted;
        /// CollectionBase throws ArgumentException for a contact not in the list.
        /// </summary>
        public void Remove (AddressBook value)
        {
            List.Remove (value);
        }

        /// <summary>
        /// Single exit point for events; every hook below and ApplySort route through it.
        /// </summary>
        protected virtual void OnListChanged (ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged (this, ev);
            }
        }

        /// <summary>
        /// Runs before the items are removed, so List still holds them and each can be detached.
        /// </summary>
        protected override void OnClear ()
        {
            foreach (AddressBook e in List)
            {
                e.Parent = null;
            }
        }

        /// <summary>
        /// One Reset instead of an ItemDeleted per item, since every index disappears at once.
        /// </summary>
        protected override void OnClearComplete ()
        {
            OnListChanged (resetEvent);
        }

        /// <summary>
        /// index is the item's new position; for Add it equals the Count before the insert.
        /// </summary>
        protected override void OnInsertComplete (int index, object value)
        {
            AddressBook e = (AddressBook)value;
            e.Parent = this;
            OnListChanged (new ListChangedEventArgs (ListChangedType.ItemAdded,
                index));
        }

        protected override void OnRemoveComplete (int index, object value)
        {
            AddressBook e = (AddressBook)value;
            e.Parent = null;
            OnListChanged (new ListChangedEventArgs (
                ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete (int index, object oldValue,
            object newValue)
        {
            // Compared by reference: assigning the same instance back changes no Parent and raises
            // nothing.
            if (oldValue != newValue)
            {
                AddressBook oldclass = (AddressBook)oldValue;
                AddressBook newclass = (AddressBook)newValue;
                oldclass.Parent = null;
                newclass.Parent = this;

                // A replacement is reported as ItemChanged at the same index.
                OnListChanged (new ListChangedEventArgs (
                    ListChangedType.ItemChanged, index));
            }
        }

        /// <summary>
        /// Looks up the contact's current position so ItemChanged points at the right row; a
        /// contact no longer in List gives index -1.
        /// </summary>
        internal void DataEntryClassChanged (AddressBook e)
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
                return true;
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
        /// Creates a default AddressBook and appends it through List, so it ends up last with
        /// Parent set and ItemAdded raised before the caller receives it.
        /// </summary>
        object IBindingList.AddNew ()
        {
            AddressBook ret = new AddressBook ();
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
                // Anything other than Descending, including the unsorted state, reports Ascending.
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

        /// <summary>
        /// The property of the last ApplySort, or null before any sort.
        /// </summary>
        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return m_SortProperty;
            }
        }

        /// <summary>
        /// Only clears the direction flag: the items keep their sorted order and SortProperty still
        /// returns the last property.
        /// </summary>
        void IBindingList.RemoveSort ()
        {
            m_SortDir = SortDir.None;
        }

        /// <summary>
        /// Sorts the inner list directly and raises one Reset so bound controls redraw. Descending
        /// order is an ascending sort followed by a reversal.
        /// </summary>
        void IBindingList.ApplySort (PropertyDescriptor property,
            ListSortDirection direction)
        {
            // The comparer is built from the property's name alone.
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
        /// Returns the index of the first contact, scanning from 0, that has any listed field equal
        /// to key ignoring case; every field of one contact is tested before the next contact, and
        /// -1 means no match. Example: if contact 0 has Note "Paris" and contact 1 has City
        /// "Paris", key "paris" returns 0. A non-string key throws InvalidCastException, and a null
        /// field reached in the chain throws.
        /// </summary>
        int IBindingList.Find (PropertyDescriptor property, object key)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Name.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].StreetAddress.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].StreetAddress2.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].City.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].State.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].Zip.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].Country.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].HomePhone.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].CellPhone.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].WorkPhone.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].FaxNumber.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].Email.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].AlternateEmail.ToLower() == ((string)key).ToLower()) return i;
                else if (this[i].Note.ToLower() == ((string)key).ToLower()) return i;
            }
            return -1;
        }

        /// <summary>
        /// No indexes are kept, so both index calls throw NotSupportedException.
        /// </summary>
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
            // Writes into a StringBuilder using the settings from ObjectHelperClass, with each
            // contact appending its own element inside AddressBookList.
            StringBuilder mySB = new StringBuilder ();
            XmlWriter myXmlTextWriter = XmlWriter.Create (mySB,
                ObjectHelperClass.GetXMLSetting ());
            myXmlTextWriter.WriteStartElement ("AddressBookList");
            foreach (AddressBook e in this)
            {
                e.GetSerialization (myXmlTextWriter);
            }
            myXmlTextWriter.WriteEndElement ();
            // Flush and Close must run before ToString, or buffered output could be missing from
            // the string.
            myXmlTextWriter.Flush ();
            myXmlTextWriter.Close ();
            return mySB.ToString ();
        }

        /// <summary>
        /// Appends rather than replaces: existing contacts stay, and each child element of the root
        /// becomes a new contact added through Add, so ItemAdded fires once per entry. Malformed
        /// XML makes LoadXml throw XmlException before anything is added.
        /// </summary>
        public void LoadSerialization (string sXML)
        {
            XmlDocument myDom = new XmlDocument ();
            myDom.LoadXml (sXML);
            XmlNode rootNode = myDom.DocumentElement;
            foreach (XmlNode node in rootNode.ChildNodes)
            {
                AddressBook e = new AddressBook ();
                e.LoadSerialization (node.OuterXml);
                this.Add (e);
            }
        }
    }
}
