/*
 * Holds one application message: its type, text and a version number, which start as message of
 * the day, empty text and -1. ApplicationMessages is a plain list of them.
 */
using System;
using System.Collections.Generic;

namespace CommonLibrary
{
    public class ApplicationMessage
    {
        public ApplicationMessage()
        {
            AppMessageType = ApplicationMessageType.MessageOfDay;
            Messsages = String.Empty;
            ApplicationVersion = -1;
        }

        public ApplicationMessageType AppMessageType
        {
            set;
            get;
        }

        public string Messsages
        {
            set;
            get;
        }

        public int ApplicationVersion
        {
            set;
            get;
        }



    }

    public class ApplicationMessages : List<ApplicationMessage> { }
}
