namespace CommonLibrary
{
    internal class Enumerator
    {
        public Enumerator()
        {
        }
    }

    /// <summary>
    /// Codes the web service answers with. Successful is the older name of SUCCESS.
    /// </summary>
    public enum ReturnCodes
    {
        SUCCESS = 0,
        Successful = SUCCESS,
        UnSuccessful,
        DatabaseError,
        NETWORK_FAILURE,
        NETWORK_OPERATION_FAILED
    }

    /// <summary>
    /// Save state of a record. One state may carry the names of both parts: New (NEW, ADD,
    /// Addition) is sent as new, Edit (EDIT) is saved, Delete (DELETE, Deletion) is removed.
    /// </summary>
    public enum EditOption
    {
        None = 0,
        DoNotSave,
        New,
        NEW = New,
        ADD = New,
        Addition = New,
        Edit,
        EDIT = Edit,
        Delete,
        DELETE = Delete,
        Deletion = Delete,
        UN_CHANGE,
        NoEdit
    }

    /// <summary>
    /// Kinds of account; the names of the other version stand for the same values.
    /// </summary>
    public enum AccountTypes
    {
        Unknow = 0,
        BANKING,
        Checking = BANKING,
        OTHERASSETS,
        Saving = OTHERASSETS,
        OTHEROBLIGATIONS,
        Credit = OTHEROBLIGATIONS,
        BUDGETING,
        Budget = BUDGETING,
        BILLREMINDER,
        Bill = BILLREMINDER,
        APPOINTMENTS,
        Appointment = APPOINTMENTS,
        ADDRESSBOOK,
        AddressBook = ADDRESSBOOK,
        HOUSE,
        HouseLoan = HOUSE,
        Car,
        AutoLoan = Car,
        CASHFLOW,
        HomeBudget = CASHFLOW,
        SPENDING,
        FamilyBudget = SPENDING,
        FINANCIALASSETS,
        NetWorth = FINANCIALASSETS,
        HOMECOST,
        PersonalLoan = HOMECOST,
        LongTermGoals,
        BudgetPlan = LongTermGoals
    }

    public enum AccountMode
    {
        Active = 0,
        Closed
    }

    public enum SortDir
    {
        None = 0,
        Ascending,
        Descending
    }

    public enum AddressBookFilterOption
    {
        Name = 0,
        Email,
        AlternalEmail,
        Address,
        Address2,
        City,
        State,
        Zip,
        Country,
        HomePhone,
        WorkPhone,
        CellPhone,
        Fax,
        Note
    }

    public enum ApplicationMessageType
    {
        MessageOfDay = 0
    }

    public enum BillTypes
    {
        UpcomingBill = 0
    }

    public enum TransactionOptions
    {
        All = 0,
        Deposit,
        Withdrawal
    }

    /// <summary>
    /// Kinds of user; GUEST and Guest are one value.
    /// </summary>
    public enum UserType
    {
        Guest = 0,
        GUEST = Guest,
        Reader,
        User,
        ADMIN
    }

    public enum SoftwareTypes
    {
        Client = 0,
        Updater
    }
}
