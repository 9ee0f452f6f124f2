// Stand-in for Outlook as NetOffice's OutlookApi wraps it (Outlook is a host program and is not rebuilt).
// A mail store is one XML file of this stand-in's own format standing in for a .pst. The default store
// lies at $OUTLOOK_STORE, else ~/Outlook/Outlook.pst, and has the folders Outbox and Sent Items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace NetOffice.OutlookApi
{
    public class Application : COMObject
    {
        private readonly NameSpace session = new NameSpace();

        public NameSpace Session { get { return session; } }

        /// <summary>
        /// Ignores type and always returns the single session, whereas Outlook expects "MAPI" here.
        /// </summary>
        public NameSpace GetNamespace(string type) { return session; }

        /// <summary>
        /// Always returns a MailItem whatever itemType says, unlike Outlook, which creates an item
        /// of the requested type.
        /// </summary>
        public object CreateItem(Enums.OlItemType itemType) { return new MailItem(session); }

        /// <summary>
        /// Does nothing, whereas Outlook's Quit closes the program.
        /// </summary>
        public void Quit() { }
    }

    public class NameSpace : COMObject
    {
        public static string DefaultStorePath
        {
            get
            {
                return Environment.GetEnvironmentVariable("OUTLOOK_STORE")
                    ?? Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Outlook"), "Outlook.pst");
            }
        }

        public readonly Stores Stores = new Stores();

        public NameSpace()
        {
            Stores.Open(DefaultStorePath, "Outbox", "Sent Items");
        }

        public Accounts Accounts { get { return new Accounts(); } }

        public void AddStore(object store) { Stores.Open((string)store); }

        public Recipient CreateRecipient(string name) { return new Recipient { Name = name, Address = name }; }

        // Moves the Outbox items whose delivery time has come into Sent Items.
        public void SendAndReceive(bool showProgressDialog)
        {
            // No mail is transmitted and showProgressDialog is ignored, unlike Outlook, which
            // performs send and receive for the profile's accounts.
            Store store = Stores[1];
            MAPIFolder outbox = store.Root.Folders["Outbox"], sent = store.Root.Folders["Sent Items"];
            foreach (MailItem item in new List<MailItem>(outbox.Items.List))
            {
                if (item.DeferredDeliveryTime > DateTime.Now) continue;
                item.ReceivedTime = DateTime.Now;
                outbox.Items.List.Remove(item);
                sent.Items.List.Add(item);
            }
            store.Save();
        }
    }

    public class Stores : COMObject, IEnumerable
    {
        internal readonly List<Store> List = new List<Store>();

        public int Count { get { return List.Count; } }
        public Store this[object index] { get { return List[Convert.ToInt32(index) - 1]; } }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }

        internal Store Open(string path, params string[] folders)
        {
            Store store = new Store(path, folders);
            List.Add(store);
            return store;
        }
    }

    public class Store : COMObject
    {
        public readonly string FilePath;
        internal readonly MAPIFolder Root;

        internal Store(string path, string[] folders)
        {
            FilePath = Path.GetFullPath(path);
            Root = new MAPIFolder { Name = Path.GetFileNameWithoutExtension(path) };
            if (File.Exists(FilePath))
            {
                using (Stream stream = File.OpenRead(FilePath))
                {
                    Root.Load((FolderData)new XmlSerializer(typeof(FolderData)).Deserialize(stream));
                }
            }
            foreach (string name in folders)
            {
                if (Root.Folders[name] == null) Root.Folders.Add(name);
            }
        }

        public MAPIFolder GetRootFolder() { return Root; }

        internal void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (Stream stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(FolderData)).Serialize(stream, Root.Data());
            }
        }
    }

    public class MAPIFolder : COMObject
    {
        public string Name;
        public readonly Items Items = new Items();
        public readonly Folders Folders = new Folders();

        internal void Load(FolderData data)
        {
            foreach (MailData mail in data.Mails) Items.List.Add(new MailItem(mail));
            foreach (FolderData sub in data.Folders) Folders.Add(sub.Name).Load(sub);
        }

        internal FolderData Data()
        {
            FolderData data = new FolderData { Name = Name };
            foreach (MailItem item in Items.List) data.Mails.Add(item.Data);
            foreach (MAPIFolder folder in Folders) data.Folders.Add(folder.Data());
            return data;
        }
    }

    public class Folders : COMObject, IEnumerable
    {
        internal readonly List<MAPIFolder> List = new List<MAPIFolder>();
        public int Count { get { return List.Count; } }

        public MAPIFolder this[object index]
        {
            get { return index is string ? List.Find(f => f.Name == (string)index) : List[Convert.ToInt32(index) - 1]; }
        }

        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }

        public MAPIFolder Add(string name, object type = null)
        {
            MAPIFolder folder = new MAPIFolder { Name = name };
            List.Add(folder);
            return folder;
        }
    }

    public class Items : COMObject, IEnumerable
    {
        internal readonly List<MailItem> List = new List<MailItem>();

        public int Count { get { return List.Count; } }
        public object this[object index] { get { return List[Convert.ToInt32(index) - 1]; } }
        public IEnumerator GetEnumerator() { return new List<MailItem>(List).GetEnumerator(); }
    }

    public class MailItem : COMObject
    {
        internal readonly MailData Data;
        private readonly NameSpace session;

        internal MailItem(NameSpace session)
        {
            this.session = session;
            Data = new MailData();
        }

        internal MailItem(MailData data) { Data = data; }

        public string To { get { return Data.To; } set { Data.To = value; } }
        public string CC { get { return Data.CC; } set { Data.CC = value; } }
        public string BCC { get { return Data.BCC; } set { Data.BCC = value; } }
        public string Subject { get { return Data.Subject; } set { Data.Subject = value; } }
        public string Body { get { return Data.Body; } set { Data.Body = value; } }
        public string HTMLBody { get { return Data.HTMLBody; } set { Data.HTMLBody = value; } }
        public Enums.OlBodyFormat BodyFormat { get { return Data.BodyFormat; } set { Data.BodyFormat = value; } }
        public Enums.OlImportance Importance { get { return Data.Importance; } set { Data.Importance = value; } }
        public bool ReadReceiptRequested { get { return Data.ReadReceiptRequested; } set { Data.ReadReceiptRequested = value; } }
        public int InternetCodepage { get { return Data.InternetCodepage; } set { Data.InternetCodepage = value; } }
        public DateTime DeferredDeliveryTime { get { return Data.DeferredDeliveryTime; } set { Data.DeferredDeliveryTime = value; } }
        public DateTime ReceivedTime { get { return Data.ReceivedTime; } set { Data.ReceivedTime = value; } }
        public string SenderEmailAddress { get { return Data.SenderEmailAddress; } set { Data.SenderEmailAddress = value; } }
        public string SenderName { get { return Data.SenderName; } set { Data.SenderName = value; } }
        /// <summary>
        /// Fixed to SMTP, whereas Outlook reports EX for Exchange senders.
        /// </summary>
        public string SenderEmailType { get { return "SMTP"; } }
        public Recipients ReplyRecipients { get { return new Recipients(Data.ReplyRecipients); } }
        public Attachments Attachments { get { return new Attachments(Data); } }
        public UserProperties UserProperties { get { return new UserProperties(Data); } }

        /// <summary>
        /// A fresh list split from To, CC and BCC, so Add on it leaves the item unchanged, unlike
        /// Outlook, where added recipients belong to the item.
        /// </summary>
        public Recipients Recipients
        {
            get
            {
                List<string> all = new List<string>();
                foreach (string list in new[] { To, CC, BCC })
                    if (!string.IsNullOrEmpty(list)) all.AddRange(list.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries));
                return new Recipients(all);
            }
        }

        public Account SendUsingAccount
        {
            get { return new Account { SmtpAddress = Data.SenderEmailAddress }; }
            set { Data.SenderEmailAddress = value == null ? null : value.SmtpAddress; }
        }

        /// <summary>
        /// Shows nothing, unlike Outlook, which opens the item in a window.
        /// </summary>
        public void Display(object modal = null) { }

        // Puts the item into the default store's Outbox.
        public void Send()
        {
            Store store = session.Stores[1];
            store.Root.Folders["Outbox"].Items.List.Add(this);
            store.Save();
        }
    }

    public class Account : COMObject
    {
        public string SmtpAddress = Environment.UserName + "@localhost";
    }

    public class Accounts : COMObject
    {
        public int Count { get { return 1; } }
        public Account this[object index] { get { return new Account(); } }
    }

    public class Recipients : COMObject, IEnumerable
    {
        private readonly List<string> list;
        internal Recipients(List<string> list) { this.list = list; }
        public int Count { get { return list.Count; } }
        public Recipient this[object index] { get { string a = list[Convert.ToInt32(index) - 1].Trim(); return new Recipient { Name = a, Address = a }; } }
        public Recipient Add(string name) { list.Add(name); return new Recipient { Name = name, Address = name }; }
        public IEnumerator GetEnumerator() { for (int i = 1; i <= list.Count; i++) yield return this[i]; }
    }

    public class Recipient : COMObject
    {
        public string Name;
        public string Address;
        public AddressEntry AddressEntry { get { return new AddressEntry { Address = Address }; } }
    }

    public class AddressEntry : COMObject
    {
        public string Address;
        /// <summary>
        /// Always returns a user, whereas Outlook gives null for entries that are not Exchange
        /// users.
        /// </summary>
        public ExchangeUser GetExchangeUser() { return new ExchangeUser { PrimarySmtpAddress = Address }; }
    }

    public class ExchangeUser : COMObject
    {
        public string PrimarySmtpAddress;
    }

    public class Attachments : COMObject
    {
        private readonly MailData data;
        internal Attachments(MailData data) { this.data = data; }
        public int Count { get { return data.Attachments.Count; } }
        public Attachment this[object index] { get { return new Attachment { FileName = Path.GetFileName(data.Attachments[Convert.ToInt32(index) - 1]), PathName = data.Attachments[Convert.ToInt32(index) - 1] }; } }
        /// <summary>
        /// Stores only the full path and ignores type, position and displayName, whereas Outlook
        /// copies the file's contents into the item.
        /// </summary>
        public Attachment Add(object source, object type = null, object position = null, object displayName = null)
        {
            data.Attachments.Add(Path.GetFullPath((string)source));
            return this[data.Attachments.Count];
        }
    }

    public class Attachment : COMObject
    {
        public string FileName;
        public string PathName;
    }

    public class UserProperties : COMObject
    {
        private readonly MailData data;
        internal UserProperties(MailData data) { this.data = data; }
        public int Count { get { return data.UserProperties.Count; } }
        /// <summary>
        /// Keeps only the name and returns it as a string, ignoring type and the other arguments,
        /// unlike Outlook, which returns a UserProperty object.
        /// </summary>
        public object Add(string name, Enums.OlUserPropertyType type, object addToFolderFields = null, object displayFormat = null)
        {
            data.UserProperties.Add(name);
            return name;
        }
    }

    // The store file's own format.
    public class FolderData
    {
        public string Name;
        public List<MailData> Mails = new List<MailData>();
        public List<FolderData> Folders = new List<FolderData>();
    }

    public class MailData
    {
        public string To, CC, BCC, Subject, Body, HTMLBody, SenderEmailAddress, SenderName;
        public Enums.OlBodyFormat BodyFormat;
        public Enums.OlImportance Importance = Enums.OlImportance.olImportanceNormal;
        public bool ReadReceiptRequested;
        public int InternetCodepage;
        public DateTime DeferredDeliveryTime = new DateTime(4501, 1, 1);
        public DateTime ReceivedTime = new DateTime(4501, 1, 1);
        public List<string> ReplyRecipients = new List<string>();
        public List<string> Attachments = new List<string>();
        public List<string> UserProperties = new List<string>();
    }
}

namespace NetOffice.OutlookApi.Enums
{
    public enum OlItemType { olMailItem = 0 }
    public enum OlImportance { olImportanceLow = 0, olImportanceNormal = 1, olImportanceHigh = 2 }
    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }
    public enum OlUserPropertyType { olText = 1 }
}
