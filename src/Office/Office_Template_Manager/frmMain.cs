/*
 * The main window holds the username, password and serial fields and the service client. Its
 * button opens the Templates Manager as a modal dialog. RefreshGroups fetches the group details,
 * rewrites the Templates, Computers and Users cache files, and rebuilds the manager's tree from
 * the Groups table while the manager is open.
 */
using System;
using System.Data;
using System.Windows.Forms;

public partial class MainForm : Form
{
    #region Constructors
    public MainForm()
    {
        this.InitializeComponent();
    }
    #endregion

    #region Assign shared class

    internal DOCTempService DOCTemp = new DOCTempService();
    internal string _GroupID = "";
    TemplateManagerForm templateManager;

    #endregion

    #region Groups

    void btnTemplatesManager_Click(object sender, EventArgs e)
    {
        using (templateManager = new TemplateManagerForm())
        {
            // Runs while templateManager is set and before ShowDialog, so the tree is filled
            // before the dialog appears.
            RefreshGroups();
            templateManager.ShowDialog(this);
        }
        // Cleared once the dialog is disposed, so a later RefreshGroups only rewrites the caches
        // and leaves the closed form alone.
        templateManager = null;
    }

    internal void RefreshGroups()
    {
        DataSet details = DOCTemp.GetGroupDetails(txtUsername.Text, txtPassword.Text, txtSerial.Text);
        AppHost.WriteCache(details.Tables["Templates"]);
        AppHost.WriteCache(details.Tables["Computers"]);
        AppHost.WriteCache(details.Tables["Users"]);

        if (templateManager != null)
        {
            // every node but Default, which no group id names
            for (int index = templateManager.treeView1.Nodes.Count - 1; index >= 0; index--)
            {
                if (templateManager.treeView1.Nodes[index].Name != "")
                {
                    templateManager.treeView1.Nodes.RemoveAt(index);
                }
            }
            foreach (DataRow group in details.Tables["Groups"].Rows)
            {
                // The group id becomes the node's key (Name), so Nodes["101"] finds the group
                // whose id is 101.
                templateManager.treeView1.Nodes.Add(group["id"].ToString(), group["Name"].ToString()).ContextMenuStrip = templateManager.ctmTreeView;
            }
        }
    }

    #endregion
}
