// Stand-in for Microsoft Outlook, a host program that cannot run here. It holds only the
// members that the two planning programs call. Send() writes each message as a text file into
// a folder named for the SaveSentMessageFolder it was given (Drafts, Sent Items, Outbox), under
// the mail folder that OUTLOOK_MAIL_DIR names (by default "Mail" in the current directory).
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderOutbox = 4,
        olFolderSentMail = 5,
        olFolderDrafts = 16
    }

    public enum OlItemType
    {
        olMailItem = 0
    }

    public interface _Application
    {
        _NameSpace GetNamespace(string Type);
        object CreateItem(OlItemType ItemType);
    }

    [ComImport, Guid("00063001-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        public _NameSpace GetNamespace(string Type)
        {
            return new _NameSpace();
        }

        public object CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }

    public class _NameSpace
    {
        public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
        {
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            switch (FolderType)
            {
                case OlDefaultFolders.olFolderDrafts:
                    return new MAPIFolder("Drafts");
                case OlDefaultFolders.olFolderOutbox:
                    return new MAPIFolder("Outbox");
                default:
                    return new MAPIFolder("Sent Items");
            }
        }
    }

    public class MAPIFolder
    {
        public MAPIFolder(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class _MailItem
    {
        private static int sent;

        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public MAPIFolder SaveSentMessageFolder { get; set; }

        public void Send()
        {
            string root = Environment.GetEnvironmentVariable("OUTLOOK_MAIL_DIR");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Directory.GetCurrentDirectory(), "Mail");
            string folder = Path.Combine(root, SaveSentMessageFolder == null ? "Sent Items" : SaveSentMessageFolder.Name);
            Directory.CreateDirectory(folder);
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + (++sent) + ".txt";
            File.WriteAllText(Path.Combine(folder, name),
                "To: " + To + Environment.NewLine + "Subject: " + Subject + Environment.NewLine + Environment.NewLine + Body);
        }
    }

    public class MailItem : _MailItem
    {
    }
}
