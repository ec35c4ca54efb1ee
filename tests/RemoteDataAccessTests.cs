// One short test per operation of RemoteDataAccess, against the stand-in service named in
// App.config.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms.Calendar;
using CommonLibrary;
using DataAccess;
using NUnit.Framework;
using UpdateMe;

namespace Tests
{
    /// <summary>
    /// Exercises each RemoteDataAccess operation against the service that ApplicationSettings
    /// points at. The helpers give each test a new RemoteDataAccess, a fresh user created through
    /// CreateAccount and loaded through UserLogin, and one account per type saved through
    /// SaveAccountsData. Each test then saves through the operation under test and reads the data
    /// back through GetAccountData or the matching getter. Unique emails, names and GUIDs keep runs
    /// apart, because the tests leave the users and accounts they create in place.
    /// </summary>
    [TestFixture]
    public class RemoteDataAccessTests
    {
        /// <summary>
        /// Each call builds new settings, so a settings change made in one test never reaches
        /// another.
        /// </summary>
        internal static RemoteDataAccess Data()
        {
            return new RemoteDataAccess(new ApplicationSettings());
        }

        /// <summary>
        /// The 32 hex digits of a new GUID make the address unique, so repeated runs do not collide
        /// on an existing email.
        /// </summary>
        internal static string NewEmail()
        {
            return "user" + Guid.NewGuid().ToString("N") + "@example.org";
        }

        /// <summary>
        /// Creates a user with the given last name and returns it as UserLogin loads it.
        /// </summary>
        internal static UserInfo NewUser(RemoteDataAccess data, string lastName = "Lee")
        {
            // The user is sent with ID 0; the ID the service assigns shows only on the instance
            // that UserLogin fills.
            UserInfo user = new UserInfo(0, UserType.User, "Ann", lastName, NewEmail());
            // The password is hashed with MD5Password, and the same object, hash included, is then
            // used to log in.
            user.Password = new MD5Password().getMd5Hash("secret");
            Assert.AreEqual(ReturnCodes.SUCCESS, data.CreateAccount(user.GetSerialization()));
            UserInfo loggedIn = new UserInfo();
            // UserLogin fills its second argument rather than returning a user, so the caller gets
            // loggedIn, not user.
            Assert.AreEqual(ReturnCodes.SUCCESS, data.UserLogin(user, loggedIn));
            return loggedIn;
        }

        internal static Account NewAccount(RemoteDataAccess data, AccountTypes type, UserInfo user)
        {
            // New marks the account for insertion; the account test expects the save to turn it
            // into EDIT.
            Account acct = new Account(Guid.NewGuid(), type.ToString(), DateTime.Now, 0, type, EditOption.New);
            acct.Users = user;
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAccountsData(acct, user.UserID));
            return acct;
        }

        /// <summary>
        /// Single passes only while the user has exactly one active account of this type in the
        /// current year. That holds because each test makes at most one account per type for each
        /// new user.
        /// </summary>
        internal static Account Reload(RemoteDataAccess data, AccountTypes type, UserInfo user)
        {
            return data.GetAccountData(type, user, AccountMode.Active, DateTime.Today.Year).Cast<Account>().Single();
        }

        [Test]
        public void IsNetworkAvailable_AnswersTheMachinesState()
        {
            // The answer must match the framework's own network check made at the same moment.
            Assert.AreEqual(NetworkInterface.GetIsNetworkAvailable(), Data().IsNetworkAvailable());
        }

        [Test]
        public void CreateAccountAndUserLogin_LoadTheStoredUser()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data, "Login");
            // NewUser sent ID 0, so a value above 0 shows that the service assigned one.
            Assert.Greater(user.UserID, 0);
            Assert.AreEqual("Login", user.LastName);
        }

        [Test]
        public void GetUserInfoAndUpdateUser_BothOverloadsStore()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            // The two UpdateUser overloads each change one name: the first the first name, the
            // second the last name. "Anna Stone" is read back only if both stores took effect.
            user.FirstName = "Anna";
            Assert.AreEqual(ReturnCodes.SUCCESS, data.UpdateUser(user));
            UpdateUserInputParams input = new UpdateUserInputParams();
            input.User = user;
            user.LastName = "Stone";
            Assert.AreEqual(ReturnCodes.SUCCESS, data.UpdateUser(input));

            string xml = string.Empty;
            // GetUserInfo looks the user up by email and fills xml by ref; LoadSerialization turns
            // it back into a UserInfo.
            Assert.AreEqual(ReturnCodes.SUCCESS, data.GetUserInfo(user.Email, ref xml));
            UserInfo stored = new UserInfo();
            stored.LoadSerialization(xml);
            Assert.AreEqual("Anna Stone", stored.FirstName + " " + stored.LastName);
        }

        [Test]
        public void SearchForUsers_BothFormsAndSearchAllUsersFindTheUserOnce()
        {
            RemoteDataAccess data = Data();
            // A GUID in the last name lets the search match only this user, so Single holds for
            // each of the three calls.
            string lastName = "Search" + Guid.NewGuid().ToString("N");
            UserInfo user = NewUser(data, lastName);
            SearchUsersIntputParams input = new SearchUsersIntputParams();
            input.SearchLastName = lastName;

            Assert.AreEqual(user.UserID, data.SearchForUsers(input).Cast<UserInfo>().Single().UserID);
            Assert.AreEqual(user.UserID, data.SearchAllUsers(input).Cast<UserInfo>().Single().UserID);
            // The string overload runs on an instance built with the parameterless constructor and
            // searches by email, with the other two terms empty.
            Assert.AreEqual(user.UserID, new RemoteDataAccess().SearchForUsers(user.Email, "", "").Cast<UserInfo>().Single().UserID);
        }

        [Test]
        public void SaveAccountsDataUpdateAccountModeGetAccountData_MoveAndDeleteTheAccount()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.BANKING, user);
            // SaveAccountsData writes EDIT back into the account, so a later save updates the
            // account instead of inserting it.
            Assert.AreEqual(EditOption.EDIT, acct.EditOption);
            Assert.AreEqual(acct.AccountID, Reload(data, AccountTypes.BANKING, user).AccountID);

            // Closing moves the account out of the active results and into the closed results for
            // the same year.
            Assert.AreEqual(ReturnCodes.SUCCESS, data.UpdateAccountMode(acct.AccountID, AccountMode.Closed));
            Assert.IsEmpty(data.GetAccountData(AccountTypes.BANKING, user, AccountMode.Active, DateTime.Today.Year));
            Assert.AreEqual(1, data.GetAccountData(AccountTypes.BANKING, user, AccountMode.Closed, DateTime.Today.Year).Count);

            // With DELETE set, the next save removes the account from the closed results too.
            acct.EditOption = EditOption.DELETE;
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAccountsData(acct, user.UserID));
            Assert.IsEmpty(data.GetAccountData(AccountTypes.BANKING, user, AccountMode.Closed, DateTime.Today.Year));
        }

        [Test]
        public void SaveTransactionDetials_StoresRowsAndTaxAndReloadSplitsThem()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.BANKING, user);
            // A withdrawal of -20 and a deposit of 50 are added. The reload must therefore hold 2
            // rows in AllRecordList, 1 in WithdrawalList and 1 in DepositList.
            acct.AllRecordList.Add(new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Food", "Groceries", 0, -20m, EditOption.New));
            acct.AllRecordList.Add(new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Pay", "Salary", 0, 50m, EditOption.New));
            // Of the tax entry's numbers, only the last one, 3, is checked, as Tax after
            // GetTaxInformations.
            acct.TaxInformations.Add(new TaxInfo(Guid.NewGuid(), DateTime.Today, 50m, 20m, 1m, 3m));

            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveTransactionDetials(acct));
            // Each row saved must come back flagged EDIT.
            Assert.IsTrue(acct.AllRecordList.Cast<TransactionDetails>().All(r => r.EditOption == EditOption.EDIT));
            TaxInfoList taxes = new TaxInfoList();
            Assert.AreEqual(ReturnCodes.SUCCESS, data.GetTaxInformations(acct.AccountID, taxes));
            Assert.AreEqual(3m, taxes.Cast<TaxInfo>().Single().Tax);

            Account stored = Reload(data, AccountTypes.BANKING, user);
            Assert.AreEqual(2, stored.AllRecordList.Count);
            Assert.AreEqual(1, stored.WithdrawalList.Count);
            Assert.AreEqual(1, stored.DepositList.Count);
            Assert.AreEqual(1, stored.TaxInformations.Count);
        }

        [Test]
        public void SaveHistory_StoresStatementsAndDetailsThatGetHistoryDetailsReturns()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.BANKING, user);
            StatementHistory statement = new StatementHistory();
            statement.ID = Guid.NewGuid();
            statement.Name = "January";
            statement.Date = DateTime.Today;
            acct.MonthlyStatmentHistoryList.Add(statement);
            // The detail row goes into HistoryDetailList, not AllRecordList, and GetHistoryDetails
            // returns it together with the statement.
            acct.HistoryDetailList.Add(new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Food", "Bread", 0, -3m, EditOption.New));

            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveHistory(acct));
            Assert.AreEqual(EditOption.EDIT, statement.EditOption);
            StatementHistoryList statements = new StatementHistoryList();
            TransactionDetailList details = new TransactionDetailList();
            // GetHistoryDetails fills the two lists passed in, for this account and year.
            Assert.AreEqual(ReturnCodes.SUCCESS, data.GetHistoryDetails(acct.AccountID, statements, details, DateTime.Today.Year));
            Assert.AreEqual("January", statements.Cast<StatementHistory>().Single().Name);
            Assert.AreEqual("Bread", details.Cast<TransactionDetails>().Single().Description);
        }

        [Test]
        public void SaveWebsite_StoresWhatGetWebSiteReturns()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            WebSites sites = new WebSites();
            WebSite site = new WebSite();
            site.Name = "Bank";
            site.URL = "http://bank.example";
            // The site is flagged NEW by hand; after SaveWebsite it must read EDIT, and GetWebSite
            // returns it for the same user.
            site.EditOption = EditOption.NEW;
            sites.Add(site);

            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveWebsite(sites, user.UserID));
            Assert.AreEqual(EditOption.EDIT, site.EditOption);
            Assert.AreEqual("http://bank.example", data.GetWebSite(user.UserID).Single().URL);
        }

        [Test]
        public void SaveBudgetsAndSaveBudgetToAccount_AreReloadedWithTheAccount()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.BUDGETING, user);
            Budget budget = new Budget("Food", 300m);
            acct.Budgets.Add(budget);
            Guid linked = Guid.NewGuid();
            // linked is a random GUID rather than a saved account; the test checks only that the
            // link set comes back as sent.
            acct.BudgetsToAccount.Add(linked);

            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveBudgets(acct));
            // Budget exposes its flag through EditOptions, and the save must set it to EDIT.
            Assert.AreEqual(EditOption.EDIT, budget.EditOptions);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveBudgetToAccount(acct));
            Account stored = Reload(data, AccountTypes.BUDGETING, user);
            Assert.AreEqual(300m, stored.Budgets[0].Goal);
            CollectionAssert.AreEquivalent(new[] { linked }, stored.BudgetsToAccount);

            // A budget is deleted by putting its ID into DeleteRecordIDs; SaveBudgets must empty
            // that list, and the reload then holds no budgets.
            acct.DeleteRecordIDs.Add(budget.ID);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveBudgets(acct));
            Assert.IsEmpty(acct.DeleteRecordIDs);
            Assert.AreEqual(0, Reload(data, AccountTypes.BUDGETING, user).Budgets.Count);
        }

        [Test]
        public void SaveBills_StoresBillsAndSendsTheDeletions()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.BILLREMINDER, user);
            Bill bill = new Bill(Recurrence.Monthly, "Power Co", "Electricity", 80m, DateTime.Today, 0, "Unpaid", BillTypes.UpcomingBill);
            acct.Bills.UpComingBills.Add(bill);

            // No return code is checked for SaveBills; success is judged by the EDIT flag and by
            // the reload.
            data.SaveBills(acct);
            Assert.AreEqual(EditOption.EDIT, bill.EditOption);
            Assert.AreEqual("Power Co", Reload(data, AccountTypes.BILLREMINDER, user).Bills.UpComingBills.Cast<Bill>().Single().Payee);

            // Deletions travel through BillsDeletion, which the save must empty, even though the
            // bill is still in the local UpComingBills.
            acct.Bills.BillsDeletion.Add(bill);
            data.SaveBills(acct);
            Assert.AreEqual(0, acct.Bills.BillsDeletion.Count);
            Assert.AreEqual(0, Reload(data, AccountTypes.BILLREMINDER, user).Bills.UpComingBills.Count);
        }

        [Test]
        public void SaveAppointments_StoresTheItems()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.APPOINTMENTS, user);
            // Only the item's text is checked after the reload, not its start and end hours.
            acct.Appointments.Add(new CalendarItem(DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), "Bank meeting"));

            data.SaveAppointments(acct);
            Assert.AreEqual("Bank meeting", Reload(data, AccountTypes.APPOINTMENTS, user).Appointments.Single().Text);
        }

        [Test]
        public void SaveAddressBookContacts_StoresAndDeletesContacts()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.ADDRESSBOOK, user);
            AddressBook contact = new AddressBook();
            contact.Name = "Bob Stone";
            acct.AddressBooks.Add(contact);

            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAddressBookContacts(acct));
            Assert.AreEqual(EditOption.EDIT, contact.EditOption);
            Assert.AreEqual("Bob Stone", Reload(data, AccountTypes.ADDRESSBOOK, user).AddressBooks.Cast<AddressBook>().Single().Name);

            // Contacts are deleted by ID through DeleteAddressBookContacts, which the save must
            // empty.
            acct.DeleteAddressBookContacts.Add(contact.ID);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAddressBookContacts(acct));
            Assert.IsEmpty(acct.DeleteAddressBookContacts);
            Assert.IsEmpty(Reload(data, AccountTypes.ADDRESSBOOK, user).AddressBooks);
        }

        [Test]
        public void SaveUpdateLoanCalculator_StoresTheCalculatorPaymentsAndPlans()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.CASHFLOW, user);
            // The calculator is flagged NEW so the first save inserts it; the save must then set
            // it to EDIT.
            acct.FinancialCalculator.EditOption = EditOption.NEW;
            acct.FinancialCalculator.Amount = 1000m;
            acct.FinancialCalculator.AdditonalPaymentList.Add(new AdditionalPayment(DateTime.Today, 50m));
            acct.FinancialCalculator.MonthlyIncomeList.Add(new NewHomeBudget("Salary", 3000m));
            acct.FinancialCalculator.MonthlyExpenseList.Add(new NewHomeBudget("Rent", 900m));

            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveUpdateLoanCalculator(acct));
            Assert.AreEqual(EditOption.EDIT, acct.FinancialCalculator.EditOption);
            FinancialData stored = Reload(data, AccountTypes.CASHFLOW, user).FinancialCalculator;
            Assert.AreEqual(1000m, stored.Amount);
            Assert.AreEqual(50m, stored.AdditonalPaymentList.Single().Amount);
            Assert.AreEqual("Salary", stored.MonthlyIncomeList.Single().Name);
            Assert.AreEqual("Rent", stored.MonthlyExpenseList.Single().Name);

            // With a second expense added, the whole expense list is sent again, and the reload
            // must count 2 expenses.
            acct.FinancialCalculator.MonthlyExpenseList.Add(new NewHomeBudget("Food", 400m));
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveFinancialAdditonalInformation(acct.AccountID, acct.FinancialCalculator.MonthlyExpenseList, 1));
            // Sending the emptied payment list must remove the stored payment of 50.
            acct.FinancialCalculator.AdditonalPaymentList.Clear();
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAndUpdateAdditionalPayment(acct.AccountID, acct.FinancialCalculator.AdditonalPaymentList));
            stored = Reload(data, AccountTypes.CASHFLOW, user).FinancialCalculator;
            Assert.AreEqual(2, stored.MonthlyExpenseList.Count);
            Assert.IsEmpty(stored.AdditonalPaymentList);
        }

        [Test]
        public void ActivationCodesAndMachines_AreStoredSearchedAndDeleted()
        {
            RemoteDataAccess data = Data();
            // The GUID in the code lets each filter below match only this run's row.
            string code = "CODE-" + Guid.NewGuid().ToString("N");
            Assert.IsTrue(data.AddActivationCodes(1, 2, 3, code, false));
            // The two table results are filtered with Select on the ActivationCode column; after
            // DeleteActivaionCode, the search finds no row.
            Assert.AreEqual(1, data.GetAvailableActivationCodes().Select("ActivationCode = '" + code + "'").Length);
            Assert.AreEqual(1, data.SearchActivationCodes(3, 1, "2", code).Rows.Count);
            Assert.AreEqual(1, data.GetUserActivationCode(0).Select("ActivationCode = '" + code + "'").Length);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.DeleteActivaionCode(code));
            Assert.AreEqual(0, data.SearchActivationCodes(3, 1, "2", code).Rows.Count);

            // A random version of 1000 or more keeps this run's machine row apart from earlier
            // runs, so its count is exactly 1.
            int version = new Random().Next(1000, int.MaxValue);
            Assert.AreEqual(ReturnCodes.SUCCESS, data.UpdateUserMachine(MachineFingerPrint.Value(), 1, version));
            Assert.AreEqual(1, data.GetNumberCoutForUserMachine(1, version));
        }

        [Test]
        public void CategoriesAndDescriptions_AreStoredPerUser()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            MyCategoires categories = new MyCategoires();
            categories.AddNewCategory("Travel");
            // The save must flag the category EDIT. A save for user ID int.MaxValue must report
            // DatabaseError and leave the category unflagged.
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAndUpdateUserCategory(categories, user.UserID));
            Assert.AreEqual(EditOption.EDIT, categories[0].MyEditOption);
            Assert.AreEqual("Travel", data.GetUserCategory(user.UserID).Single().Name);
            MyCategoires refused = new MyCategoires();
            refused.AddNewCategory("Lost");
            Assert.AreEqual(ReturnCodes.DatabaseError, data.SaveAndUpdateUserCategory(refused, int.MaxValue));
            Assert.AreNotEqual(EditOption.EDIT, refused[0].MyEditOption);

            // Descriptions reuse MyCategoires but go through the separate UserToDescription calls.
            MyCategoires descriptions = new MyCategoires();
            descriptions.AddNewCategory("Groceries");
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveAndUpdateUserToDescription(descriptions, user.UserID));
            Assert.AreEqual("Groceries", data.GetUserToDescription(user.UserID).Single().Name);
        }

        [Test]
        public void SoftwareVersionAndUpdateInformation_AreStored()
        {
            RemoteDataAccess data = Data();
            Assert.AreEqual(ReturnCodes.SUCCESS, data.UpdateSoftwareVersion(SoftwareTypes.Updater, "3.4"));
            Assert.AreEqual("3.4", data.GetSoftwareVersion(SoftwareTypes.Updater));

            UpdateInformation sent = new UpdateInformation();
            sent.Version = "3.4";
            sent.DownloadURL = "http://downloads.example/3.4";
            // Update information is sent serialized and read back by ref into a new instance;
            // DownloadURL must survive the round trip.
            Assert.AreEqual(ReturnCodes.SUCCESS, data.UpdateUpdaterInformation(SoftwareTypes.Updater, sent.GetSerialization()));
            UpdateInformation read = new UpdateInformation();
            Assert.AreEqual(ReturnCodes.SUCCESS, data.GetUpdateInformation(ref read, SoftwareTypes.Updater));
            Assert.AreEqual(sent.DownloadURL, read.DownloadURL);
        }

        [Test]
        public void SearchReceipt_FindsTheUsersMatchingTransactions()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Account acct = NewAccount(data, AccountTypes.BANKING, user);
            acct.AllRecordList.Add(new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Home", "Hardware store", 0, -15m, EditOption.New));
            acct.AllRecordList.Add(new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Food", "Bakery", 0, -4m, EditOption.New));
            data.SaveTransactionDetials(acct);

            SearchReceiptIntputParams input = new SearchReceiptIntputParams();
            input.UserID = user.UserID;
            // The search text is lower case while the stored description reads "Hardware store".
            // The search must therefore ignore case, and "Bakery" must not match.
            input.SearchText = "hardware";
            SearchReceiptOutputParams output = new SearchReceiptOutputParams();
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SearchReceipt(input, output));
            Assert.AreEqual("Hardware store", output.Receipts.Cast<TransactionDetails>().Single().Description);
        }

        [Test]
        public void Templates_AreSavedListedReadAndDeleted()
        {
            RemoteDataAccess data = Data();
            UserInfo user = NewUser(data);
            Template template = new Template();
            template.Name = "Reminder";
            template.Subject = "Bill due " + Guid.NewGuid();
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveTempate(template, user));
            // SaveTempate writes the new ID, above 0, into the template it was given.
            Assert.Greater(template.ID, 0);
            Assert.IsTrue(data.GetUserTemplates(user).Any(t => t.ID == template.ID));
            Assert.AreEqual(template.Subject, data.GetTempate(template.ID).Subject);

            Assert.IsTrue(data.DeleteTempate(template.ID, user));
            Assert.IsFalse(data.GetUserTemplates(user).Any(t => t.ID == template.ID));
            // A second delete of the same ID must return false.
            Assert.IsFalse(data.DeleteTempate(template.ID, user));
        }

        [Test]
        public void EmailMessages_AreSavedListedAndDeleted()
        {
            RemoteDataAccess data = Data();
            EmailMessage message = new EmailMessage();
            message.To = "bob@example.org";
            message.Subject = "Hello " + Guid.NewGuid();
            Assert.AreEqual(ReturnCodes.SUCCESS, data.SaveEmailMessage(message));
            // GetEmailMessage takes no filter, so the GUID in the subject is what picks out this
            // message.
            EmailMessage stored = data.GetEmailMessage().Single(m => m.Subject == message.Subject);

            Assert.IsTrue(data.DeleteEmailMessage(stored.ID));
            Assert.IsFalse(data.GetEmailMessage().Any(m => m.Subject == message.Subject));
        }

        [Test]
        public void GetEncryptKey_ReturnsTheServicesKey()
        {
            RemoteDataAccess data = Data();
            // The key must be non-empty, and two calls must return the same key.
            string key = data.GetEncryptKey();
            Assert.IsNotEmpty(key);
            Assert.AreEqual(key, data.GetEncryptKey());
        }
    }
}
