/*
 * Manages template groups in a form. A tree on the left lists groups, with the Default node (empty
 * Name) first. Selecting a node reads the cached Templates, Computers and Users XML files from the
 * user's APPDATA folder, binds each to a grid on one of three stacked panels and filters rows by
 * the node's group id. Context-menu handlers create, rename and delete groups through the main
 * window's DOCTemp service, passing the main window's username, password and serial text. The
 * selected node's Name is copied into textBox1, and rename and delete read the group id back from
 * there, so AfterSelect must have run for the current node first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using System.Threading;

public partial class TemplateManagerForm : Form
{

    #region Win32

    /// <summary>
    /// Win32 system-menu calls, used only by the constructor to strip the last entry from the
    /// window's system menu.
    /// </summary>
    [DllImport("User32")]
    private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);
    [DllImport("User32")]
    private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
    [DllImport("User32")]
    private static extern int GetMenuItemCount(IntPtr hWnd);

    /// <summary>
    /// Makes RemoveMenu treat nPosition as a zero-based index rather than a command id.
    /// </summary>
    const int MF_BYPOSITION = 0x400;

    #endregion

    #region Constructors
    public TemplateManagerForm()
    {
        this.InitializeComponent();

        CheckForIllegalCrossThreadCalls = false;

        // remove close button from upper right
        IntPtr hMenu = GetSystemMenu(Handle, false);
        int MenuItemCount = GetMenuItemCount(hMenu);
        // Positions are zero-based, so with a count of 7 the entry at index 6, the last one, is
        // removed.
        RemoveMenu(hMenu, MenuItemCount - 1, MF_BYPOSITION);

        // Only one of the three stacked panels is visible at a time; the form opens on the
        // templates panel, docked to fill its area.
        pnl_TemplatesManager1.Dock = DockStyle.Fill;
        pnl_TemplatesManager1.Visible = true;
        pnl_ComputerManager1.Visible = false;
        this.pnl_UserManager1.Visible = false;
    }
    #endregion

    #region Assign shared class

    /// <summary>
    /// Records which panel the view handlers last chose: "Templates", "Computers" or "Users".
    /// </summary>
    internal string _View = "Templates";

    #endregion

    #region Form controlling


    /// <summary>
    /// Hide keeps this form object and its tree alive, so the same instance can be shown again with
    /// its state intact.
    /// </summary>
    void btnCancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Hide();
    }


    #endregion

    #region TreeView

    /// <summary>
    /// Shared by the Create Group entries in both context menus. A new group is named in a dialog
    /// and created on the server, and only then added to the tree.
    /// </summary>
    void createGroupToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string groupId = "";
        using (NewGroupForm groupForm = new NewGroupForm("New"))
        {
            groupForm.ShowDialog(this);
            if (groupForm.DialogResult == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The server returns the new group's id; a reply of "202" is treated as
                    // failure and nothing is added to the tree.
                    groupId = AppHost.MainWindow.DOCTemp.CreateGroup(AppHost.MainWindow.txtUsername.Text, AppHost.MainWindow.txtPassword.Text, AppHost.MainWindow.txtSerial.Text, groupForm.textBox1.Text);
                    if (groupId != "202")
                    {
                        this.Cursor = Cursors.Default;
                        // The node's key is the server id. It becomes the node's Name, which
                        // AfterSelect later copies into textBox1 and uses in the grid filters.
                        treeView1.Nodes.Add(groupId, groupForm.textBox1.Text);
                        treeView1.Nodes[groupId].ContextMenuStrip = ctmTreeView;

                        // The refresh starts on its own thread, but its work is marshalled back to
                        // the form's thread by RefreshComputersAndUsers.
                        Thread refreshThread = new Thread(RefreshComputersAndUsers);
                        refreshThread.Start();
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("The Group could not be created due to an internal error.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch
                {
                    // Any exception from the create call is treated as lost contact with the
                    // server and closes the whole application.
                    MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
                // Restores the cursor after the success, failure and exception paths alike.
                this.Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Entry point of the worker thread. Invoke blocks that thread until the form's thread has run
    /// both panel refreshes.
    /// </summary>
    void RefreshComputersAndUsers()
    {
        // the panels and the cache files belong to the form's thread
        this.Invoke((MethodInvoker)delegate
        {
            pnl_ComputerManager1.RefreshComputer();
            this.pnl_UserManager1.RefreshUsers();
        });
    }

    /// <summary>
    /// Deletes the selected group on the server and, only after an "OK" reply, removes its node.
    /// </summary>
    void deleteGroupToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            // The Default node's Name is empty, which is how it is told apart and protected from
            // deletion.
            if (treeView1.SelectedNode.Name != "")
            {
                if (MessageBox.Show("Are you sure you wish to delete this group?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The group id sent is textBox1.Text, set by AfterSelect from the selected
                    // node's Name. Any reply other than "OK" is reported as an error and leaves
                    // the tree unchanged.
                    if (AppHost.MainWindow.DOCTemp.DeleteGroupDetails(AppHost.MainWindow.txtUsername.Text, AppHost.MainWindow.txtPassword.Text, AppHost.MainWindow.txtSerial.Text, textBox1.Text) == "OK")
                    {
                        treeView1.SelectedNode.Remove();
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Group was deleted successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Group could not be deleted due to an internal error.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("Default group can't be deleted.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch
        {
            // As in create, any exception ends the application after the message.
            MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Exit();
        }
    }

    /// <summary>
    /// Renames the selected group on the server. The tree text changes only after the server
    /// replies "OK".
    /// </summary>
    void editGroupToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (treeView1.SelectedNode.Name != "")
        {
            using (NewGroupForm groupForm = new NewGroupForm("Edit"))
            {
                groupForm.Text = "Edit Group";
                // The dialog opens pre-filled with the current name so the user edits rather than
                // retypes it.
                groupForm.textBox1.Text = treeView1.SelectedNode.Text;
                groupForm.ShowDialog(this);
                if (groupForm.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        // Arguments are the new name followed by the group id taken from textBox1.
                        if (AppHost.MainWindow.DOCTemp.UpdateGroupDetails(AppHost.MainWindow.txtUsername.Text, AppHost.MainWindow.txtPassword.Text, AppHost.MainWindow.txtSerial.Text, groupForm.textBox1.Text, textBox1.Text) == "OK")
                        {
                            treeView1.SelectedNode.Text = groupForm.textBox1.Text;
                            MessageBox.Show("Group was renamed successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Group was not renamed due to an internal error. Please try again.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }
            }
        }
        else if (treeView1.SelectedNode.Name == "")
        {
            MessageBox.Show("Default group can't be renamed. Please select another group", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Runs on every selection change, including the right-click selection from NodeMouseClick. It
    /// stores the group id in textBox1 and the main window's _GroupID, relabels all three panels,
    /// and rebinds the grids from the XML cache files.
    /// </summary>
    void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
        if (treeView1.SelectedNode.Name == "")
        {
            // The Default group's id is the empty string, so textBox1 and _GroupID both become "".
            textBox1.Text = "";
            // The context menu is reassigned to the node on each selection, so every selected node
            // offers the group menu.
            treeView1.SelectedNode.ContextMenuStrip = ctmTreeView;
            this.label4.Text = "This is the Default Group Template window and will show you all the Document Templates that is available for users who have access to this Template Tab. ";
            // Default has no computer or user views, so selecting it always switches back to the
            // templates panel.
            pnl_TemplatesManager1.Visible = true;
            pnl_ComputerManager1.Visible = false;
            this.pnl_UserManager1.Visible = false;

            pnl_TemplatesManager1.label3.Text = "Document Templates - " + treeView1.SelectedNode.Text;
            pnl_ComputerManager1.label3.Text = "Computer Manager - " + treeView1.SelectedNode.Text;
            this.pnl_UserManager1.label3.Text = "User Manager - " + treeView1.SelectedNode.Text;

            AppHost.MainWindow._GroupID = textBox1.Text;
            // The columns are declared before ReadXml because DataTable.ReadXml needs the table to
            // already have a schema.
            DataTable templates = new DataTable("Templates");
            templates.Columns.Add("id");
            templates.Columns.Add("GroupID");
            templates.Columns.Add("Filename");
            templates.Columns.Add("CreatedDate");
            templates.Columns.Add("CreatedTime");
            templates.Columns.Add("ModifiedDate");
            templates.Columns.Add("ModifiedTime");
            templates.ReadXml(Environment.GetEnvironmentVariable("APPDATA") + "\\Fenririo.Net\\Templates.xml");
            BindingSource templatesSource = new BindingSource();
            templatesSource.DataSource = templates;
            pnl_TemplatesManager1.dataGridView1.DataSource = templatesSource;
            // Default rows are matched by the literal group id 'Default', not by the node's empty
            // Name.
            templatesSource.Filter = "GroupID = 'Default'";
            // Hides the first column, id, from the grid.
            pnl_TemplatesManager1.dataGridView1.Columns[0].Visible = false;

            _View = "Templates";
        }
        else
        {
            // For any other group the id is the node's Name, the key given to the node when it was
            // added.
            textBox1.Text = treeView1.SelectedNode.Name;
            treeView1.SelectedNode.ContextMenuStrip = ctmTreeView;
            this.label4.Text = "This is the " + treeView1.SelectedNode.Text + " Group Template window and will show the Document Templates that is available for users who have access to this Template Tab. Right Click on the Group name to change between Document Templates, Users and Computers views, so you can manage rights and viewing levels for this group. ";
            AppHost.MainWindow._GroupID = textBox1.Text;

            pnl_TemplatesManager1.label3.Text = "Document Templates - " + treeView1.SelectedNode.Text;
            pnl_ComputerManager1.label3.Text = "Computer Manager - " + treeView1.SelectedNode.Text;
            this.pnl_UserManager1.label3.Text = "User Manager - " + treeView1.SelectedNode.Text;

            DataTable templates = new DataTable("Templates");
            templates.Columns.Add("id");
            templates.Columns.Add("GroupID");
            templates.Columns.Add("Filename");
            templates.Columns.Add("CreatedDate");
            templates.Columns.Add("CreatedTime");
            templates.Columns.Add("ModifiedDate");
            templates.Columns.Add("ModifiedTime");
            templates.ReadXml(Environment.GetEnvironmentVariable("APPDATA") + "\\Fenririo.Net\\Templates.xml");
            BindingSource templatesSource = new BindingSource();
            templatesSource.DataSource = templates;
            pnl_TemplatesManager1.dataGridView1.DataSource = templatesSource;
            // For a node named 17 the filter becomes GroupID = '17', showing only that group's
            // templates.
            templatesSource.Filter = "GroupID = '" + textBox1.Text + "'";
            pnl_TemplatesManager1.dataGridView1.Columns[0].Visible = false;

            // Computers and users are bound only in this branch. Panel visibility is left
            // unchanged, so whichever view was showing stays in place with the new group's rows.
            DataTable computers = new DataTable("Computers");
            computers.Columns.Add("Active");
            computers.Columns.Add("GroupID");
            computers.Columns.Add("Name");
            computers.Columns.Add("CreatedDate");
            computers.Columns.Add("CreatedTime");
            computers.ReadXml(Environment.GetEnvironmentVariable("APPDATA") + "\\Fenririo.Net\\Computers.xml");
            BindingSource computersSource = new BindingSource();
            computersSource.DataSource = computers;
            pnl_ComputerManager1.dataGridView1.DataSource = computersSource;
            computersSource.Filter = "GroupID = '" + textBox1.Text + "'";

            DataTable users = new DataTable("Users");
            users.Columns.Add("Active");
            users.Columns.Add("GroupID");
            users.Columns.Add("Name");
            users.Columns.Add("FullName");
            users.Columns.Add("CreatedDate");
            users.Columns.Add("CreatedTime");
            users.ReadXml(Environment.GetEnvironmentVariable("APPDATA") + "\\Fenririo.Net\\Users.xml");
            BindingSource usersSource = new BindingSource();
            usersSource.DataSource = users;
            this.pnl_UserManager1.dataGridView1.DataSource = usersSource;
            usersSource.Filter = "GroupID = '" + textBox1.Text + "'";
        }
    }

    /// <summary>
    /// A right-click selects the clicked node, which runs AfterSelect. The menu commands then act
    /// on that node and on the group id it stores.
    /// </summary>
    void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            treeView1.SelectedNode = e.Node;
        }
    }

    /// <summary>
    /// Shared by Refresh Groups in both context menus. The group list is rebuilt by the main
    /// window; the wait cursor covers that call.
    /// </summary>
    void synchronizeGroupsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        AppHost.MainWindow.RefreshGroups();
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Shows the computers panel for a real group. For Default it only shows a message and leaves
    /// the panels as they are.
    /// </summary>
    void viewComputersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (treeView1.SelectedNode.Name == "")
        {
            MessageBox.Show("You can't set Computer access rights to the default group. All users and computers will have access to this group.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            _View = "Templates";
        }
        else
        {
            pnl_ComputerManager1.Dock = DockStyle.Fill;
            pnl_ComputerManager1.Visible = true;
            pnl_TemplatesManager1.Visible = false;
            this.pnl_UserManager1.Visible = false;

            this.label4.Text = "If your company computers and users is NOT linked throught an Active Directory. Then the best way to manage rights is on the computer side and then give full access to all users on the User control panel. This option is good if users is not sharing computers and don't log onto the system by an Active Directory or similar ldap solution. You will only see Computers and Users will only be registered after the Template Service have been installed on the company's computers";
            // Switching views leaves the bound data as it is; the grids were filled by the last
            // AfterSelect.
            _View = "Computers";
            treeView1.Refresh();
        }
    }

    /// <summary>
    /// Always switches to the templates panel, for Default as well as other groups; only the
    /// explanation text differs.
    /// </summary>
    void viewTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        pnl_TemplatesManager1.Dock = DockStyle.Fill;
        pnl_TemplatesManager1.Visible = true;
        pnl_ComputerManager1.Visible = false;
        this.pnl_UserManager1.Visible = false;
        if (treeView1.SelectedNode.Name == "")
        {
            this.label4.Text = "This is the Default Group Template window and will show you all the Document Templates that is available for users who have access to this Template Tab. Remember click on the Update button to send the changes to the Clients when you are done with setting the Document Templates Rights";
            _View = "Templates";
        }
        else
        {
            this.label4.Text = "This is the " + treeView1.SelectedNode.Text + " Group Template window and will show the Document Templates that is available for users who have access to this Template Tab. Right Click on the Group name to change between Document Templates, Users and Computers views, so you can manage rights and viewing levels for this group. When you are done with the Changes, then click on the Update button to send the changes to the Clients";
            _View = "Templates";
        }
    }

    /// <summary>
    /// Sort Groups in the group-node menu; the tree is sorted by node text.
    /// </summary>
    void sortGroupsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        treeView1.Sort();
    }

    /// <summary>
    /// Sort Groups in the menu shown over empty tree space; it does the same as the handler above.
    /// </summary>
    void sortGroupsToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        treeView1.Sort();
    }

    /// <summary>
    /// Mirrors the computers view: Default gets a message only, and any other group switches to the
    /// users panel and sets _View to "Users".
    /// </summary>
    void showUsersInGroupToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (treeView1.SelectedNode.Name == "")
        {
            MessageBox.Show("You can't set User access rights to the Default group. All users and computers will have access to this group.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            _View = "Templates";
        }
        else
        {
            this.pnl_UserManager1.Dock = DockStyle.Fill;
            this.pnl_UserManager1.Visible = true;
            pnl_TemplatesManager1.Visible = false;
            pnl_ComputerManager1.Visible = false;
            this.label4.Text = "If your company computers and users is linked throught an Active Directory. Then the best way to manage Document Templates rights is on the Users side and then give full access to all computers on the Computer control panel. This option is good if users is sharing computers and log onto the system by an Active Directory or similar ldap solution. You will only see Computers and Users will only be registered after the Template Service have been installed on the company's computers";
            _View = "Users";
            treeView1.Refresh();
        }
    }
    #endregion

}
