/*
 * Keeps named categories and their XML form. Each MyCategory has a generated ID, a name and an
 * edit mark. MyCategoires adds names without duplicating live ones and marks entries for deletion
 * instead of removing them. It writes or reads the whole list as a CategoryList element holding
 * one CategoryDetails element per category, and each category writes and reads its own element.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace CommonLibrary
{
    [Serializable]
    public class MyCategory
    {
        /// <summary>
        /// Each new category gets a fresh Guid and is marked New; LoadSerialization later
        /// overwrites the ID when the XML holds one.
        /// </summary>
        public MyCategory()
        {
            ID = Guid.NewGuid();
            Name = string.Empty;
            MyEditOption = EditOption.New;
        }

        public MyCategory(string name)
            : this()
        {
            Name = name;
        }

        public Guid ID { get; set; }
        public string Name { get; set; }
        public EditOption MyEditOption { get; set; }


        /// <summary>
        /// Reads only the root element's ID, Name and EditOption children. Any child that is
        /// missing leaves the current value; with XmlResolver null, no external DTD or entity is
        /// fetched while parsing.
        /// </summary>
        public void LoadSerialization(string serialization)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(serialization);
            LoadSerialization(xDoc.DocumentElement);
        }

        private void LoadSerialization(XmlNode node)
        {
            IFormatProvider ifp = CultureInfo.InvariantCulture;
            XmlNode xmlData = node.SelectSingleNode("ID");


            if (xmlData != null)
            {
                // The Guid constructor throws FormatException when the stored text is not a Guid.
                this.ID = new System.Guid(xmlData.InnerText);

            }

            xmlData = node.SelectSingleNode("Name");
            if (xmlData != null)
            {
                this.Name = xmlData.InnerText;
            }

            xmlData = node.SelectSingleNode("EditOption");
            if (xmlData != null)
            {
                // EditOption is stored by member name; Enum.Parse here is case-sensitive and
                // throws on a name it does not know.
                this.MyEditOption = (EditOption)Enum.Parse(typeof(EditOption), xmlData.InnerText);
            }
        }

        /// <summary>
        /// Writes this category alone as indented text without an XML declaration.
        /// </summary>
        public string GetSerialization()
        {
            StringBuilder sb = new StringBuilder();

            System.Xml.XmlWriter oWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            this.GetSerialization(oWriter);
            oWriter.Flush();
            oWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Writes into an open writer so the list can place many categories under its own root; a
        /// null Name is written as empty text.
        /// </summary>
        public void GetSerialization(System.Xml.XmlWriter oWriter)
        {
            oWriter.WriteStartElement("CategoryDetails");

            oWriter.WriteStartElement("ID");
            oWriter.WriteString(this.ID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Name");
            oWriter.WriteString(this.Name != null ? this.Name : String.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("EditOption");
            oWriter.WriteString(MyEditOption.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteEndElement();

        }
    }

    [Serializable]
    public class MyCategoires : List<MyCategory>
    {
        public MyCategoires()
        {
        }

        /// <summary>
        /// Marks only the first entry whose name matches ignoring case, even if that entry is
        /// already marked Delete; no entry is removed from the list.
        /// </summary>
        public void SetDeleteFlag(string name)
        {
            foreach (MyCategory cat in this)
            {
                if (cat.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    cat.MyEditOption = EditOption.Delete;
                    break;
                }
            }
        }

        /// <summary>
        /// Appends a new category and returns true unless a matching name, ignoring case, exists
        /// that is not marked Delete. A deleted "Food" does not block adding "food", so the list
        /// can then hold both entries.
        /// </summary>
        public bool AddNewCategory(string name)
        {
            bool isNew = true;

            foreach (MyCategory cat in this)
            {
                if (cat.Name.Equals(name, StringComparison.OrdinalIgnoreCase) && cat.MyEditOption!=EditOption.Delete)
                {
                    isNew = false;
                }
            }

            if (isNew)
            {
                MyCategory mcat = new MyCategory(name);
                this.Add(mcat);
            }

            return isNew;

        }

        /// <summary>
        /// Marks every entry Delete while leaving all of them in the list.
        /// </summary>
        public void ResetAllRecordToDelete()
        {
            foreach (MyCategory cat in this)
            {
                cat.MyEditOption = EditOption.Delete;
            }
        }

        /// <summary>
        /// The CategoryList root holds one CategoryDetails element per entry, in list order; an
        /// empty list gives just the empty root.
        /// </summary>
        public string GetSerialization()
        {
            StringBuilder sb = new StringBuilder();
            System.Xml.XmlWriter oWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            oWriter.WriteStartElement("CategoryList");

            foreach (MyCategory acategory in this)
            {
                acategory.GetSerialization(oWriter);
            }

            oWriter.WriteEndElement();
            oWriter.Flush();
            oWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Appends to the current entries without clearing them. The root's name is not checked,
        /// and each child element is re-parsed on its own as one category.
        /// </summary>
        public void LoadSerialization(String sXML)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(sXML);

            XmlNode root = xDoc.DocumentElement;
            foreach (XmlNode node in root.ChildNodes)
            {
                MyCategory acategory = new MyCategory();
                acategory.LoadSerialization(node.OuterXml);
                this.Add(acategory);
            }
        }
    }
}
