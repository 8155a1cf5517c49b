/*
 * Group dialog form whose title names the mode the caller passes.
 */
using System.Windows.Forms;

public partial class NewGroupForm : Form
{
    #region Constructors
    public NewGroupForm(string mode)
    {
        this.InitializeComponent();

        // For example, mode "New" gives the title "New Group".
        this.Text = mode + " Group";
    }
    #endregion
}
