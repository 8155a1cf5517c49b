using System.Windows.Forms;

public partial class ManagerPanel
{
    void InitializeComponent()
    {
        this.panel1 = new Panel();
        this.label3 = new Label();
        this.dataGridView1 = new DataGridView();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
        this.panel1.Controls.Add(this.label3);
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(482, 28);
        this.panel1.TabIndex = 0;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.White;
        this.label3.Location = new System.Drawing.Point(7, 7);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(0, 13);
        this.label3.TabIndex = 0;
        // 
        // dataGridView1
        // 
        this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.dataGridView1.Location = new System.Drawing.Point(0, 28);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.Size = new System.Drawing.Size(482, 383);
        this.dataGridView1.TabIndex = 1;
        // 
        // ManagerPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.panel1);
        this.Name = "ManagerPanel";
        this.Size = new System.Drawing.Size(482, 411);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.ResumeLayout(false);

    }

    private System.Windows.Forms.Panel panel1;
    internal System.Windows.Forms.Label label3;
    internal System.Windows.Forms.DataGridView dataGridView1;
}
