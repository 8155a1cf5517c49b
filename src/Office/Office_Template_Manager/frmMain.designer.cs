using System.Windows.Forms;

public partial class MainForm
{
    void InitializeComponent()
    {
        this.label1 = new Label();
        this.txtUsername = new System.Windows.Forms.TextBox();
        this.label2 = new Label();
        this.txtPassword = new System.Windows.Forms.TextBox();
        this.label3 = new Label();
        this.txtSerial = new System.Windows.Forms.TextBox();
        this.btnTemplatesManager = new Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 15);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(55, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Username";
        // 
        // txtUsername
        // 
        this.txtUsername.Location = new System.Drawing.Point(90, 12);
        this.txtUsername.Name = "txtUsername";
        this.txtUsername.Size = new System.Drawing.Size(182, 20);
        this.txtUsername.TabIndex = 1;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 41);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(53, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Password";
        // 
        // txtPassword
        // 
        this.txtPassword.Location = new System.Drawing.Point(90, 38);
        this.txtPassword.Name = "txtPassword";
        this.txtPassword.Size = new System.Drawing.Size(182, 20);
        this.txtPassword.TabIndex = 3;
        this.txtPassword.UseSystemPasswordChar = true;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(12, 67);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(33, 13);
        this.label3.TabIndex = 4;
        this.label3.Text = "Serial";
        // 
        // txtSerial
        // 
        this.txtSerial.Location = new System.Drawing.Point(90, 64);
        this.txtSerial.Name = "txtSerial";
        this.txtSerial.Size = new System.Drawing.Size(182, 20);
        this.txtSerial.TabIndex = 5;
        // 
        // btnTemplatesManager
        // 
        this.btnTemplatesManager.Location = new System.Drawing.Point(152, 98);
        this.btnTemplatesManager.Name = "btnTemplatesManager";
        this.btnTemplatesManager.Size = new System.Drawing.Size(120, 23);
        this.btnTemplatesManager.TabIndex = 6;
        this.btnTemplatesManager.Text = "Templates Manager";
        this.btnTemplatesManager.UseVisualStyleBackColor = true;
        this.btnTemplatesManager.Click += new global::System.EventHandler(this.btnTemplatesManager_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 133);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.txtUsername);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.txtPassword);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.txtSerial);
        this.Controls.Add(this.btnTemplatesManager);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "MainForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Office Template Manager";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private System.Windows.Forms.Label label1;
    internal System.Windows.Forms.TextBox txtUsername;
    private System.Windows.Forms.Label label2;
    internal System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label label3;
    internal System.Windows.Forms.TextBox txtSerial;
    internal System.Windows.Forms.Button btnTemplatesManager;
}
