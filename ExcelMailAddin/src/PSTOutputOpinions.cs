/*
 * Public boolean flags, all false until set, named after the mail fields that ExtractMailItem
 * holds.
 */
namespace ExcelMailAddin
{
     public class PSTOutputOpinions
    {
        public bool needSenderEmailAddress;
        public bool needTo;
        public bool needCC;
        public bool needBCC;
        public bool needSubject;
        public bool needBody;
        public bool needAttachments;
        public bool needReceivedTime;
        public bool needRecipients;
    }
}
