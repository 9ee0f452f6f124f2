// Plain stand-ins for CDO and ADODB (Windows COM libraries), used only by MailSender's port-465 branch:
// they hold the fields and message parts the code sets; there is no SMTP server to hand the message to.
using System;
using System.Collections.Generic;

namespace ADODB
{
    public class Field
    {
        public object Value;
    }

    public class Fields
    {
        private readonly Dictionary<string, Field> fields = new Dictionary<string, Field>();

        public Field this[object name]
        {
            get
            {
                Field field;
                if (!fields.TryGetValue((string)name, out field)) fields[(string)name] = field = new Field();
                return field;
            }
        }

        public void Update() { }
    }
}

namespace CDO
{
    public enum CdoSendUsing { cdoSendUsingPickup = 1, cdoSendUsingPort = 2 }

    public enum CdoProtocolsAuthentication { cdoAnonymous = 0, cdoBasic = 1 }

    public interface Configuration
    {
        ADODB.Fields Fields { get; }
    }

    public class ConfigurationClass : Configuration
    {
        private readonly ADODB.Fields fields = new ADODB.Fields();
        public ADODB.Fields Fields { get { return fields; } }
    }

    public class BodyPart
    {
        public string Charset;
    }

    public class MessageClass
    {
        public Configuration Configuration;
        public readonly ADODB.Fields Fields = new ADODB.Fields();
        public readonly BodyPart BodyPart = new BodyPart();
        public string HTMLBody, TextBody, Subject, From, To, ReplyTo, CC, BCC;
        public readonly List<string> Attachments = new List<string>();

        /// <summary>
        /// Keeps only the URL and ignores the credentials, whereas CDO loads the content and
        /// returns a body part.
        /// </summary>
        public object AddAttachment(string url, string userName, string password)
        {
            Attachments.Add(url);
            return url;
        }

        public void Send()
        {
            // Always throws, so nothing is sent, whereas CDO hands the message to the configured
            // SMTP server.
            throw new NotSupportedException("CDO stand-in: no SMTP server on port 465 here");
        }
    }
}
