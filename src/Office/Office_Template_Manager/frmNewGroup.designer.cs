using System.Windows.Forms;

public partial class NewGroupForm
{
    void InitializeComponent()
    {
        this.label1 = new Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.btnOK = new Button();
        this.btnCancel = new Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 15);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(67, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Group Name";
        // 
        // textBox1
        // 
        this.textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.textBox1.Location = new System.Drawing.Point(85, 12);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(227, 20);
        this.textBox1.TabIndex = 1;
        // 
        // btnOK
        // 
        this.btnOK.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
        this.btnOK.DialogResult = DialogResult.OK;
        this.btnOK.Location = new System.Drawing.Point(156, 46);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.TabIndex = 2;
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = true;
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(237, 46);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "Cancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        // 
        // NewGroupForm
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(324, 81);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.btnCancel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "NewGroupForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "New Group";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private System.Windows.Forms.Label label1;
    internal System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
}
