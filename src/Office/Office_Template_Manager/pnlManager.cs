using System.Windows.Forms;

// What the Templates Manager's three panels share: a header over a grid.
public partial class ManagerPanel : UserControl
{
    #region Constructors
    public ManagerPanel()
    {
        this.InitializeComponent();
    }
    #endregion

    #region Cache files

    // Fetches the group details from the template service anew and rewrites the table's cache file.
    protected void RefreshCache(string table)
    {
        // Needs AppHost.MainWindow to be set. The credentials come from its current text boxes,
        // and only the named table is written.
        AppHost.WriteCache(AppHost.MainWindow.DOCTemp.GetGroupDetails(AppHost.MainWindow.txtUsername.Text, AppHost.MainWindow.txtPassword.Text, AppHost.MainWindow.txtSerial.Text).Tables[table]);
    }

    #endregion
}
