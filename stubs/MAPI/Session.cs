// Stand-in for CDO's MAPI.Session and the Exchange server behind it. Interaction.CreateObject
// ("MAPI.Session") finds this class by its full name when MAPI.dll lies beside the program.
// Each server's mailboxes are folders in the store folder that MAPI_STORE names:
// <store>/<server>/<mailbox>. A mailbox's reply text and on/off state are kept in files there.
using System;
using System.IO;

namespace MAPI
{
    public class Session
    {
        private string mailboxFolder;

        // Only ProfileInfo is used: the server, a line feed, then the mailbox name.
        public void Logon(string ProfileName, string ProfilePassword, bool ShowDialog, bool NewSession,
            int ParentWindow, bool NoMail, ref string ProfileInfo)
        {
            string[] parts = ProfileInfo.Split('\n');
            string store = Environment.GetEnvironmentVariable("MAPI_STORE") ?? "";
            string folder = parts.Length == 2 && parts[0] != "" && parts[1] != ""
                ? Path.Combine(store, parts[0], parts[1]) : null;
            if (folder == null || !Directory.Exists(folder))
                throw new InvalidOperationException("The server does not hold a mailbox by that name.");
            mailboxFolder = folder;
        }

        public string OutOfOfficeText
        {
            get
            {
                string file = MailboxFile("OutOfOfficeText.txt");
                return File.Exists(file) ? File.ReadAllText(file) : "";
            }
            set { File.WriteAllText(MailboxFile("OutOfOfficeText.txt"), value); }
        }

        public bool OutOfOffice
        {
            set { File.WriteAllText(MailboxFile("OutOfOffice.txt"), value.ToString()); }
        }

        public void Logoff()
        {
            mailboxFolder = null;
        }

        private string MailboxFile(string name)
        {
            if (mailboxFolder == null)
                throw new InvalidOperationException("The session is not logged on.");
            return Path.Combine(mailboxFolder, name);
        }
    }
}
