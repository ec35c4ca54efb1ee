/*
 * Groups two BillList instances, UpComingBills and BillsDeletion, both created empty by the
 * constructor.
 */
namespace CommonLibrary
{
    public class Bills
    {
        public Bills()
        {
            UpComingBills = new BillList ();
            BillsDeletion = new BillList ();
        }

        public BillList UpComingBills
        {
            get;
            set;
        }

        public BillList BillsDeletion
        {
            get;
            set;
        }
    }
}
