// The rules that grids bound to the lists RemoteDataAccess loads rest on: a replaced row, a sort,
// a search, a cancelled row edit and a removed row, for each list of CommonLibrary.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonLibrary;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Runs one shared scenario against each bindable list type. Each type is paired with a row
    /// factory and a string property of that row. The scenario replaces a row, sorts, searches
    /// where allowed, cancels an edit and then edits a removed row, recording each ListChanged
    /// event. A second test serializes a user who has no email.
    /// </summary>
    [TestFixture]
    public class BindingListTests
    {
        static IEnumerable<TestCaseData> Lists()
        {
            yield return Case(new AccountList(), () => new Account(), "AccountName");
            yield return Case(new UserList(), () => new UserInfo(), "FirstName");
            yield return Case(new BudgetList(), () => new Budget(), "Category");
            yield return Case(new BillList(), () => new Bill(), "Payee");
            yield return Case(new AddressBooks(), () => new AddressBook(), "Name");
            yield return Case(new StatementHistoryList(), () => new StatementHistory(), "Name");
            yield return Case(new TransactionDetailList(), () => new TransactionDetails(), "Description");
        }

        /// <summary>
        /// Names each case after the list's type, such as AccountList, so a failure points at the
        /// list that broke.
        /// </summary>
        static TestCaseData Case(IBindingList list, Func<object> newRow, string property)
        {
            return new TestCaseData(list, newRow, property).SetName(list.GetType().Name);
        }

        [TestCaseSource("Lists")]
        public void ReplaceSortSearchCancelEditAndRemove_AreReportedAndKept(IBindingList list, Func<object> newRow, string property)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(newRow())[property];
            object[] rows = { newRow(), newRow(), newRow() };
            // Rows get row0, row1 and row2; only row0 and row1 are added, and row2 is kept for the
            // replacement.
            for (int i = 0; i < rows.Length; i++) prop.SetValue(rows[i], "row" + i);
            list.Add(rows[0]);
            list.Add(rows[1]);
            List<ListChangedEventArgs> seen = new List<ListChangedEventArgs>();
            // Subscribing after the two adds keeps their events out of seen.
            list.ListChanged += (sender, e) => seen.Add(e);

            // An indexed set must report ItemChanged, not a remove and an add; the list then holds
            // row2, row1.
            list[0] = rows[2];
            Assert.AreEqual(ListChangedType.ItemChanged, seen.Last().ListChangedType);
            Assert.AreEqual(2, list.Count);

            // A descending string sort puts row2 before row1, so index 0 is row2, and Find must
            // answer 0.
            list.ApplySort(prop, ListSortDirection.Descending);
            Assert.AreEqual(ListChangedType.Reset, seen.Last().ListChangedType);
            Assert.IsTrue(list.IsSorted);
            Assert.AreEqual(ListSortDirection.Descending, list.SortDirection);
            Assert.AreEqual("row2", prop.GetValue(list[0]));
            if (list.SupportsSearching) Assert.AreEqual(0, list.Find(prop, "row2"));

            // Each row type listed in Lists must implement IEditableObject, or this cast throws.
            IEditableObject row = (IEditableObject)list[0];
            row.BeginEdit();
            prop.SetValue(row, "edited");
            row.CancelEdit();
            Assert.AreEqual("row2", prop.GetValue(row));

            // Once the row is removed, editing it must raise nothing further on this list.
            list.Remove(row);
            int reported = seen.Count;
            row.BeginEdit();
            row.EndEdit();
            Assert.AreEqual(reported, seen.Count);
        }

        [Test]
        public void UserList_TakesUsersWithoutAnEmail()
        {
            UserList users = new UserList();
            users.Insert(0, new UserInfo(1, UserType.User, "Ann", "Lee", null));
            StringAssert.Contains("<Email></Email>", users.GetSerialization());
        }
    }
}
