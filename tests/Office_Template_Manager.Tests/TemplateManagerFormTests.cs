/*
 * Drives the Templates Manager through the real main window. Each test gets a fresh MainForm with
 * APPDATA pointed at a new temporary folder, clicks the Templates Manager button, and runs its
 * checks from a WinForms timer inside the dialog's modal loop. A second timer finds each other
 * modal form, records its message, and answers it with the next reply queued by Answer. The tests
 * then compare those messages. A failed check is caught, the manager is closed through its cancel
 * button, and the exception is rethrown with its original stack.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Drives the Templates Manager as a user does: opened from the main window, with the template service stand-in.
public class TemplateManagerFormTests : IDisposable
{
    #region Jobs

    [Fact]
    public void OpeningListsDefaultAndTheServicesGroupsAndWritesTheCacheFiles()
    {
        InTemplatesManager(form =>
        {
            // Default comes first, then the service's groups in the order the service returns
            // them.
            Assert.Equal(new[] { "Default", "Sales", "Finance", "Marketing" }, Texts(form));
            Assert.Same(form.ctmTreeView, form.treeView1.Nodes["102"].ContextMenuStrip);
        });
        foreach (string name in new[] { "Templates", "Computers", "Users" })
        {
            // Checked after the manager closes: the files stay in appData until Dispose.
            Assert.Contains("<GroupID>101</GroupID>", Cache(name));
        }
    }

    [Fact]
    public void SelectingDefaultOrAGroupListsItsTemplatesComputersAndUsers()
    {
        InTemplatesManager(form =>
        {
            // Default is the first node, which is also the node with no key.
            form.treeView1.SelectedNode = form.treeView1.Nodes[0];
            Assert.Equal(new[] { "Letter.dotx", "Fax.dotx" }, Shown(form.pnl_TemplatesManager1, "Filename"));
            Assert.False(form.pnl_TemplatesManager1.dataGridView1.Columns[0].Visible);
            Assert.Equal("Document Templates - Default", form.pnl_TemplatesManager1.label3.Text);

            form.treeView1.SelectedNode = form.treeView1.Nodes["101"];
            Assert.Equal(new[] { "Quote.dotx", "Order.dotx" }, Shown(form.pnl_TemplatesManager1, "Filename"));
            Assert.Equal(new[] { "OFFICE-PC1", "OFFICE-PC2", "LAPTOP-01" }, Shown(form.pnl_ComputerManager1, "Name"));
            Assert.Equal(new[] { "anna", "jonas", "maria" }, Shown(UserPanel(form), "Name"));
            Assert.Equal("User Manager - Sales", UserPanel(form).label3.Text);
            // Selecting a group stores its node key in the main window's _GroupID.
            Assert.Equal("101", AppHost.MainWindow._GroupID);
        });
    }

    [Fact]
    public void ShowComputersUsersAndTemplatesInGroupSwitchThePanel()
    {
        InTemplatesManager(form =>
        {
            // Menu items act on the selected node, so the right-click has to select it first.
            RightClick(form, form.treeView1.Nodes["102"]);
            Assert.Same(form.treeView1.Nodes["102"], form.treeView1.SelectedNode);
            Click(form.ctmTreeView, "viewComputersToolStripMenuItem");
            Assert.Equal(new[] { false, true, false }, Visible(form));
            Click(form.ctmTreeView, "showUsersInGroupToolStripMenuItem");
            Assert.Equal(new[] { false, false, true }, Visible(form));
            Click(form.ctmTreeView, "viewTemplatesToolStripMenuItem");
            Assert.Equal(new[] { true, false, false }, Visible(form));
        });
        // Switching panels opens no dialog.
        Assert.Empty(messages);
    }

    [Fact]
    public void CreateGroupAddsTheNodeAndListsItsComputersAndUsersOnceSelected()
    {
        Answer(Name("Support"));
        InTemplatesManager(form =>
        {
            Click(form.treeView1.ContextMenuStrip, "createGroupToolStripMenuItem");
            // Appended after Default and the three groups, so it is at index 4.
            TreeNode node = form.treeView1.Nodes[4];
            Assert.Equal("Support", node.Text);

            // the form rewrites the computers and users from a thread of its own, but on the form's thread
            Thread.Sleep(500);
            // The 500 ms sleep blocks the form's thread, so work posted to that thread has not run
            // yet and the Users cache cannot hold the new id.
            Assert.DoesNotContain(node.Name, Cache("Users"));
            // Pumps messages for up to 200 × 50 ms, about 10 s, until the posted rewrite has put
            // the new id in the Users cache.
            for (int wait = 0; wait < 200 && !Cache("Users").Contains(node.Name); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            form.treeView1.SelectedNode = node;
            // The stub's CreateGroup copies computers and users into the new group but not
            // templates.
            Assert.Empty(Shown(form.pnl_TemplatesManager1, "Filename"));
            // The stub copies one row per distinct name. The same three computers and users
            // therefore appear once each, even though other groups hold them too.
            Assert.Equal(new[] { "OFFICE-PC1", "OFFICE-PC2", "LAPTOP-01" }, Shown(form.pnl_ComputerManager1, "Name"));
            Assert.Equal(new[] { "anna", "jonas", "maria" }, Shown(UserPanel(form), "Name"));
        });
        // NewGroupForm has no msgbox_text field, so its caption is what gets recorded.
        Assert.Equal(new[] { "New Group" }, messages);
    }

    [Fact]
    public void EditGroupRenamesAndDeleteGroupRemovesTheNodeAndTheServicesGroup()
    {
        // The replies, in order: the rename dialog, OK to the success message, Yes to the delete
        // question, and OK to the second success message.
        Answer(Name("Key Accounts"), Ok, Yes, Ok);
        InTemplatesManager(form =>
        {
            RightClick(form, form.treeView1.Nodes["101"]);
            Click(form.ctmTreeView, "editGroupToolStripMenuItem");
            Assert.Equal("Key Accounts", form.treeView1.Nodes["101"].Text);

            RightClick(form, form.treeView1.Nodes["102"]);
            Click(form.ctmTreeView, "deleteGroupToolStripMenuItem");
            Assert.Equal(new[] { "Default", "Key Accounts", "Marketing" }, Texts(form));
        });
        // Reads the service's own state after the manager has closed. The stub ignores the empty
        // credentials.
        DataSet service = AppHost.MainWindow.DOCTemp.GetGroupDetails("", "", "");
        Assert.Equal(new[] { "Key Accounts", "Marketing" }, service.Tables["Groups"].Rows.Cast<DataRow>().Select(row => row["Name"].ToString()));
        foreach (string table in new[] { "Templates", "Computers", "Users" })
        {
            // Deleting a group also removes its rows from all three tables.
            Assert.Empty(service.Tables[table].Select("GroupID = '102'"));
        }
        Assert.Equal(new[] { "Edit Group", "Group was renamed successfully.", "Are you sure you wish to delete this group?", "Group was deleted successfully." }, messages);
    }

    [Fact]
    public void RefreshGroupsFromEitherMenuRebuildsTheTreeFromTheService()
    {
        InTemplatesManager(form =>
        {
            // Changes the service and the tree behind the form's back. Both refreshes must rebuild
            // the tree from the service, not from what the tree already shows.
            AppHost.MainWindow.DOCTemp.UpdateGroupDetails("", "", "", "Purchasing", "103");
            form.treeView1.Nodes["101"].Remove();
            Click(form.treeView1.ContextMenuStrip, "refreshGroupsToolStripMenuItem");
            Assert.Equal(new[] { "Default", "Sales", "Finance", "Purchasing" }, Texts(form));

            AppHost.MainWindow.DOCTemp.DeleteGroupDetails("", "", "", "101");
            Click(form.ctmTreeView, "synchronizeGroupsToolStripMenuItem");
            Assert.Equal(new[] { "Default", "Finance", "Purchasing" }, Texts(form));
        });
        // The refresh also rewrote the Templates cache without group 101's rows.
        Assert.DoesNotContain("<GroupID>101</GroupID>", Cache("Templates"));
    }

    [Fact]
    public void SortGroupsFromEitherMenuSortsTheTree()
    {
        InTemplatesManager(form =>
        {
            // Alphabetical order puts Default between the other groups rather than first.
            Click(form.ctmTreeView, "sortGroupsToolStripMenuItem");
            Assert.Equal(new[] { "Default", "Finance", "Marketing", "Sales" }, Texts(form));
        });
        // A second session starts from a fresh, unsorted tree to test the sort item on the tree's
        // own menu.
        InTemplatesManager(form =>
        {
            Click(form.treeView1.ContextMenuStrip, "sortGroupsToolStripMenuItem1");
            Assert.Equal(new[] { "Default", "Finance", "Marketing", "Sales" }, Texts(form));
        });
    }

    [Fact]
    public void DefaultGroupStaysTheDefaultWhenASortMovesIt()
    {
        // After creating Accounts and sorting, Accounts is at index 0 and Default at index 1. The
        // delete at index 1 must still be refused, and Ok answers that refusal. The delete at
        // index 0 is then declined with No.
        Answer(Name("Accounts"), Ok, dialog => DialogResult.No);
        InTemplatesManager(form =>
        {
            Click(form.treeView1.ContextMenuStrip, "createGroupToolStripMenuItem");
            Click(form.treeView1.ContextMenuStrip, "sortGroupsToolStripMenuItem1");
            RightClick(form, form.treeView1.Nodes[1]);
            Click(form.ctmTreeView, "deleteGroupToolStripMenuItem");
            RightClick(form, form.treeView1.Nodes[0]);
            Click(form.ctmTreeView, "deleteGroupToolStripMenuItem");
            Click(form.ctmTreeView, "synchronizeGroupsToolStripMenuItem");
            // The tree still shows the sorted order after the synchronize.
            Assert.Equal(new[] { "Accounts", "Default", "Finance", "Marketing", "Sales" }, Texts(form));
        });
        Assert.Equal(new[] { "New Group", "Default group can't be deleted.", "Are you sure you wish to delete this group?" }, messages);
    }

    #endregion

    #region Refusals

    [Fact]
    public void DefaultGroupRefusesEditDeleteAndTheComputerAndUserViews()
    {
        InTemplatesManager(form =>
        {
            RightClick(form, form.treeView1.Nodes[0]);
            foreach (string item in new[] { "editGroupToolStripMenuItem", "deleteGroupToolStripMenuItem", "viewComputersToolStripMenuItem", "showUsersInGroupToolStripMenuItem" })
            {
                // Each item is refused on Default with a message, and none of them changes the
                // view.
                Click(form.ctmTreeView, item);
            }
            Assert.Equal(new[] { true, false, false }, Visible(form));
            Assert.Equal("Templates", form._View);
            Assert.Equal(new[] { "Default", "Sales", "Finance", "Marketing" }, Texts(form));
        });
        // Only the text up to the first period is compared.
        Assert.Equal(new[] { "Default group can't be renamed", "Default group can't be deleted", "You can't set Computer access rights to the default group", "You can't set User access rights to the Default group" }, messages.Select(message => message.Split('.')[0]));
    }

    [Fact]
    public void CreateGroupCancelledOrRefusedAddsNoNode()
    {
        // The first dialog is cancelled without a name. The second gets a blank name, which the
        // stub refuses with "202", and Ok answers the error message that follows.
        Answer(dialog => DialogResult.Cancel, Name(" "), Ok);
        InTemplatesManager(form =>
        {
            Click(form.treeView1.ContextMenuStrip, "createGroupToolStripMenuItem");
            Click(form.treeView1.ContextMenuStrip, "createGroupToolStripMenuItem");
            Assert.Equal(4, form.treeView1.Nodes.Count);
        });
        Assert.Equal(new[] { "New Group", "New Group", "The Group could not be created due to an internal error." }, messages);
        // The service still has its three groups.
        Assert.Equal(3, AppHost.MainWindow.DOCTemp.GetGroupDetails("", "", "").Tables["Groups"].Rows.Count);
    }

    [Fact]
    public void EditOrDeleteThatTheServiceRefusesLeavesTheNode()
    {
        // The stub refuses an empty name. The direct delete below makes the form's own delete get
        // "404" from the service.
        Answer(Name(""), Ok, Yes, Ok);
        InTemplatesManager(form =>
        {
            RightClick(form, form.treeView1.Nodes["101"]);
            Click(form.ctmTreeView, "editGroupToolStripMenuItem");
            AppHost.MainWindow.DOCTemp.DeleteGroupDetails("", "", "", "101");
            Click(form.ctmTreeView, "deleteGroupToolStripMenuItem");
            Assert.Equal("Sales", form.treeView1.Nodes["101"].Text);
        });
        Assert.Equal(new[] { "Edit Group", "Group was not renamed due to an internal error. Please try again.", "Are you sure you wish to delete this group?", "Group could not be deleted due to an internal error." }, messages);
    }

    #endregion

    #region Helpers

    /// <summary>
    /// A new folder for each test instance, which xUnit creates once per test.
    /// </summary>
    readonly string appData = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    readonly List<string> messages = new List<string>();
    readonly Queue<Func<Form, DialogResult>> answers = new Queue<Func<Form, DialogResult>>();

    public TemplateManagerFormTests()
    {
        // Sets APPDATA for the whole process, so WriteCache writes under appData.
        Environment.SetEnvironmentVariable("APPDATA", appData);
        AppHost.MainWindow = new MainForm();
        AppHost.MainWindow.Show();
    }

    public void Dispose()
    {
        AppHost.MainWindow.Dispose();
        Directory.Delete(appData, true);
    }

    // Opens the Templates Manager from the main window, runs the test in it and closes it with Close.
    // Each modal dialog that opens meanwhile is noted and answered by the next of the answers.
    void InTemplatesManager(Action<TemplateManagerForm> test)
    {
        // Carries a failure raised inside the timer out to the test thread.
        Exception failure = null;
        // A WinForms timer ticks on the UI thread, so both handlers also run inside the modal loop
        // of ShowDialog.
        using (System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 })
        using (System.Windows.Forms.Timer starter = new System.Windows.Forms.Timer { Interval = 50 })
        {
            answerer.Tick += delegate
            {
                // Only forms listed in Application.OpenForms can be seen and answered here.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible && !(form is TemplateManagerForm));
                if (dialog != null)
                {
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                    // When no reply is queued, the dialog is cancelled. Setting DialogResult on a
                    // modal form closes it.
                    dialog.DialogResult = answers.Count > 0 ? answers.Dequeue()(dialog) : DialogResult.Cancel;
                }
            };
            starter.Tick += delegate
            {
                TemplateManagerForm form = Application.OpenForms.OfType<TemplateManagerForm>().FirstOrDefault(open => open.Visible);
                if (form != null)
                {
                    // Stopped before the test runs, so the test runs once even when the modal
                    // loops of its own dialogs keep the timer ticking.
                    starter.Stop();
                    try
                    {
                        test(form);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    // Closing through the cancel button lets ShowDialog return, and the using in
                    // the click handler disposes the form.
                    form.CancelButton.PerformClick();
                }
            };
            answerer.Start();
            starter.Start();
            // This call blocks until the manager closes, because ShowDialog runs its own message
            // loop.
            AppHost.MainWindow.btnTemplatesManager.PerformClick();
        }
        if (failure != null)
        {
            // Rethrows with the stack trace from where the check failed.
            ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }

    void Answer(params Func<Form, DialogResult>[] replies)
    {
        foreach (Func<Form, DialogResult> reply in replies)
        {
            answers.Enqueue(reply);
        }
    }

    /// <summary>
    /// Fills the new-group dialog and presses its OK button. The result that click sets is then
    /// passed to the answerer, which sets it again.
    /// </summary>
    static Func<Form, DialogResult> Name(string name)
    {
        return dialog =>
        {
            ((NewGroupForm)dialog).textBox1.Text = name;
            dialog.AcceptButton.PerformClick();
            return dialog.DialogResult;
        };
    }

    static DialogResult Ok(Form dialog)
    {
        return DialogResult.OK;
    }

    static DialogResult Yes(Form dialog)
    {
        return DialogResult.Yes;
    }

    static void Click(ContextMenuStrip menu, string item)
    {
        menu.Items[item].PerformClick();
    }

    // What the tree does on a right-click on the node.
    static void RightClick(TemplateManagerForm form, TreeNode node)
    {
        // Calls the protected handler with a right-button click (one click, at 0,0), raising
        // NodeMouseClick the way a real click does.
        typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.treeView1, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, 0, 0) });
    }

    static string[] Texts(TemplateManagerForm form)
    {
        return form.treeView1.Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
    }

    static string[] Shown(ManagerPanel panel, string column)
    {
        // The grids are bound through a BindingSource, so this reads the rows as the grid shows
        // them.
        return ((BindingSource)panel.dataGridView1.DataSource).Cast<DataRowView>().Select(row => row[column].ToString()).ToArray();
    }

    static UserManagerPanel UserPanel(TemplateManagerForm form)
    {
        return (UserManagerPanel)form.Controls.Find("pnl_UserManager1", true)[0];
    }

    static bool[] Visible(TemplateManagerForm form)
    {
        return new[] { form.pnl_TemplatesManager1.Visible, form.pnl_ComputerManager1.Visible, UserPanel(form).Visible };
    }

    string Cache(string name)
    {
        try
        {
            // An IOException, which includes a missing file or folder, gives "" instead. This lets
            // the polling loop run before the file exists.
            return File.ReadAllText(Path.Combine(appData, "Fenririo.Net", name + ".xml"));
        }
        catch (IOException)
        {
            return "";
        }
    }

    #endregion
}
