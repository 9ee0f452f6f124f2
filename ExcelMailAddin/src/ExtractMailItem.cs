/*
 * Holds the fields extracted from one mail item, all kept as strings, plus separate lists of
 * recipient names and recipient addresses.
 */
using System.Collections.Generic;

namespace ExcelMailAddin
{
    public class ExtractMailItem
    {
        public string FromAddress;       
        public string ToAddress;
        public string CCAddress;
        public string BCCAddress;
        public string Subject;
        public string Body;
        public string Attachments;
       
        
        public string ReceivedTime;
        public string Name;
        public List<string> RecipientNames;
        public List<string> RecipientAddresses;
        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them straight away.
        /// </summary>
        public ExtractMailItem()
        {
            RecipientNames = new List<string>();
            RecipientAddresses = new List<string>();
        }
       
    }
}
