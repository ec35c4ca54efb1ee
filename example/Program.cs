// Uses the library as a caller would, against the web service named in App.config.
using System;
using System.Windows.Forms.Calendar;
using CommonLibrary;
using DataAccess;

/// <summary>
/// Runs each library call once in a fixed order and prints the results. Login must come first,
/// because every later call uses the UserID that loggedIn receives.
/// </summary>
static class Program
{
    /// <summary>
    /// Shared by Main and NewAccount, so it must be set before NewAccount runs.
    /// </summary>
    static RemoteDataAccess data;

    static void Main()
    {
        data = new RemoteDataAccess(new ApplicationSettings());
        // Adding the current tick count gives each run a new e-mail address.
        string email = "ann" + DateTime.Now.Ticks + "@example.org";

        UserInfo user = new UserInfo(0, UserType.User, "Ann", "Lee", email);
        // The password is stored as the MD5 hash of the text, not the text itself.
        user.Password = new MD5Password().getMd5Hash("secret");
        Console.WriteLine("CreateAccount: " + data.CreateAccount(user.GetSerialization()));
        UserInfo loggedIn = new UserInfo();
        // loggedIn is passed in empty, and its UserID and FirstName are printed only after
        // UserLogin returns.
        Console.WriteLine("UserLogin: " + data.UserLogin(user, loggedIn) + ", user " + loggedIn.UserID + " " + loggedIn.FirstName);

        // NewAccount saves the account itself first; the transactions added below are saved by a
        // separate call.
        Account bank = NewAccount("Checking", AccountTypes.BANKING, loggedIn);
        bank.AllRecordList.Add(new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Food", "Groceries", 0, -42.50m, EditOption.New));
        bank.AllRecordList.Add(new TransactionDetails(Guid.NewGuid(), DateTime.Today, "Salary", "Pay", 0, 1500m, EditOption.New));
        // Both transactions carry EditOption.New.
        Console.WriteLine("SaveTransactionDetials: " + data.SaveTransactionDetials(bank));

        Account bills = NewAccount("Bills", AccountTypes.BILLREMINDER, loggedIn);
        bills.Bills.UpComingBills.Add(new Bill(Recurrence.Monthly, "Power Co", "Electricity", 80m, DateTime.Today.AddDays(10), 10, "Unpaid", BillTypes.UpcomingBill));
        // The return values of SaveBills and SaveAppointments are not printed.
        data.SaveBills(bills);

        Account budgets = NewAccount("Budget", AccountTypes.BUDGETING, loggedIn);
        budgets.Budgets.Add(new Budget("Food", 300m));
        Console.WriteLine("SaveBudgets: " + data.SaveBudgets(budgets));

        Account calendar = NewAccount("Calendar", AccountTypes.APPOINTMENTS, loggedIn);
        calendar.Appointments.Add(new CalendarItem(DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), "Bank meeting"));
        data.SaveAppointments(calendar);

        Account contacts = NewAccount("Contacts", AccountTypes.ADDRESSBOOK, loggedIn);
        AddressBook contact = new AddressBook();
        contact.Name = "Bob Stone";
        contact.Email = "bob@example.org";
        contacts.AddressBooks.Add(contact);
        Console.WriteLine("SaveAddressBookContacts: " + data.SaveAddressBookContacts(contacts));

        // Reads back every one of the five account types for active accounts in the current year,
        // and prints the count of each of the five lists for every account returned.
        foreach (AccountTypes type in new[] { AccountTypes.BANKING, AccountTypes.BILLREMINDER, AccountTypes.BUDGETING, AccountTypes.APPOINTMENTS, AccountTypes.ADDRESSBOOK })
        {
            foreach (Account acct in data.GetAccountData(type, loggedIn, AccountMode.Active, DateTime.Today.Year))
            {
                Console.WriteLine("GetAccountData: " + acct.AccountName + ", " + acct.AllRecordList.Count + " transactions, "
                    + acct.Bills.UpComingBills.Count + " bills, " + acct.Budgets.Count + " budgets, "
                    + acct.Appointments.Count + " appointments, " + acct.AddressBooks.Count + " contacts");
            }
        }

        SearchUsersIntputParams search = new SearchUsersIntputParams();
        search.SearchLastName = "Lee";
        // Only the last name is set; the other search strings stay empty from the constructor.
        Console.WriteLine("SearchForUsers 'Lee': " + data.SearchForUsers(search).Count + " found");

        MyCategoires categories = new MyCategoires();
        categories.AddNewCategory("Travel");
        // The categories are saved under loggedIn's UserID and read back with the same ID.
        Console.WriteLine("SaveAndUpdateUserCategory: " + data.SaveAndUpdateUserCategory(categories, loggedIn.UserID));
        foreach (MyCategory cat in data.GetUserCategory(loggedIn.UserID))
            Console.WriteLine("GetUserCategory: " + cat.Name);

        Template template = new Template();
        template.Name = "Reminder";
        template.Subject = "Bill due";
        template.Body = "Your bill is due.";
        Console.WriteLine("SaveTempate: " + data.SaveTempate(template, loggedIn) + ", id " + template.ID);
        Console.WriteLine("GetTempate: " + data.GetTempate(template.ID).Subject);

        EmailMessage message = new EmailMessage();
        message.To = "bob@example.org";
        message.Subject = "Hello";
        Console.WriteLine("SaveEmailMessage: " + data.SaveEmailMessage(message));
        // Prints only the count of the messages that come back.
        Console.WriteLine("GetEmailMessage: " + data.GetEmailMessage().Count + " messages");

        Console.WriteLine("UpdateSoftwareVersion: " + data.UpdateSoftwareVersion(SoftwareTypes.Client, "2.1"));
        Console.WriteLine("GetSoftwareVersion: " + data.GetSoftwareVersion(SoftwareTypes.Client));
        Console.WriteLine("GetEncryptKey: " + data.GetEncryptKey());
        // Activation uses literal numbers and key text, plus the logged-in user's ID.
        Console.WriteLine("ActivateSoftware: " + data.ActivateSoftware(1, (int)SoftwareTypes.Client, 2, "ABC-123", loggedIn.UserID, false));
    }

    /// <summary>
    /// Creates an account with a new Guid and the current time, saves it under the user's ID,
    /// prints the save result, and returns it so the caller can add records.
    /// </summary>
    static Account NewAccount(string name, AccountTypes type, UserInfo user)
    {
        Account acct = new Account(Guid.NewGuid(), name, DateTime.Now, 0, type, EditOption.New);
        // The user is attached to the account before the save.
        acct.Users = user;
        Console.WriteLine("SaveAccountsData " + name + ": " + data.SaveAccountsData(acct, user.UserID));
        return acct;
    }
}
