/*
 * Holds one row of an account overview (name, beginning balance, deposits, withdrawals, total
 * balance, a title flag and a year) and two plain list types for such rows.
 */
using System;
using System.Collections.Generic;

namespace CommonLibrary
{
    public class MyOverview
    {
        public MyOverview()
        {
            this.Name = string.Empty;
            this.BeginningBalance = 0;
            this.TotalDeposit = 0;
            this.TotalWithdrawal = 0;
            this.TotalBalance = 0;
            this.IsTittle = false;
        }

        /// <summary>
        /// The amounts are stored exactly as given. Year becomes DateTime.MinValue.Year, which is
        /// 1, while the default constructor leaves Year at 0.
        /// </summary>
        public MyOverview(string name, decimal bBalance, decimal deposit, decimal withdrwal, decimal total)
        {
            this.Name = name;
            this.BeginningBalance = bBalance;
            this.TotalDeposit = deposit;
            this.TotalWithdrawal = withdrwal;
            this.TotalBalance = total;
            this.IsTittle = false;

            DateTime o = DateTime.MinValue;
            this.Year = o.Year;
        }

        public string Name { get; set; }
        public decimal BeginningBalance { get; set; }
        public decimal TotalDeposit { get; set; }
        public decimal TotalWithdrawal { get; set; }
        public decimal TotalBalance { get; set; }
        public bool IsTittle { get; set; }
        public int Year { get; set; }
    }

    public class MyOverviews : List<MyOverview>
    {
        public MyOverviews()
        {
        }

    }

    /// <summary>
    /// Holds the same row type as MyOverviews, as a separate list type.
    /// </summary>
    public class MyCreditCardDebts : List<MyOverview>
    {
        public MyCreditCardDebts()
        {
        }

    }
}
