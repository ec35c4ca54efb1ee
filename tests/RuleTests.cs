// The rules the operations of RemoteDataAccess rest on: starting values, the service's codes,
// what a save writes back.
using System;
using System.Linq;
using CommonLibrary;
using DataAccess;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Checks rules shared across RemoteDataAccess operations rather than single round trips. It
    /// covers what each operation returns with an empty connection URL, how service error codes
    /// pass through, which saves return without storing, and what a save writes back into the
    /// objects it was given. Most tests borrow the RemoteDataAccessTests helpers to make a user and
    /// an account.
    /// </summary>
    [TestFixture]
    public class RuleTests
    {
        [Test]
        public void EmptyUrl_EachMethodReturnsItsStartingValueWithoutACall()
        {
            ApplicationSettings settings = new ApplicationSettings();
            RemoteDataAccess data = new RemoteDataAccess(settings);
            // The URL is cleared on the settings object after the instance was built, and each
            // assert below depends on that.
            settings.AppConnectionURL = string.Empty;
            Account acct = new Account(Guid.NewGuid(), "Offline", DateTime.Now, 0, AccountTypes.BUDGETING, EditOption.New);
            acct.Budgets.Add(new Budget("Food", 10m));

            // Starting values differ by method. Account creation and account saving give
            // NETWORK_FAILURE, login and email saving give NETWORK_OPERATION_FAILED, and budget
            // and category saves give SUCCESS.
            Assert.AreEqual(ReturnCodes.NETWORK_FAILURE, data.CreateAccount(new UserInfo().GetSerialization()));
            Assert.AreEqual(ReturnCodes.NETWORK_FAILURE, data.SaveAccountsData(acct, 1));
            Assert.AreEqual(ReturnCodes.NETWORK_OPERATION_FAILED, data.UserLogin(new UserInfo(), new UserInfo()));
            Assert.AreEqual(ReturnCodes.NETWORK_OPERATION_FAILED, data.SaveEmailMessage(new EmailMessage()));
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveBudgets(acct));
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAndUpdateUserCategory(new MyCategoires(), 1));
            // Nothing was sent, so neither the account nor its budget may be flagged EDIT; both
            // keep New.
            Assert.AreEqual(EditOption.New, acct.EditOption);
            Assert.AreEqual(EditOption.New, acct.Budgets[0].EditOptions);
            // The query methods fall back to false, an empty table, 0, an empty string and an
            // empty list.
            Assert.IsFalse(data.AddActivationCodes(1, 1, 1, "CODE", false));
            Assert.AreEqual(0, data.GetAvailableActivationCodes().Rows.Count);
            Assert.AreEqual(0, data.GetNumberCoutForUserMachine(1, 1));
            Assert.AreEqual(string.Empty, data.GetEncryptKey());
            Assert.AreEqual(0, data.GetAccountData(AccountTypes.BUDGETING, new UserInfo(1, UserType.User, "A", "B", "c"), AccountMode.Active, 2026).Count);
        }

        [Test]
        public void ServiceCodes_ArePassedOnAndFailuresLoadNothing()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            UserInfo user = RemoteDataAccessTests.NewUser(data);
            UserInfo again = new UserInfo(0, UserType.User, "Ann", "Lee", user.Email);
            // Reusing an existing email must make CreateAccount report DatabaseError.
            Assert.AreEqual(ReturnCodes.DatabaseError, data.CreateAccount(again.GetSerialization()));

            again.Password = "wrong";
            UserInfo loggedIn = new UserInfo();
            // A failed login must leave loggedIn with UserID -1 instead of loading the stored
            // user.
            Assert.AreEqual(ReturnCodes.UnSuccessful, data.UserLogin(again, loggedIn));
            Assert.AreEqual(-1, loggedIn.UserID);

            // Deleting an account that was never saved reports DatabaseError, as does deleting an
            // unknown activation code.
            Account missing = new Account(Guid.NewGuid(), "Missing", DateTime.Now, 0, AccountTypes.BANKING, EditOption.DELETE);
            Assert.AreEqual(ReturnCodes.DatabaseError, data.SaveAccountsData(missing, user.UserID));
            Assert.AreEqual(ReturnCodes.DatabaseError, data.DeleteActivaionCode("NO-SUCH-CODE"));
            // A missing template still comes back as an object, whose Subject is null or empty.
            Assert.AreEqual(string.Empty, data.GetTempate(int.MaxValue).Subject ?? string.Empty);
        }

        [Test]
        public void SaveAccountsData_UnchangedAndEditedAccountsMakeNoCall()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            // With a working URL these are still the starting codes seen when the URL is empty:
            // NETWORK_OPERATION_FAILED for UN_CHANGE and NETWORK_FAILURE for EDIT.
            Account acct = new Account(Guid.NewGuid(), "Same", DateTime.Now, 0, AccountTypes.BANKING, EditOption.UN_CHANGE);
            Assert.AreEqual(ReturnCodes.NETWORK_OPERATION_FAILED, data.SaveAccountsData(acct, 1));
            acct.EditOption = EditOption.EDIT;
            Assert.AreEqual(ReturnCodes.NETWORK_FAILURE, data.SaveAccountsData(acct, 1));
        }

        [Test]
        public void NothingToSend_SaveBudgetsSucceedsWhereContactsAndHistoryFail()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            // The account's lists are empty. SaveBudgets reports SUCCESS, while the address book,
            // history and transaction saves report NETWORK_FAILURE.
            Account acct = new Account(Guid.NewGuid(), "Empty", DateTime.Now, 0, AccountTypes.BUDGETING, EditOption.EDIT);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveBudgets(acct));
            Assert.AreEqual(ReturnCodes.NETWORK_FAILURE, data.SaveAddressBookContacts(acct));
            Assert.AreEqual(ReturnCodes.NETWORK_FAILURE, data.SaveHistory(acct));
            Assert.AreEqual(ReturnCodes.NETWORK_FAILURE, data.SaveTransactionDetials(acct));
        }

        [Test]
        public void SaveTransactionDetials_SendsOnlyNewRowsAndClearsTheDeletions()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            UserInfo user = RemoteDataAccessTests.NewUser(data);
            Account acct = RemoteDataAccessTests.NewAccount(data, AccountTypes.BANKING, user);
            TransactionDetails kept = new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Food", "Kept", 0, -1m, EditOption.New);
            TransactionDetails dropped = new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Food", "Dropped", 0, -2m, EditOption.New);
            acct.AllRecordList.Add(kept);
            acct.AllRecordList.Add(dropped);
            data.SaveTransactionDetials(acct);

            // After the first save, kept is flagged EDIT, so this changed description must not be
            // stored; the reload still reads "Kept".
            kept.Description = "Changed but EDIT";
            acct.AllRecordList.Remove(dropped);
            // dropped leaves the local list and is named in DeleteRecordIDs. The save must remove
            // it from the service and empty DeleteRecordIDs, leaving a single stored row.
            acct.DeleteRecordIDs.Add(dropped.ID);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveTransactionDetials(acct));
            Assert.IsEmpty(acct.DeleteRecordIDs);

            Account stored = RemoteDataAccessTests.Reload(data, AccountTypes.BANKING, user);
            Assert.AreEqual("Kept", stored.AllRecordList.Cast<TransactionDetails>().Single().Description);
            // The reloaded account must hold the very UserInfo passed to GetAccountData.
            Assert.AreSame(user, stored.Users);
        }

        [Test]
        public void SaveWebsite_DeletedSiteKeepsItsFlagAndIsRemoved()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            UserInfo user = RemoteDataAccessTests.NewUser(data);
            WebSites sites = new WebSites();
            WebSite site = new WebSite();
            site.EditOption = EditOption.NEW;
            sites.Add(site);
            data.SaveWebsite(sites, user.UserID);

            // Unlike the other saves, a deleted site keeps its DELETE flag after SUCCESS, and
            // GetWebSite no longer returns it.
            site.EditOption = EditOption.DELETE;
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveWebsite(sites, user.UserID));
            Assert.AreEqual(EditOption.DELETE, site.EditOption);
            Assert.IsEmpty(data.GetWebSite(user.UserID));
        }

        [Test]
        public void SaveBudgetToAccount_ReplacesTheWholeSetOfLinks()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            UserInfo user = RemoteDataAccessTests.NewUser(data);
            Account acct = RemoteDataAccessTests.NewAccount(data, AccountTypes.BUDGETING, user);
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            acct.BudgetsToAccount.Add(first);
            acct.BudgetsToAccount.Add(second);
            data.SaveBudgetToAccount(acct);
            // After first is removed locally, the second save must leave only second stored, so
            // the call replaces the stored links rather than adding to them.
            acct.BudgetsToAccount.Remove(first);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveBudgetToAccount(acct));

            Account stored = RemoteDataAccessTests.Reload(data, AccountTypes.BUDGETING, user);
            CollectionAssert.AreEquivalent(new[] { second }, stored.BudgetsToAccount);
        }

        [Test]
        public void GetAccountData_GuestGetsNothing()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            UserInfo user = RemoteDataAccessTests.NewUser(data);
            RemoteDataAccessTests.NewAccount(data, AccountTypes.BANKING, user);
            // The guest has the owner's ID but UserType.GUEST, and GetAccountData must return no
            // accounts for it.
            UserInfo guest = new UserInfo(user.UserID, UserType.GUEST, user.FirstName, user.LastName, user.Email);
            Assert.AreEqual(0, data.GetAccountData(AccountTypes.BANKING, guest, AccountMode.Active, DateTime.Today.Year).Count);
        }

        [Test]
        public void LicenceChecks_AreRefused()
        {
            RemoteDataAccess data = RemoteDataAccessTests.Data();
            UserInfo user = RemoteDataAccessTests.NewUser(data);
            string code = "LICENCE-" + Guid.NewGuid().ToString("N");
            // Even with a freshly added code, activation, the access check and the free check must
            // each return false.
            data.AddActivationCodes(1, 1, 1, code, false);
            Assert.IsFalse(data.ActivateSoftware(1, 1, 1, code, user.UserID, true));
            Assert.IsFalse(data.UserAccessToSoftware(1, 1, user.UserID));
            Assert.IsFalse(data.IsSoftwareFree(1, 1));
        }
    }
}
