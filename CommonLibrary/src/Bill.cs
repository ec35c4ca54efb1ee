/*
 * Represents one bill with payee, amount, due date, recurrence name and status fields, and
 * supports IEditableObject so a bound grid can begin, cancel or commit an edit. A committed edit
 * notifies the owning BillList through the internal Parent, which BillList sets on insert and
 * clears on removal. ReCalculateBill moves DueDate forward by one recurrence period, then
 * recomputes the days remaining and resets the payment status. GetSerialization and
 * LoadSerialization convert the bill to and from a MyBill XML element, either standalone or inside
 * a writer shared with BillList.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms.Calendar;
using System.Xml;
using System.Globalization;

namespace CommonLibrary
{
    [Serializable]
    public class Bill : IEditableObject
    {
        /// <summary>
        /// Owning list, set and cleared by BillList's insert, remove and set hooks; null for a bill
        /// that belongs to no list.
        /// </summary>
        private BillList parent;

        internal BillList Parent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        /// <summary>
        /// Edit snapshot for IEditableObject: a copy of this bill taken by BeginEdit, whose
        /// properties CancelEdit puts back.
        /// </summary>
        private Bill backupData;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; while set, OnDataEntryClassChanged
        /// stays silent.
        /// </summary>
        private bool inTxn = false;

        void IEditableObject.BeginEdit ()
        {
            // Repeated BeginEdit calls keep the first snapshot because cloning is skipped while
            // inTxn is set. The clone is shallow, and strings are immutable, so later edits to
            // this bill leave the snapshot's values intact.
            if (!inTxn)
            {
                this.backupData = (Bill)this.MemberwiseClone();
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit ()
        {
            // Puts back the snapshot values and ends the edit without notifying the list; without
            // a prior BeginEdit nothing happens.
            if (inTxn)
            {
                ObjectHelperClass.CopyProperties(this.backupData, this);
                inTxn = false;
            }
        }

        void IEditableObject.EndEdit ()
        {
            if (inTxn)
            {
                // Drops the snapshot by replacing it with a fresh default Bill; the next BeginEdit
                // clones again.
                this.backupData = new Bill ();
                // inTxn must be cleared before the notification, since OnDataEntryClassChanged
                // does nothing while an edit is open.
                inTxn = false;
                OnDataEntryClassChanged ();
            }
        }

        /// <summary>
        /// Passes this bill to its list, which raises ItemChanged at the bill's index; skipped
        /// during an edit or when the bill has no list.
        /// </summary>
        private void OnDataEntryClassChanged ()
        {
            if (!inTxn)
            {
                if (Parent != null)
                {
                    Parent.DataEntryClassChanged (this);
                }
            }
        }

        /// <summary>
        /// Defaults: a new random ID, Monthly stored by its enum name, empty texts, zero amount,
        /// due now including the time of day, and status "Unpaid".
        /// </summary>
        public Bill ()
        {
            this.ID = Guid.NewGuid ();
            this.Recurrence = (System.Windows.Forms.Calendar.Recurrence.Monthly).ToString ();          
            this.Payee = string.Empty;
            this.Description = string.Empty;
            this.Amount = 0;
            this.DueDate = DateTime.Now;
            this.RemainingDay = 0;          
            this.PaymentOption = "Unpaid";
            this.EditOption = EditOption.New;
            this.BillType = BillTypes.UpcomingBill;
        }

        /// <summary>
        /// RemainingDay is stored as given, not computed from duedate; ID and EditOption are set
        /// here just as in the default constructor.
        /// </summary>
        public Bill (Recurrence recurrence, string payee, string description,
            decimal amount, DateTime duedate, int remainingDay,
            string paymentOption, BillTypes billType)
        {
            this.ID = Guid.NewGuid ();
            this.Recurrence = recurrence.ToString ();
            this.Payee = payee;
            this.Description = description;
            this.Amount = amount;
            this.DueDate = duedate;
            this.RemainingDay = remainingDay;            
            this.PaymentOption = paymentOption;
            this.EditOption = EditOption.New;
            this.BillType = billType;
        }

        public Guid ID
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a Recurrence enum name as text; ReCalculateBill parses it back, so it has to stay
        /// parseable as that enum.
        /// </summary>
        public string Recurrence
        {
            get;
            set;
        }

        public string Payee
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public decimal Amount
        {
            get;
            set;
        }

        public DateTime DueDate
        {
            get;
            set;
        }

        public int RemainingDay
        {
            get;
            set;
        }

        public string PaymentOption
        {
            get;
            set;
        }

        public EditOption EditOption
        {
            get;
            set;
        }

        public BillTypes BillType
        {
            get;
            set;
        }

        /// <summary>
        /// Enum.Parse throws ArgumentException for text that names no Recurrence member and
        /// ArgumentNullException when Recurrence is null.
        /// </summary>
        public void ReCalculateBill ()
        {
            Recurrence r = (Recurrence)Enum.Parse (typeof (Recurrence), Recurrence);
            // A value none of these cases cover leaves DueDate unchanged but still recomputes
            // RemainingDay and the status. AddMonths clamps to the month's last day: a Monthly
            // bill due 31 January moves to 28 or 29 February, and later steps keep that earlier
            // day.
            switch (r)
            {
                case System.Windows.Forms.Calendar.Recurrence.Daily:
                    this.DueDate = this.DueDate.AddDays (1);
                    break;
                case System.Windows.Forms.Calendar.Recurrence.Weekly:
                    this.DueDate = this.DueDate.AddDays (7);
                    break;
                case System.Windows.Forms.Calendar.Recurrence.Monthly:
                    this.DueDate = this.DueDate.AddMonths (1);
                    break;
                case System.Windows.Forms.Calendar.Recurrence.Quarterly:
                    this.DueDate = this.DueDate.AddMonths (3);
                    break;
                case System.Windows.Forms.Calendar.Recurrence.SemiAnnually:
                    this.DueDate = this.DueDate.AddMonths (6);
                    break;
                case System.Windows.Forms.Calendar.Recurrence.Annually:
                    this.DueDate = this.DueDate.AddYears (1);
                    break;

            }
            RemainingDay = CalculateRemainingDay ();
            this.PaymentOption = "Unpaid";
        }

        /// <summary>
        /// Whole days from today's midnight to DueDate, truncated toward zero: due tomorrow at
        /// 15:00 gives 1 day 15 hours, so 1; due yesterday at 12:00 gives minus 12 hours, so 0. A
        /// negative result means overdue by at least one full day.
        /// </summary>
        public int CalculateRemainingDay ()
        {
            TimeSpan span= this.DueDate.Subtract (DateTime.Now.Date);
            return span.Days;
        }

        /// <summary>
        /// Standalone form: writes one MyBill element into a new string, flushing and closing the
        /// writer before reading the builder.
        /// </summary>
        public string GetSerialization ()
        {
            StringBuilder mySB = new StringBuilder ();
            XmlWriter myXmlTextWriter = XmlWriter.Create (mySB, ObjectHelperClass.GetXMLSetting ());
            GetSerialization (myXmlTextWriter);
            myXmlTextWriter.Flush ();
            myXmlTextWriter.Close ();
            return mySB.ToString ();
        }

        /// <summary>
        /// Writes the child elements in a fixed order inside MyBill, and null strings become empty
        /// elements so the reader still finds them. Amount uses the invariant culture, both enums
        /// are written as integers, and DueDate goes through ObjectHelperClass's US short date
        /// conversion, which LoadSerialization reads back with the matching helper.
        /// </summary>
        public void GetSerialization (XmlWriter myXmlTextWriter)
        {
            IFormatProvider culture = System.Globalization.CultureInfo.InvariantCulture;
            myXmlTextWriter.WriteStartElement ("MyBill");
            //ID
            myXmlTextWriter.WriteStartElement ("ID", null);
            myXmlTextWriter.WriteString (this.ID.ToString ());
            myXmlTextWriter.WriteEndElement ();
            //Recurrence
            myXmlTextWriter.WriteStartElement ("Recurrence", null);
            myXmlTextWriter.WriteString (Recurrence != null ? Recurrence : string.Empty);
            myXmlTextWriter.WriteEndElement ();
            //Payee
            myXmlTextWriter.WriteStartElement ("Payee", null);
            myXmlTextWriter.WriteString (Payee != null ? Payee : string.Empty);
            myXmlTextWriter.WriteEndElement ();
            //Description
            myXmlTextWriter.WriteStartElement ("Description", null);
            myXmlTextWriter.WriteString (Description != null ? Description : string.Empty);
            myXmlTextWriter.WriteEndElement ();
            //Amount
            myXmlTextWriter.WriteStartElement ("Amount", null);
            myXmlTextWriter.WriteString (Amount.ToString (culture));
            myXmlTextWriter.WriteEndElement ();
            //DueDate
            myXmlTextWriter.WriteStartElement ("DueDate", null);
            myXmlTextWriter.WriteString (ObjectHelperClass.ConvertToUSAShortDateTime(DueDate));
            myXmlTextWriter.WriteEndElement ();
            //RemainingDay
            myXmlTextWriter.WriteStartElement ("RemainingDay", null);
            myXmlTextWriter.WriteString (this.RemainingDay.ToString ());
            myXmlTextWriter.WriteEndElement ();
            //PaymentOption
            myXmlTextWriter.WriteStartElement ("PaymentOption", null);
            myXmlTextWriter.WriteString (PaymentOption != null ? PaymentOption.ToString() : string.Empty);
            myXmlTextWriter.WriteEndElement ();
            //Edit Option
            myXmlTextWriter.WriteStartElement ("EditOption", null);
            myXmlTextWriter.WriteString (((int)EditOption).ToString ());
            myXmlTextWriter.WriteEndElement ();
            //Bill Type
            myXmlTextWriter.WriteStartElement ("BillType", null);
            myXmlTextWriter.WriteString (((int)BillType).ToString ());
            myXmlTextWriter.WriteEndElement ();
            myXmlTextWriter.WriteEndElement ();
        }

        /// <summary>
        /// Parses the text and reads from its root element; malformed XML throws XmlException.
        /// </summary>
        public void LoadSerialization (string serialization)
        {
            XmlDocument myDom = new XmlDocument ();
            myDom.LoadXml (serialization);
            LoadSerialization (myDom.DocumentElement); 
        }

        /// <summary>
        /// Each field is set only when its element is present, so missing elements keep the current
        /// values, such as the defaults of a new Bill. A bad GUID, number or enum text throws and
        /// leaves the fields read before it already changed.
        /// </summary>
        public void LoadSerialization (XmlNode node)
        {
            IFormatProvider culture = System.Globalization.CultureInfo.InvariantCulture;
            //ID
            XmlNode subNode = node.SelectSingleNode ("ID");
            if (subNode != null)
            {
                ID = new Guid (subNode.InnerText);
            }
            //Recurrence
            subNode = node.SelectSingleNode ("Recurrence");
            if (subNode != null)
            {
                Recurrence = subNode.InnerText;
            }
            //Payee
            subNode = node.SelectSingleNode ("Payee");
            if (subNode != null)
            {
                Payee = subNode.InnerText;
            }
            //Description
            subNode = node.SelectSingleNode ("Description");
            if (subNode != null)
            {
                Description = subNode.InnerText;
            }           
            //Amount
            subNode = node.SelectSingleNode ("Amount");
            if (subNode != null)
            {
                // Invariant culture matches how Amount was written, so "12.50" reads the same
                // under any current culture.
                Amount = decimal.Parse (subNode.InnerText, culture);
            }           
            //RemainingDay
            subNode = node.SelectSingleNode ("RemainingDay");
            if (subNode != null)
            {
                RemainingDay = int.Parse (subNode.InnerText);
            }
            //paymentOption
            subNode = node.SelectSingleNode ("PaymentOption");
            if (subNode != null)
            {
                PaymentOption = subNode.InnerText;
            }
            //EditOption
            subNode = node.SelectSingleNode ("EditOption");
            if (subNode != null)
            {
                // Enum.Parse accepts the integer text written by GetSerialization as well as
                // member names.
                EditOption = (EditOption)Enum.Parse (typeof (EditOption), subNode.InnerText);
            }
            //BillType
            subNode = node.SelectSingleNode ("BillType");
            if (subNode != null)
            {
                BillType = (BillTypes)Enum.Parse (typeof (BillTypes), subNode.InnerText);
            }
            //DueDate
            subNode = node.SelectSingleNode ("DueDate");
            if (subNode != null)
            {
                DueDate =ObjectHelperClass.ConvertFromUSAToLocalTimeShortDatetime (subNode.InnerText);
            }
        }
    }
}
