/*
 * Defines a user's e-mail templates and the request and response objects that save, list, fetch
 * and delete them, all converted to XML through ObjectHelperClass. Unlike EmailMessage, Template's
 * internal writer emits only its child fields, never its own element, so each caller supplies the
 * wrapper. The public GetSerialization makes Template the root, while TempateList and
 * EmailTemplateInput write a Template element around each call. TempateList loads from an already
 * parsed node, so GetTemplateOutput parses the string first and hands over the root.
 */
using System.Collections.Generic;
using System.Xml;

namespace CommonLibrary
{
    /// <summary>
    /// An e-mail template of a user.
    /// </summary>
    public class Template
    {
        public Template()
        {
            // ID starts at -1 and UserID at 0.
            ID = -1;
            Name = string.Empty;
            Subject = string.Empty;
            Body = string.Empty;
        }

        public int ID { get; set; }
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        public string GetSerialization()
        {
            // Passing the XmlWriter overload as the callback writes the fields directly under the
            // Template root.
            return ObjectHelperClass.WriteXml("Template", GetSerialization);
        }

        /// <summary>
        /// Writes no start or end element, so a caller that forgets to open one puts these fields
        /// straight into its parent.
        /// </summary>
        internal void GetSerialization(XmlWriter w)
        {
            w.WriteElementString("ID", ID.ToString());
            w.WriteElementString("UserID", UserID.ToString());
            w.WriteElementString("Name", Name ?? string.Empty);
            w.WriteElementString("Subject", Subject ?? string.Empty);
            w.WriteElementString("Body", Body ?? string.Empty);
        }

        public void LoadSerialization(string sXML)
        {
            LoadSerialization(ObjectHelperClass.LoadXml(sXML));
        }

        internal void LoadSerialization(XmlNode node)
        {
            // Each ReadText call gets the current value as its fallback, and the ID strings are
            // parsed back to int, so non-numeric text throws FormatException.
            ID = int.Parse(ObjectHelperClass.ReadText(node, "ID", ID.ToString()));
            UserID = int.Parse(ObjectHelperClass.ReadText(node, "UserID", UserID.ToString()));
            Name = ObjectHelperClass.ReadText(node, "Name", Name);
            Subject = ObjectHelperClass.ReadText(node, "Subject", Subject);
            Body = ObjectHelperClass.ReadText(node, "Body", Body);
        }
    }

    public class TempateList : List<Template>
    {
        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("TemplateList", w =>
            {
                foreach (Template item in this)
                {
                    w.WriteStartElement("Template");
                    item.GetSerialization(w);
                    w.WriteEndElement();
                }
            });
        }

        /// <summary>
        /// Takes a parsed node rather than a string. Each child becomes a new Template appended to
        /// the existing entries.
        /// </summary>
        public void LoadSerialization(XmlNode root)
        {
            foreach (XmlNode node in root.ChildNodes)
            {
                Template item = new Template();
                item.LoadSerialization(node);
                Add(item);
            }
        }
    }

    /// <summary>
    /// Input of a template save: the template and the key.
    /// </summary>
    public class EmailTemplateInput
    {
        public EmailTemplateInput()
        {
            EmailTemplate = new Template();
        }

        public Template EmailTemplate { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("EmailTemplateInput", w =>
            {
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
                w.WriteStartElement("Template");
                EmailTemplate.GetSerialization(w);
                w.WriteEndElement();
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
            EmailTemplate.LoadSerialization(node.SelectSingleNode("Template"));
        }
    }

    /// <summary>
    /// Output of a template save: the ID the template was stored under.
    /// </summary>
    public class EmailTemplateOuput
    {
        public int TempateID { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("EmailTemplateOutput", w => w.WriteElementString("TemplateID", TempateID.ToString()));
        }

        public void LoadSerialization(string sXML)
        {
            // A missing TemplateID element gives -1.
            TempateID = int.Parse(ObjectHelperClass.ReadText(ObjectHelperClass.LoadXml(sXML), "TemplateID", "-1"));
        }
    }

    /// <summary>
    /// Input of the template list: whether the asker is an administrator, and the key.
    /// </summary>
    public class GetTemplateInput
    {
        public bool IsAdmin { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("GetTemplateInput", w =>
            {
                // The flag is written as "1" or "0". On reading, only the exact text "1" gives
                // true, so "true" or "True" reads as false.
                w.WriteElementString("IsAdmin", IsAdmin ? "1" : "0");
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            IsAdmin = ObjectHelperClass.ReadText(node, "IsAdmin", "0") == "1";
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
        }
    }

    /// <summary>
    /// Output of the template list.
    /// </summary>
    public class GetTemplateOutput
    {
        public GetTemplateOutput()
        {
            Tempates = new TempateList();
        }

        public TempateList Tempates { get; set; }

        public string GetSerialization()
        {
            // The output has no root of its own: the string is the TemplateList document itself.
            return Tempates.GetSerialization();
        }

        public void LoadSerialization(string sXML)
        {
            // The parsed root is the TemplateList element, whose Template children become appended
            // items.
            Tempates.LoadSerialization(ObjectHelperClass.LoadXml(sXML));
        }
    }

    /// <summary>
    /// Names one template, for reading or deleting it.
    /// </summary>
    public class DeleteTemplateInput
    {
        public int TempateID { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            // The root is TemplateInput, matching the class's use for both reading and deleting a
            // template.
            return ObjectHelperClass.WriteXml("TemplateInput", w =>
            {
                w.WriteElementString("TemplateID", TempateID.ToString());
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            // A missing TemplateID element gives -1, whatever the value was before.
            TempateID = int.Parse(ObjectHelperClass.ReadText(node, "TemplateID", "-1"));
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
        }
    }
}
