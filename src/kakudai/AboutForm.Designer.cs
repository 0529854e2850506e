namespace Kakudai
{
	partial class AboutForm
	{
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelRegist;
		private System.Windows.Forms.Button buttonOK;

		private void InitializeComponent()
		{
			this.labelName = new System.Windows.Forms.Label();
			this.labelRegist = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(12, 14);
			this.labelName.Name = "labelName";
			this.labelName.TabIndex = 0;
			this.labelName.Text = "拡大君 Version 1.0.3";
			// 
			// labelRegist
			// 
			this.labelRegist.AutoSize = true;
			this.labelRegist.Location = new System.Drawing.Point(12, 40);
			this.labelRegist.Name = "labelRegist";
			this.labelRegist.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(90, 70);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(100, 29);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// AboutForm
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(280, 112);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelRegist);
			this.Controls.Add(this.labelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "拡大君について";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
