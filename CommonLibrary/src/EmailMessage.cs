/*
 * Models stored e-mail messages and the requests that save, list and delete them, each converted
 * to and from an XML string. EmailMessage writes its own EmailMessage element into a writer its
 * caller supplies, so EmailMessages and SaveEmailMessageInputParam can nest it inside roots built
 * by ObjectHelperClass.WriteXml. Loading runs the other way: LoadXml parses the string, and each
 * object reads its fields by element name through ReadText, passing its current value as the
 * fallback argument.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CommonLibrary
{
    /// <summary>
    /// An e-mail message kept by the service.
    /// </summary>
    public class EmailMessage
    {
        public EmailMessage()
        {
            // Strings start empty rather than null, and the ID starts at -1.
            ID = -1;
            To = string.Empty;
            Subject = string.Empty;
            Body = string.Empty;
            CreateDate = DateTime.Now;
        }

        public int ID { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime CreateDate { get; set; }

        internal void GetSerialization(XmlWriter w)
        {
            w.WriteStartElement("EmailMessage");
            w.WriteElementString("ID", ID.ToString());
            w.WriteElementString("To", To ?? string.Empty);
            w.WriteElementString("Subject", Subject ?? string.Empty);
            w.WriteElementString("Body", Body ?? string.Empty);
            w.WriteElementString("CreatedDate", ObjectHelperClass.ConvertToUSALongDateTime(CreateDate));
            w.WriteEndElement();
        }

        internal void LoadSerialization(XmlNode node)
        {
            // The fallback passed to ReadText is the current ID as text, so int.Parse always gets
            // a string; non-numeric element text throws FormatException.
            ID = int.Parse(ObjectHelperClass.ReadText(node, "ID", ID.ToString()));
            To = ObjectHelperClass.ReadText(node, "To", To);
            Subject = ObjectHelperClass.ReadText(node, "Subject", Subject);
            Body = ObjectHelperClass.ReadText(node, "Body", Body);
            XmlNode xn = node.SelectSingleNode("CreatedDate");
            // The date is replaced only when the element exists; otherwise the constructor's
            // DateTime.Now stays.
            if (xn != null) CreateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(xn.InnerText);
        }
    }

    public class EmailMessages : List<EmailMessage>
    {
        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("EmailMessages", w =>
            {
                foreach (EmailMessage item in this) item.GetSerialization(w);
            });
        }

        public void LoadSerialization(string sXML)
        {
            // Each child of the parsed node becomes a fresh EmailMessage, so absent fields start
            // from constructor defaults. Items are appended and existing entries are kept.
            foreach (XmlNode node in ObjectHelperClass.LoadXml(sXML).ChildNodes)
            {
                EmailMessage item = new EmailMessage();
                item.LoadSerialization(node);
                Add(item);
            }
        }
    }

    /// <summary>
    /// Input of a message save: the message and the key.
    /// </summary>
    public class SaveEmailMessageInputParam
    {
        public SaveEmailMessageInputParam()
        {
            // The message is created up front so GetSerialization and LoadSerialization have an
            // object to work on.
            MailMessage = new EmailMessage();
        }

        public EmailMessage MailMessage { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("SaveEmailMessageInput", w =>
            {
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
                MailMessage.GetSerialization(w);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
            // If there is no EmailMessage child, null is passed on and
            // EmailMessage.LoadSerialization throws when it calls members on it.
            MailMessage.LoadSerialization(node.SelectSingleNode("EmailMessage"));
        }
    }

    public class GetEmailMessageInputParam
    {
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("GetEmailMessageInput", w => w.WriteElementString("SecureKey", SecureKey ?? string.Empty));
        }
    }

    /// <summary>
    /// Names the message to delete.
    /// </summary>
    public class DeleteEmailMessageInputParam
    {
        public int ID { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("DeleteEmailMessageInput", w =>
            {
                w.WriteElementString("ID", ID.ToString());
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            // The fallback here is the constant "-1", not the current ID, so a missing ID element
            // always gives -1.
            ID = int.Parse(ObjectHelperClass.ReadText(node, "ID", "-1"));
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
        }
    }
}
