using System.Windows.Forms;

public partial class TemplateManagerForm
{
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Default");
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateManagerForm));
        this.ctmTreeView = new ContextMenuStrip(this.components);
        this.viewTemplatesToolStripMenuItem = new ToolStripMenuItem();
        this.viewComputersToolStripMenuItem = new ToolStripMenuItem();
        this.showUsersInGroupToolStripMenuItem = new ToolStripMenuItem();
        this.toolStripMenuItem4 = new ToolStripSeparator();
        this.createGroupToolStripMenuItem1 = new ToolStripMenuItem();
        this.editGroupToolStripMenuItem = new ToolStripMenuItem();
        this.deleteGroupToolStripMenuItem = new ToolStripMenuItem();
        this.toolStripMenuItem3 = new ToolStripSeparator();
        this.synchronizeGroupsToolStripMenuItem = new ToolStripMenuItem();
        this.sortGroupsToolStripMenuItem = new ToolStripMenuItem();
        this.btnCancel = new Button();
        this.label3 = new Label();
        this.panel1 = new Panel();
        this.splitContainer1 = new SplitContainer();
        this.panel3 = new Panel();
        this.panel4 = new Panel();
        this.label2 = new Label();
        this.treeView1 = new System.Windows.Forms.TreeView();
        this.ctmTreeViewNonSelected = new ContextMenuStrip(this.components);
        this.createGroupToolStripMenuItem = new ToolStripMenuItem();
        this.toolStripMenuItem2 = new ToolStripSeparator();
        this.refreshGroupsToolStripMenuItem = new ToolStripMenuItem();
        this.sortGroupsToolStripMenuItem1 = new ToolStripMenuItem();
        this.panel2 = new Panel();
        this.pnl_UserManager1 = new UserManagerPanel();
        this.pnl_ComputerManager1 = new ComputerManagerControl();
        this.pnl_TemplatesManager1 = new TemplatesManagerPanel();
        this.groupBox1 = new GroupBox();
        this.label1 = new Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.groupBox2 = new GroupBox();
        this.label4 = new Label();
        this.ctmTreeView.SuspendLayout();
        this.panel1.SuspendLayout();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.panel3.SuspendLayout();
        this.panel4.SuspendLayout();
        this.ctmTreeViewNonSelected.SuspendLayout();
        this.panel2.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // ctmTreeView
        // 
        this.ctmTreeView.Items.AddRange(new ToolStripItem[] {
            this.viewTemplatesToolStripMenuItem,
            this.viewComputersToolStripMenuItem,
            this.showUsersInGroupToolStripMenuItem,
            this.toolStripMenuItem4,
            this.createGroupToolStripMenuItem1,
            this.editGroupToolStripMenuItem,
            this.deleteGroupToolStripMenuItem,
            this.toolStripMenuItem3,
            this.synchronizeGroupsToolStripMenuItem,
            this.sortGroupsToolStripMenuItem});
        this.ctmTreeView.Name = "ctmTreeView";
        this.ctmTreeView.ShowImageMargin = false;
        this.ctmTreeView.Size = new System.Drawing.Size(190, 192);
        // 
        // viewTemplatesToolStripMenuItem
        // 
        this.viewTemplatesToolStripMenuItem.Name = "viewTemplatesToolStripMenuItem";
        this.viewTemplatesToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
        this.viewTemplatesToolStripMenuItem.Text = "Show Templates in Group";
        this.viewTemplatesToolStripMenuItem.Click += new global::System.EventHandler(this.viewTemplatesToolStripMenuItem_Click);
        // 
        // viewComputersToolStripMenuItem
        // 
        this.viewComputersToolStripMenuItem.Name = "viewComputersToolStripMenuItem";
        this.viewComputersToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
        this.viewComputersToolStripMenuItem.Text = "Show Computers in Group";
        this.viewComputersToolStripMenuItem.Click += new global::System.EventHandler(this.viewComputersToolStripMenuItem_Click);
        // 
        // showUsersInGroupToolStripMenuItem
        // 
        this.showUsersInGroupToolStripMenuItem.Name = "showUsersInGroupToolStripMenuItem";
        this.showUsersInGroupToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
        this.showUsersInGroupToolStripMenuItem.Text = "Show Users in Group";
        this.showUsersInGroupToolStripMenuItem.Click += new global::System.EventHandler(this.showUsersInGroupToolStripMenuItem_Click);
        // 
        // toolStripMenuItem4
        // 
        this.toolStripMenuItem4.Name = "toolStripMenuItem4";
        this.toolStripMenuItem4.Size = new System.Drawing.Size(186, 6);
        // 
        // createGroupToolStripMenuItem1
        // 
        this.createGroupToolStripMenuItem1.Name = "createGroupToolStripMenuItem1";
        this.createGroupToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
        this.createGroupToolStripMenuItem1.Text = "Create Group";
        this.createGroupToolStripMenuItem1.Click += new global::System.EventHandler(this.createGroupToolStripMenuItem_Click);
        // 
        // editGroupToolStripMenuItem
        // 
        this.editGroupToolStripMenuItem.Name = "editGroupToolStripMenuItem";
        this.editGroupToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
        this.editGroupToolStripMenuItem.Text = "Edit Group";
        this.editGroupToolStripMenuItem.Click += new global::System.EventHandler(this.editGroupToolStripMenuItem_Click);
        // 
        // deleteGroupToolStripMenuItem
        // 
        this.deleteGroupToolStripMenuItem.Name = "deleteGroupToolStripMenuItem";
        this.deleteGroupToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
        this.deleteGroupToolStripMenuItem.Text = "Delete Group";
        this.deleteGroupToolStripMenuItem.Click += new global::System.EventHandler(this.deleteGroupToolStripMenuItem_Click);
        // 
        // toolStripMenuItem3
        // 
        this.toolStripMenuItem3.Name = "toolStripMenuItem3";
        this.toolStripMenuItem3.Size = new System.Drawing.Size(186, 6);
        // 
        // synchronizeGroupsToolStripMenuItem
        // 
        this.synchronizeGroupsToolStripMenuItem.Name = "synchronizeGroupsToolStripMenuItem";
        this.synchronizeGroupsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
        this.synchronizeGroupsToolStripMenuItem.Text = "Refresh Groups";
        this.synchronizeGroupsToolStripMenuItem.Click += new global::System.EventHandler(this.synchronizeGroupsToolStripMenuItem_Click);
        // 
        // sortGroupsToolStripMenuItem
        // 
        this.sortGroupsToolStripMenuItem.Name = "sortGroupsToolStripMenuItem";
        this.sortGroupsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
        this.sortGroupsToolStripMenuItem.Text = "Sort Groups";
        this.sortGroupsToolStripMenuItem.Click += new global::System.EventHandler(this.sortGroupsToolStripMenuItem_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(497, 364);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 0;
        this.btnCancel.Text = "Close";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.White;
        this.label3.Location = new System.Drawing.Point(7, 7);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(118, 13);
        this.label3.TabIndex = 0;
        this.label3.Text = "Templates Manager";
        // 
        // panel1
        // 
        this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
        this.panel1.Controls.Add(this.label3);
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(585, 28);
        this.panel1.TabIndex = 7;
        // 
        // splitContainer1
        // 
        this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.splitContainer1.FixedPanel = FixedPanel.Panel1;
        this.splitContainer1.Location = new System.Drawing.Point(0, 34);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.panel3);
        this.splitContainer1.Panel1MinSize = 158;
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.panel2);
        this.splitContainer1.Size = new System.Drawing.Size(585, 263);
        this.splitContainer1.SplitterDistance = 162;
        this.splitContainer1.TabIndex = 8;
        // 
        // panel3
        // 
        this.panel3.BorderStyle = BorderStyle.Fixed3D;
        this.panel3.Controls.Add(this.panel4);
        this.panel3.Controls.Add(this.treeView1);
        this.panel3.Dock = DockStyle.Fill;
        this.panel3.Location = new System.Drawing.Point(0, 0);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(162, 263);
        this.panel3.TabIndex = 0;
        // 
        // panel4
        // 
        this.panel4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.panel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
        this.panel4.Controls.Add(this.label2);
        this.panel4.Location = new System.Drawing.Point(0, 0);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(160, 28);
        this.panel4.TabIndex = 9;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.White;
        this.label2.Location = new System.Drawing.Point(7, 7);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(47, 13);
        this.label2.TabIndex = 0;
        this.label2.Text = "Groups";
        // 
        // treeView1
        // 
        this.treeView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.treeView1.ContextMenuStrip = this.ctmTreeViewNonSelected;
        this.treeView1.FullRowSelect = true;
        this.treeView1.Location = new System.Drawing.Point(0, 28);
        this.treeView1.Name = "treeView1";
        treeNode1.ContextMenuStrip = this.ctmTreeView;
        treeNode1.Name = "";
        treeNode1.Text = "Default";
        this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
        this.treeView1.ShowPlusMinus = false;
        this.treeView1.ShowRootLines = false;
        this.treeView1.Size = new System.Drawing.Size(158, 231);
        this.treeView1.TabIndex = 0;
        this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
        this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
        // 
        // ctmTreeViewNonSelected
        // 
        this.ctmTreeViewNonSelected.Items.AddRange(new ToolStripItem[] {
            this.createGroupToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshGroupsToolStripMenuItem,
            this.sortGroupsToolStripMenuItem1});
        this.ctmTreeViewNonSelected.Name = "ctmTreeViewNonSelected";
        this.ctmTreeViewNonSelected.ShowImageMargin = false;
        this.ctmTreeViewNonSelected.Size = new System.Drawing.Size(130, 76);
        // 
        // createGroupToolStripMenuItem
        // 
        this.createGroupToolStripMenuItem.Name = "createGroupToolStripMenuItem";
        this.createGroupToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
        this.createGroupToolStripMenuItem.Text = "Create Group";
        this.createGroupToolStripMenuItem.Click += new global::System.EventHandler(this.createGroupToolStripMenuItem_Click);
        // 
        // toolStripMenuItem2
        // 
        this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        this.toolStripMenuItem2.Size = new System.Drawing.Size(126, 6);
        // 
        // refreshGroupsToolStripMenuItem
        // 
        this.refreshGroupsToolStripMenuItem.Name = "refreshGroupsToolStripMenuItem";
        this.refreshGroupsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
        this.refreshGroupsToolStripMenuItem.Text = "Refresh Groups";
        this.refreshGroupsToolStripMenuItem.Click += new global::System.EventHandler(this.synchronizeGroupsToolStripMenuItem_Click);
        // 
        // sortGroupsToolStripMenuItem1
        // 
        this.sortGroupsToolStripMenuItem1.Name = "sortGroupsToolStripMenuItem1";
        this.sortGroupsToolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
        this.sortGroupsToolStripMenuItem1.Text = "Sort Groups";
        this.sortGroupsToolStripMenuItem1.Click += new global::System.EventHandler(this.sortGroupsToolStripMenuItem1_Click);
        // 
        // panel2
        // 
        this.panel2.BorderStyle = BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.pnl_UserManager1);
        this.panel2.Controls.Add(this.pnl_ComputerManager1);
        this.panel2.Controls.Add(this.pnl_TemplatesManager1);
        this.panel2.Dock = DockStyle.Fill;
        this.panel2.Location = new System.Drawing.Point(0, 0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(419, 263);
        this.panel2.TabIndex = 0;
        // 
        // pnl_UserManager1
        // 
        this.pnl_UserManager1.Location = new System.Drawing.Point(3, 7);
        this.pnl_UserManager1.Name = "pnl_UserManager1";
        this.pnl_UserManager1.Size = new System.Drawing.Size(482, 411);
        this.pnl_UserManager1.TabIndex = 2;
        // 
        // pnl_ComputerManager1
        // 
        this.pnl_ComputerManager1.Location = new System.Drawing.Point(34, 3);
        this.pnl_ComputerManager1.Name = "pnl_ComputerManager1";
        this.pnl_ComputerManager1.Size = new System.Drawing.Size(482, 411);
        this.pnl_ComputerManager1.TabIndex = 1;
        // 
        // pnl_TemplatesManager1
        // 
        this.pnl_TemplatesManager1.Location = new System.Drawing.Point(21, 44);
        this.pnl_TemplatesManager1.Name = "pnl_TemplatesManager1";
        this.pnl_TemplatesManager1.Size = new System.Drawing.Size(482, 411);
        this.pnl_TemplatesManager1.TabIndex = 0;
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.textBox1);
        this.groupBox1.Location = new System.Drawing.Point(12, 332);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(428, 55);
        this.groupBox1.TabIndex = 9;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Groups";
        this.groupBox1.Visible = false;
        // 
        // label1
        // 
        this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(372, 25);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(50, 13);
        this.label1.TabIndex = 3;
        this.label1.Text = "Group ID";
        // 
        // textBox1
        // 
        this.textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.textBox1.BackColor = System.Drawing.Color.White;
        this.textBox1.Location = new System.Drawing.Point(12, 22);
        this.textBox1.Name = "textBox1";
        this.textBox1.ReadOnly = true;
        this.textBox1.Size = new System.Drawing.Size(354, 20);
        this.textBox1.TabIndex = 2;
        // 
        // groupBox2
        // 
        this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.groupBox2.Controls.Add(this.label4);
        this.groupBox2.Location = new System.Drawing.Point(2, 305);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(489, 92);
        this.groupBox2.TabIndex = 10;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Explanation";
        // 
        // label4
        // 
        this.label4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.label4.Location = new System.Drawing.Point(10, 16);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(473, 69);
        this.label4.TabIndex = 0;
        this.label4.Text = "label4";
        // 
        // frm_TemplateManager
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(584, 399);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.splitContainer1);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.btnCancel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MinimumSize = new System.Drawing.Size(600, 435);
        this.Name = "frm_TemplateManager";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Templates Manager";
        this.ctmTreeView.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        this.panel4.ResumeLayout(false);
        this.panel4.PerformLayout();
        this.ctmTreeViewNonSelected.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.ToolStripMenuItem synchronizeGroupsToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip ctmTreeViewNonSelected;
    private System.Windows.Forms.ToolStripMenuItem createGroupToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem refreshGroupsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editGroupToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteGroupToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ToolStripMenuItem viewTemplatesToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem viewComputersToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem createGroupToolStripMenuItem1;
    internal System.Windows.Forms.TreeView treeView1;
    internal System.Windows.Forms.ContextMenuStrip ctmTreeView;
    internal TemplatesManagerPanel pnl_TemplatesManager1;
    internal ComputerManagerControl pnl_ComputerManager1;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ToolStripMenuItem sortGroupsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sortGroupsToolStripMenuItem1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label4;
    private UserManagerPanel pnl_UserManager1;
    private System.Windows.Forms.ToolStripMenuItem showUsersInGroupToolStripMenuItem;
    internal System.Windows.Forms.TextBox textBox1;
}
