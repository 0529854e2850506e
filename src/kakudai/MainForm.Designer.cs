namespace Kakudai
{
	partial class MainForm
	{
		private System.Windows.Forms.Button ID_FILE_OPEN;
		private System.Windows.Forms.Button ID_BUTTON_EXIT;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton mBox;
		private System.Windows.Forms.RadioButton mTriangle;
		private System.Windows.Forms.RadioButton mHermite;
		private System.Windows.Forms.RadioButton mBell;
		private System.Windows.Forms.RadioButton mCubicBSpline;
		private System.Windows.Forms.RadioButton mLanczos3;
		private System.Windows.Forms.RadioButton mMitchell;
		private System.Windows.Forms.RadioButton mCosine;
		private System.Windows.Forms.RadioButton mCatmullRom;
		private System.Windows.Forms.RadioButton mQuadratic;
		private System.Windows.Forms.RadioButton mQuadraticBSpline;
		private System.Windows.Forms.RadioButton mCubicConvolution;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.PictureBox mDrop_pictureBox;
		private System.Windows.Forms.CheckBox checkBox_Combo;
		private System.Windows.Forms.CheckBox checkBox_Text;
		private System.Windows.Forms.Button buttonRetry;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.CheckBox checkBoxSave;
		private System.Windows.Forms.CheckBox checkBoxView;
		private System.Windows.Forms.Button buttonAbout;
		private System.Windows.Forms.RadioButton mLanczos8;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ID_FILE_OPEN = new System.Windows.Forms.Button();
			this.ID_BUTTON_EXIT = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.mBox = new System.Windows.Forms.RadioButton();
			this.mTriangle = new System.Windows.Forms.RadioButton();
			this.mHermite = new System.Windows.Forms.RadioButton();
			this.mBell = new System.Windows.Forms.RadioButton();
			this.mCubicBSpline = new System.Windows.Forms.RadioButton();
			this.mLanczos3 = new System.Windows.Forms.RadioButton();
			this.mMitchell = new System.Windows.Forms.RadioButton();
			this.mCosine = new System.Windows.Forms.RadioButton();
			this.mCatmullRom = new System.Windows.Forms.RadioButton();
			this.mQuadratic = new System.Windows.Forms.RadioButton();
			this.mQuadraticBSpline = new System.Windows.Forms.RadioButton();
			this.mCubicConvolution = new System.Windows.Forms.RadioButton();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.mDrop_pictureBox = new System.Windows.Forms.PictureBox();
			this.checkBox_Combo = new System.Windows.Forms.CheckBox();
			this.checkBox_Text = new System.Windows.Forms.CheckBox();
			this.buttonRetry = new System.Windows.Forms.Button();
			this.labelFileName = new System.Windows.Forms.Label();
			this.checkBoxSave = new System.Windows.Forms.CheckBox();
			this.checkBoxView = new System.Windows.Forms.CheckBox();
			this.buttonAbout = new System.Windows.Forms.Button();
			this.mLanczos8 = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.mDrop_pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// ID_FILE_OPEN
			// 
			this.ID_FILE_OPEN.Location = new System.Drawing.Point(203, 23);
			this.ID_FILE_OPEN.Name = "ID_FILE_OPEN";
			this.ID_FILE_OPEN.Size = new System.Drawing.Size(100, 29);
			this.ID_FILE_OPEN.TabIndex = 0;
			this.ID_FILE_OPEN.Text = "開く";
			this.ID_FILE_OPEN.UseVisualStyleBackColor = true;
			this.ID_FILE_OPEN.Click += new System.EventHandler(this.ID_FILE_OPEN_Click);
			// 
			// ID_BUTTON_EXIT
			// 
			this.ID_BUTTON_EXIT.Location = new System.Drawing.Point(203, 96);
			this.ID_BUTTON_EXIT.Name = "ID_BUTTON_EXIT";
			this.ID_BUTTON_EXIT.Size = new System.Drawing.Size(100, 29);
			this.ID_BUTTON_EXIT.TabIndex = 1;
			this.ID_BUTTON_EXIT.Text = "終了";
			this.ID_BUTTON_EXIT.UseVisualStyleBackColor = true;
			this.ID_BUTTON_EXIT.Click += new System.EventHandler(this.ID_BUTTON_EXIT_Click);
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"1.2",
			"1.5",
			"2.0",
			"4.0",
			"8.0"});
			this.comboBox1.Location = new System.Drawing.Point(35, 32);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(140, 20);
			this.comboBox1.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "拡大率";
			// 
			// textBox1
			// 
			this.textBox1.Enabled = false;
			this.textBox1.Location = new System.Drawing.Point(35, 76);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(59, 19);
			this.textBox1.TabIndex = 3;
			this.textBox1.Text = "640";
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// textBox2
			// 
			this.textBox2.Enabled = false;
			this.textBox2.Location = new System.Drawing.Point(116, 76);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(59, 19);
			this.textBox2.TabIndex = 4;
			this.textBox2.Text = "480";
			this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 12);
			this.label2.TabIndex = 6;
			this.label2.Text = "任意サイズ(幅 x 高さ)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(99, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "ｘ";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "補間方法";
			// 
			// mBox
			// 
			this.mBox.AutoSize = true;
			this.mBox.Location = new System.Drawing.Point(12, 131);
			this.mBox.Name = "mBox";
			this.mBox.Size = new System.Drawing.Size(43, 16);
			this.mBox.TabIndex = 5;
			this.mBox.TabStop = true;
			this.mBox.Text = "Box";
			this.mBox.UseVisualStyleBackColor = true;
			// 
			// mTriangle
			// 
			this.mTriangle.AutoSize = true;
			this.mTriangle.Location = new System.Drawing.Point(12, 153);
			this.mTriangle.Name = "mTriangle";
			this.mTriangle.Size = new System.Drawing.Size(64, 16);
			this.mTriangle.TabIndex = 6;
			this.mTriangle.TabStop = true;
			this.mTriangle.Text = "Triangle";
			this.mTriangle.UseVisualStyleBackColor = true;
			// 
			// mHermite
			// 
			this.mHermite.AutoSize = true;
			this.mHermite.Location = new System.Drawing.Point(12, 175);
			this.mHermite.Name = "mHermite";
			this.mHermite.Size = new System.Drawing.Size(63, 16);
			this.mHermite.TabIndex = 7;
			this.mHermite.TabStop = true;
			this.mHermite.Text = "Hermite";
			this.mHermite.UseVisualStyleBackColor = true;
			// 
			// mBell
			// 
			this.mBell.AutoSize = true;
			this.mBell.Location = new System.Drawing.Point(12, 197);
			this.mBell.Name = "mBell";
			this.mBell.Size = new System.Drawing.Size(43, 16);
			this.mBell.TabIndex = 8;
			this.mBell.TabStop = true;
			this.mBell.Text = "Bell";
			this.mBell.UseVisualStyleBackColor = true;
			// 
			// mCubicBSpline
			// 
			this.mCubicBSpline.AutoSize = true;
			this.mCubicBSpline.Location = new System.Drawing.Point(12, 219);
			this.mCubicBSpline.Name = "mCubicBSpline";
			this.mCubicBSpline.Size = new System.Drawing.Size(99, 16);
			this.mCubicBSpline.TabIndex = 9;
			this.mCubicBSpline.TabStop = true;
			this.mCubicBSpline.Text = "Cubic B Spline";
			this.mCubicBSpline.UseVisualStyleBackColor = true;
			// 
			// mLanczos3
			// 
			this.mLanczos3.AutoSize = true;
			this.mLanczos3.Checked = true;
			this.mLanczos3.Location = new System.Drawing.Point(112, 131);
			this.mLanczos3.Name = "mLanczos3";
			this.mLanczos3.Size = new System.Drawing.Size(74, 16);
			this.mLanczos3.TabIndex = 10;
			this.mLanczos3.TabStop = true;
			this.mLanczos3.Text = "Lanczos 3";
			this.mLanczos3.UseVisualStyleBackColor = true;
			// 
			// mMitchell
			// 
			this.mMitchell.AutoSize = true;
			this.mMitchell.Location = new System.Drawing.Point(112, 153);
			this.mMitchell.Name = "mMitchell";
			this.mMitchell.Size = new System.Drawing.Size(63, 16);
			this.mMitchell.TabIndex = 11;
			this.mMitchell.TabStop = true;
			this.mMitchell.Text = "Mitchell";
			this.mMitchell.UseVisualStyleBackColor = true;
			// 
			// mCosine
			// 
			this.mCosine.AutoSize = true;
			this.mCosine.Location = new System.Drawing.Point(112, 175);
			this.mCosine.Name = "mCosine";
			this.mCosine.Size = new System.Drawing.Size(58, 16);
			this.mCosine.TabIndex = 12;
			this.mCosine.TabStop = true;
			this.mCosine.Text = "Cosine";
			this.mCosine.UseVisualStyleBackColor = true;
			// 
			// mCatmullRom
			// 
			this.mCatmullRom.AutoSize = true;
			this.mCatmullRom.Location = new System.Drawing.Point(112, 197);
			this.mCatmullRom.Name = "mCatmullRom";
			this.mCatmullRom.Size = new System.Drawing.Size(85, 16);
			this.mCatmullRom.TabIndex = 13;
			this.mCatmullRom.TabStop = true;
			this.mCatmullRom.Text = "CatmullRom";
			this.mCatmullRom.UseVisualStyleBackColor = true;
			// 
			// mQuadratic
			// 
			this.mQuadratic.AutoSize = true;
			this.mQuadratic.Location = new System.Drawing.Point(112, 219);
			this.mQuadratic.Name = "mQuadratic";
			this.mQuadratic.Size = new System.Drawing.Size(72, 16);
			this.mQuadratic.TabIndex = 14;
			this.mQuadratic.TabStop = true;
			this.mQuadratic.Text = "Quadratic";
			this.mQuadratic.UseVisualStyleBackColor = true;
			// 
			// mQuadraticBSpline
			// 
			this.mQuadraticBSpline.AutoSize = true;
			this.mQuadraticBSpline.Location = new System.Drawing.Point(194, 131);
			this.mQuadraticBSpline.Name = "mQuadraticBSpline";
			this.mQuadraticBSpline.Size = new System.Drawing.Size(119, 16);
			this.mQuadraticBSpline.TabIndex = 15;
			this.mQuadraticBSpline.TabStop = true;
			this.mQuadraticBSpline.Text = "Quadratic B Spline";
			this.mQuadraticBSpline.UseVisualStyleBackColor = true;
			// 
			// mCubicConvolution
			// 
			this.mCubicConvolution.AutoSize = true;
			this.mCubicConvolution.Location = new System.Drawing.Point(194, 153);
			this.mCubicConvolution.Name = "mCubicConvolution";
			this.mCubicConvolution.Size = new System.Drawing.Size(116, 16);
			this.mCubicConvolution.TabIndex = 16;
			this.mCubicConvolution.TabStop = true;
			this.mCubicConvolution.Text = "Cubic Convolution";
			this.mCubicConvolution.UseVisualStyleBackColor = true;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 304);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(291, 16);
			this.progressBar1.TabIndex = 22;
			this.progressBar1.Visible = false;
			// 
			// mDrop_pictureBox
			// 
			this.mDrop_pictureBox.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.mDrop_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mDrop_pictureBox.Image = Kakudai.Properties.Resources.DragDrop;
			this.mDrop_pictureBox.Location = new System.Drawing.Point(203, 201);
			this.mDrop_pictureBox.Name = "mDrop_pictureBox";
			this.mDrop_pictureBox.Size = new System.Drawing.Size(100, 33);
			this.mDrop_pictureBox.TabIndex = 23;
			this.mDrop_pictureBox.TabStop = false;
			this.mDrop_pictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.mDrop_pictureBox_DragDrop);
			this.mDrop_pictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.mDrop_pictureBox_DragEnter);
			// 
			// checkBox_Combo
			// 
			this.checkBox_Combo.AutoSize = true;
			this.checkBox_Combo.Checked = true;
			this.checkBox_Combo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Combo.Location = new System.Drawing.Point(12, 35);
			this.checkBox_Combo.Name = "checkBox_Combo";
			this.checkBox_Combo.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Combo.TabIndex = 24;
			this.checkBox_Combo.UseVisualStyleBackColor = true;
			this.checkBox_Combo.Click += new System.EventHandler(this.checkBox_Combo_Click);
			// 
			// checkBox_Text
			// 
			this.checkBox_Text.AutoSize = true;
			this.checkBox_Text.Location = new System.Drawing.Point(12, 79);
			this.checkBox_Text.Name = "checkBox_Text";
			this.checkBox_Text.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Text.TabIndex = 25;
			this.checkBox_Text.UseVisualStyleBackColor = true;
			this.checkBox_Text.Click += new System.EventHandler(this.checkBox_Text_Click);
			// 
			// buttonRetry
			// 
			this.buttonRetry.Enabled = false;
			this.buttonRetry.Location = new System.Drawing.Point(203, 61);
			this.buttonRetry.Name = "buttonRetry";
			this.buttonRetry.Size = new System.Drawing.Size(100, 29);
			this.buttonRetry.TabIndex = 26;
			this.buttonRetry.Text = "再実行";
			this.buttonRetry.UseVisualStyleBackColor = true;
			this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
			// 
			// labelFileName
			// 
			this.labelFileName.AutoSize = true;
			this.labelFileName.Location = new System.Drawing.Point(12, 281);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(0, 12);
			this.labelFileName.TabIndex = 27;
			// 
			// checkBoxSave
			// 
			this.checkBoxSave.AutoSize = true;
			this.checkBoxSave.Checked = true;
			this.checkBoxSave.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSave.Location = new System.Drawing.Point(12, 254);
			this.checkBoxSave.Name = "checkBoxSave";
			this.checkBoxSave.Size = new System.Drawing.Size(101, 16);
			this.checkBoxSave.TabIndex = 28;
			this.checkBoxSave.Text = "ファイル出力する";
			this.checkBoxSave.UseVisualStyleBackColor = true;
			// 
			// checkBoxView
			// 
			this.checkBoxView.AutoSize = true;
			this.checkBoxView.Checked = true;
			this.checkBoxView.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxView.Location = new System.Drawing.Point(119, 254);
			this.checkBoxView.Name = "checkBoxView";
			this.checkBoxView.Size = new System.Drawing.Size(124, 16);
			this.checkBoxView.TabIndex = 29;
			this.checkBoxView.Text = "変換結果を表示する";
			this.checkBoxView.UseVisualStyleBackColor = true;
			// 
			// buttonAbout
			// 
			this.buttonAbout.Location = new System.Drawing.Point(249, 240);
			this.buttonAbout.Name = "buttonAbout";
			this.buttonAbout.Size = new System.Drawing.Size(53, 29);
			this.buttonAbout.TabIndex = 30;
			this.buttonAbout.Text = "about";
			this.buttonAbout.UseVisualStyleBackColor = true;
			this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
			// 
			// mLanczos8
			// 
			this.mLanczos8.AutoSize = true;
			this.mLanczos8.Location = new System.Drawing.Point(194, 175);
			this.mLanczos8.Name = "mLanczos8";
			this.mLanczos8.Size = new System.Drawing.Size(74, 16);
			this.mLanczos8.TabIndex = 17;
			this.mLanczos8.TabStop = true;
			this.mLanczos8.Text = "Lanczos 8";
			this.mLanczos8.UseVisualStyleBackColor = true;
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(318, 332);
			this.Controls.Add(this.buttonAbout);
			this.Controls.Add(this.checkBoxView);
			this.Controls.Add(this.checkBoxSave);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.buttonRetry);
			this.Controls.Add(this.checkBox_Text);
			this.Controls.Add(this.checkBox_Combo);
			this.Controls.Add(this.mDrop_pictureBox);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.mLanczos8);
			this.Controls.Add(this.mCubicConvolution);
			this.Controls.Add(this.mQuadraticBSpline);
			this.Controls.Add(this.mQuadratic);
			this.Controls.Add(this.mCatmullRom);
			this.Controls.Add(this.mCosine);
			this.Controls.Add(this.mMitchell);
			this.Controls.Add(this.mLanczos3);
			this.Controls.Add(this.mCubicBSpline);
			this.Controls.Add(this.mBell);
			this.Controls.Add(this.mHermite);
			this.Controls.Add(this.mTriangle);
			this.Controls.Add(this.mBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.ID_BUTTON_EXIT);
			this.Controls.Add(this.ID_FILE_OPEN);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "拡大君 Version 1.0.3";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.mDrop_pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
