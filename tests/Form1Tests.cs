/*
 * Exercises Form1 through its controls and checks two kinds of output: the per-user settings that
 * Interaction stores under App and "TextBoxes", and the files written into a temporary mailbox
 * folder named by MAPI_STORE. The constructor and Dispose clear those settings so that every test
 * starts with nothing saved. Parallel runs are switched off because the tests share those
 * settings, the environment variable and Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Out_of_Office_Changer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
    const string App = "Out of Office Changer";

    public Form1Tests() { ClearSettings(); }

    /// <summary>
    /// This stays null until NewStore runs, so Dispose deletes a folder only for tests that created
    /// one.
    /// </summary>
    string store;

    public void Dispose()
    {
        ClearSettings();
        if (store != null) Directory.Delete(store, true);
    }

    static void ClearSettings()
    {
        // DeleteSetting throws ArgumentException when the section does not exist, which is the
        // normal case before anything has been saved.
        try { Interaction.DeleteSetting(App); } catch (ArgumentException) { }
    }

    /// <summary>
    /// The "unsaved" default tells a key that was never written apart from one deliberately saved
    /// as empty, which the clear-server test relies on.
    /// </summary>
    static string Saved(string key) => Interaction.GetSetting(App, "TextBoxes", key, "unsaved");

    // A fresh mailbox store for the MAPI stand-in, holding MAIL01/jdoe; returns that mailbox.
    string NewStore()
    {
        // The random folder name keeps each run apart from earlier leftovers.
        store = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string mailbox = Directory.CreateDirectory(Path.Combine(store, "MAIL01", "jdoe")).FullName;
        // The variable is process-wide and keeps its value after this test, so any test that
        // inspects files calls NewStore first.
        Environment.SetEnvironmentVariable("MAPI_STORE", store);
        return mailbox;
    }

    static Form1 OpenOnMailbox(string mailbox, string message)
    {
        var form = Open();
        form.ComboBox2.Text = "MAIL01";
        // The name is added as an item before it is selected by text, as though it came from the
        // filled list.
        form.ComboBox1.Items.Add(mailbox);
        form.ComboBox1.Text = mailbox;
        form.textOOO.Text = message;
        return form;
    }

    static Form1 Open()
    {
        var form = new Form1();
        form.Show();
        // Show raises Load; DoEvents then handles pending messages so the form has settled before
        // the test asserts anything.
        Application.DoEvents();
        return form;
    }

    // Clicks the button and closes the message box that the click shows; returns its title.
    static string ClickAndCloseBox(Form1 form, Button button)
    {
        string title = null;
        // A Windows Forms timer ticks on the UI thread, so it can still fire while PerformClick is
        // blocked inside the box's modal loop. If no box ever appears, each tick returns early,
        // the timer runs until Dispose, and the method returns null.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // The first open form other than the one under test is taken to be the box, and its
            // Text is its title.
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (box == null) return;
            title = box.Text;
            box.Close();
            timer.Stop();
        };
        timer.Start();
        button.PerformClick();
        timer.Dispose();
        return title;
    }

    [Fact]
    public void StartShowsSavedServerAndDomainWithImageAndIcon()
    {
        Interaction.SaveSetting(App, "TextBoxes", "Server", "MAIL01");
        Interaction.SaveSetting(App, "TextBoxes", "DomainName", "brinolor.example");
        using (var form = Open())
        {
            Assert.Equal("Altavo.tech Out of Office changer", form.Text);
            Assert.Equal("MAIL01", form.ComboBox2.Text);
            Assert.Equal("brinolor.example", form.textDomain.Text);
            Assert.NotNull(form.BackgroundImage);
            Assert.Equal(1, form.Icon.Width);
        }
    }

    [Fact]
    public void ClearSavedServerEmptiesServerAndSavesDomainUnticked()
    {
        Interaction.SaveSetting(App, "TextBoxes", "Server", "MAIL01");
        using (var form = Open())
        {
            form.textDomain.Text = "brinolor.example";
            // With the box unticked, Button2 still saves the domain and blanks the saved server.
            form.CheckBox2.Checked = false;
            form.Button2.PerformClick();
            Assert.Equal("", form.ComboBox2.Text);
            Assert.Equal("", Saved("Server"));
            Assert.Equal("brinolor.example", Saved("DomainName"));
        }
    }

    [Fact]
    public void ExitSavesOnlyTickedValuesAndCloses()
    {
        using (var form = Open())
        {
            form.ComboBox2.Text = "MAIL01";
            form.textDomain.Text = "brinolor.example";
            form.CheckBox1.Checked = true;
            // Only CheckBox1 is ticked, so Exit saves the server but not the domain.
            form.Button1.PerformClick();
            Assert.Equal("MAIL01", Saved("Server"));
            Assert.Equal("unsaved", Saved("DomainName"));
            Assert.False(form.Visible);
        }
    }

    [Fact]
    public void PopulateListFillsMailboxesAndServersFromDirectory()
    {
        Interaction.SaveSetting(App, "TextBoxes", "Server", "MAIL01");
        using (var form = Open())
        {
            form.textDomain.Text = "localhost:3890";
            // Null here means no message box appeared during the click.
            Assert.Null(ClickAndCloseBox(form, form.Button3));
            Assert.Equal(new[] { "jdoe", "msmith" }, form.ComboBox1.Items.Cast<string>().OrderBy(n => n));
            // The saved server is listed first. The rest are sorted before comparing because the
            // lookup does not fix their order, and MAIL01 therefore appears twice.
            Assert.Equal("MAIL01", form.ComboBox2.Items[0]);
            Assert.Equal(new[] { "MAIL01", "WKS01" }, form.ComboBox2.Items.Cast<string>().Skip(1).OrderBy(n => n));
            Assert.Equal(form.ComboBox1.Items[0], form.ComboBox1.Text);
            Assert.Equal("MAIL01", form.ComboBox2.Text);
        }
    }

    [Fact]
    public void PopulateListWithUnsearchableDomainShowsErrorAndKeepsServers()
    {
        using (var form = Open())
        {
            form.ComboBox2.Items.Add("MAIL01");
            form.textDomain.Text = "";
            // An empty domain leads to the error box, and the server list the test added stays as
            // it was.
            Assert.Equal("Connection error", ClickAndCloseBox(form, form.Button3));
            Assert.Empty(form.ComboBox1.Items);
            Assert.Equal(new object[] { "MAIL01" }, form.ComboBox2.Items.Cast<object>());
        }
    }

    [Fact]
    public void SetTurnsReplyOnAndSavesOnlyTickedServer()
    {
        string mailbox = NewStore();
        using (var form = OpenOnMailbox("jdoe", "Back on Monday."))
        {
            form.CheckBox1.Checked = true;
            Assert.Equal("Updated", ClickAndCloseBox(form, form.buttonGo));
            // The reply state is stored as "True" or "False", separately from the message text.
            Assert.Equal("True", File.ReadAllText(Path.Combine(mailbox, "OutOfOffice.txt")));
            Assert.Equal("Back on Monday.", File.ReadAllText(Path.Combine(mailbox, "OutOfOfficeText.txt")));
            Assert.Equal("", form.textOOO.Text);
            Assert.Equal("MAIL01", Saved("Server"));
            Assert.Equal("unsaved", Saved("DomainName"));
        }
    }

    [Fact]
    public void SetOnUnknownMailboxShowsErrorAndStoresAndSavesNothing()
    {
        NewStore();
        using (var form = OpenOnMailbox("nobody", "Back on Monday."))
        {
            form.CheckBox1.Checked = true;
            form.CheckBox2.Checked = true;
            Assert.Equal("Connection error", ClickAndCloseBox(form, form.buttonGo));
            // Searching every subfolder shows that the failed call wrote no file at all.
            Assert.Empty(Directory.GetFiles(store, "*", SearchOption.AllDirectories));
            Assert.Equal("unsaved", Saved("Server"));
            Assert.Equal("unsaved", Saved("DomainName"));
        }
    }

    [Fact]
    public void UnsetAfterSetTurnsReplyOffAndKeepsText()
    {
        string mailbox = NewStore();
        using (var form = OpenOnMailbox("jdoe", "Back on Monday."))
        {
            Assert.Equal("Updated", ClickAndCloseBox(form, form.buttonGo));
            // Disabling rewrites only the flag file; the text from the earlier set is kept.
            Assert.Equal("Updated", ClickAndCloseBox(form, form.btnDisable));
            Assert.Equal("False", File.ReadAllText(Path.Combine(mailbox, "OutOfOffice.txt")));
            Assert.Equal("Back on Monday.", File.ReadAllText(Path.Combine(mailbox, "OutOfOfficeText.txt")));
        }
    }
}
