/*
 * Sets or clears the Out of Office state of a mailbox through a late-bound MAPI session, and fills
 * the user and server pickers from an LDAP directory search. buttonGo_Click and btnDisable_Click
 * both log on with a profile string built from the server combo (ComboBox2) and the mailbox combo
 * (ComboBox1), change the OutOfOffice property and log off. Button3_Click must run first to fill
 * those lists, but the combos can also be typed into. Server and domain names persist through
 * Interaction.SaveSetting, but only when their check boxes are ticked, and Form1_Load reads them
 * back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Out_of_Office_Changer
{
    public partial class Form1
    {
        [DebuggerNonUserCode()]
        public Form1()
        {
            // The Load handler is attached before InitializeComponent, so Form1_Load runs after
            // every control exists and overwrites the designer's default text.
            Load += Form1_Load;
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// These fields are shared by both MAPI handlers; each handler refills them and resets the
        /// session to null in its finally block.
        /// </summary>
        private object objMAPISession;
        private string strExchangeSvr;
        private string strMailbox;
        private string strOOOMessage;
        private string strMAPI;

        private void buttonGo_Click(object sender, EventArgs e)
        {
            try
            {
                objMAPISession = Interaction.CreateObject("MAPI.Session", "");
                strExchangeSvr = ComboBox2.Text;
                strMailbox = ComboBox1.Text;
                // The logon profile is the server and mailbox joined by a newline, e.g. "SRV1" and
                // "user1" give "SRV1\nuser1".
                strMAPI = strExchangeSvr + "\n" + strMailbox;
                object[] logonArgs = new object[] { "", "", false, true, 0, false, strMAPI };
                // Only the seventh argument is marked for copy-back; if the flag is still set
                // after the call, the possibly updated profile string is read back.
                bool[] copyBack = new bool[] { false, false, false, false, false, false, true };
                NewLateBinding.LateCall(objMAPISession, null, "Logon", logonArgs, null, null, copyBack, true);
                if (copyBack[6])
                    strMAPI = Conversions.ToString(logonArgs[6]);
                strOOOMessage = textOOO.Text;
                // The text is set before OutOfOffice is switched to 1, so the reply is in place
                // when it turns on.
                NewLateBinding.LateSet(objMAPISession, null, "OutOfOfficeText", new object[] { strOOOMessage }, null, null);
                NewLateBinding.LateSet(objMAPISession, null, "OutOfOffice", new object[] { 1 }, null, null);
                strOOOMessage = Conversions.ToString(NewLateBinding.LateGet(objMAPISession, null, "OutOfOfficeText", new object[] {}, null, null, null));
                Interaction.MsgBox("Out of office message updated successfully.", MsgBoxStyle.Information, "Updated");
                textOOO.Text = "";
            }
            catch (Exception ex)
            {
                // Returning here skips the settings below, so names are saved only after a
                // successful update; the finally block still runs first.
                Interaction.MsgBox("Error: " + ex.Message + " Check your credentials", MsgBoxStyle.Critical, "Connection error");
                return;
            }
            finally
            {
                // The null check covers a CreateObject failure, where there is no session to log
                // off.
                if (objMAPISession != null)
                    NewLateBinding.LateCall(objMAPISession, null, "Logoff", new object[] {}, null, null, null, true);
                objMAPISession = null;
            }

            if (CheckBox1.Checked == true)
                Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "Server", ComboBox2.Text);
            if (CheckBox2.Checked == true)
                Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "DomainName", textDomain.Text);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // When nothing is saved, the default "" replaces the designer's text in both controls.
            ComboBox2.Text = Interaction.GetSetting("Out of Office Changer", "TextBoxes", "Server", "");
            textDomain.Text = Interaction.GetSetting("Out of Office Changer", "TextBoxes", "DomainName", "");
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.altavo.example");
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            ComboBox2.Text = "";
            // Only the server name is cleared; the domain name is saved with whatever text the box
            // currently holds.
            Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "Server", ComboBox2.Text);
            Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "DomainName", textDomain.Text);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            if (CheckBox1.Checked == true)
                Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "Server", ComboBox2.Text);
            if (CheckBox2.Checked == true)
                Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "DomainName", textDomain.Text);
            Close();
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected item's display text into Text, which the MAPI handlers read as
            // the mailbox.
            ComboBox1.Text = ComboBox1.GetItemText(ComboBox1.SelectedItem);
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            using System.DirectoryServices.DirectoryEntry oroot = new System.DirectoryServices.DirectoryEntry("LDAP://" + textDomain.Text);
            using System.DirectoryServices.DirectorySearcher userSearcher = new System.DirectoryServices.DirectorySearcher(oroot, "(&(objectCategory=Person)(objectClass=User)(!(userAccountControl:1.2.840.113556.1.4.803:=2))(mail=*))");
            // The filter keeps person/user objects that have a mail attribute and drops those
            // whose userAccountControl has bit 2 set (bitwise-AND matching rule); only
            // sAMAccountName is loaded.
            userSearcher.PropertiesToLoad.Add("sAMAccountName");
            try
            {
                // The list is cleared before the search, so a failed search leaves it empty, and
                // the early return leaves ComboBox2 untouched.
                ComboBox1.Items.Clear();
                using System.DirectoryServices.SearchResultCollection users = userSearcher.FindAll();
                foreach (System.DirectoryServices.SearchResult user in users)
                    ComboBox1.Items.Add(user.Properties["sAMAccountName"][0]);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Error: " + ex.Message + " Check your Internal Domain name", MsgBoxStyle.Critical, "Connection error");
                return;
            }
            using var computerSearcher = new System.DirectoryServices.DirectorySearcher(oroot, "(&(objectCategory=Computer)(objectClass=Computer))");
            computerSearcher.PropertiesToLoad.Add("name");
            try
            {
                ComboBox2.Items.Clear();
                // A saved server is added ahead of the directory results, so the final step below
                // selects it by default.
                if (Interaction.GetSetting("Out of Office Changer", "TextBoxes", "Server", "") != "")
                    ComboBox2.Items.Add(Interaction.GetSetting("Out of Office Changer", "TextBoxes", "Server", ""));
                using System.DirectoryServices.SearchResultCollection computers = computerSearcher.FindAll();
                foreach (System.DirectoryServices.SearchResult computer in computers)
                    ComboBox2.Items.Add(computer.Properties["name"][0]);
            }
            catch (Exception ex)
            {
                // A failed computer search only warns, so the user list already filled stays
                // usable.
                Interaction.MsgBox("Error encountered searching for Computers (Servers): " + ex.Message, MsgBoxStyle.OkOnly);
            }
            // Each combo shows its first item; an empty list keeps its current text.
            if (ComboBox1.Items.Count >= 1)
                ComboBox1.Text = Conversions.ToString(ComboBox1.Items[0]);
            if (ComboBox2.Items.Count >= 1)
                ComboBox2.Text = Conversions.ToString(ComboBox2.Items[0]);
        }

        private void btnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                objMAPISession = Interaction.CreateObject("MAPI.Session", "");
                strExchangeSvr = ComboBox2.Text;
                strMailbox = ComboBox1.Text;
                strMAPI = strExchangeSvr + "\n" + strMailbox;
                object[] logonArgs = new object[] { "", "", false, true, 0, false, strMAPI };
                bool[] copyBack = new bool[] { false, false, false, false, false, false, true };
                NewLateBinding.LateCall(objMAPISession, null, "Logon", logonArgs, null, null, copyBack, true);
                if (copyBack[6])
                    strMAPI = Conversions.ToString(logonArgs[6]);
                // Only OutOfOffice is set to 0; the stored reply text is left as it is.
                NewLateBinding.LateSet(objMAPISession, null, "OutOfOffice", new object[] { 0 }, null, null);
                Interaction.MsgBox("Out of office has been turned off.", MsgBoxStyle.Information, "Updated");
            }
            catch (Exception ex)
            {
                // As in buttonGo_Click, a failure returns before the settings are saved, after the
                // finally block has logged off.
                Interaction.MsgBox("Error: " + ex.Message + " Check your credentials", MsgBoxStyle.Critical, "Connection error");
                return;
            }
            finally
            {
                if (objMAPISession != null)
                    NewLateBinding.LateCall(objMAPISession, null, "Logoff", new object[] {}, null, null, null, true);
                objMAPISession = null;
            }

            if (CheckBox1.Checked == true)
                Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "Server", ComboBox2.Text);
            if (CheckBox2.Checked == true)
                Interaction.SaveSetting("Out of Office Changer", "TextBoxes", "DomainName", textDomain.Text);
        }
    }
}
