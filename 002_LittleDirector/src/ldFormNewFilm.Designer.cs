namespace LittleDirector
{
    partial class ldFormNewFilm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFormNewFilm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.SizeComboBox = new System.Windows.Forms.ComboBox();
            this.FrameTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.WaveComboBox = new System.Windows.Forms.ComboBox();
            this.BrowseButton = new CustomControl.MyRectButton();
            this.OkButton = new CustomControl.MyRectButton();
            this.ExitButton = new CustomControl.MyRectButton();
            this.FilmFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.FrameTimeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.SlateGray;
            this.label1.Location = new System.Drawing.Point(24, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "影片名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.SlateGray;
            this.label2.Location = new System.Drawing.Point(24, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "存放位置：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.SlateGray;
            this.label3.Location = new System.Drawing.Point(24, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "画面大小：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.SlateGray;
            this.label4.Location = new System.Drawing.Point(24, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "每秒帧数：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.SlateGray;
            this.label5.Location = new System.Drawing.Point(24, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "声音格式：";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(96, 46);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(280, 21);
            this.NameTextBox.TabIndex = 1;
            // 
            // PathTextBox
            // 
            this.PathTextBox.Location = new System.Drawing.Point(96, 78);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.Size = new System.Drawing.Size(196, 21);
            this.PathTextBox.TabIndex = 2;
            // 
            // BrowseButton
            // 
            this.BrowseButton.BackColor = System.Drawing.Color.Transparent;
            this.BrowseButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.BrowseButton.Location = new System.Drawing.Point(300, 75);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(76, 27);
            this.BrowseButton.TabIndex = 3;
            this.BrowseButton.TabStop = false;
            this.BrowseButton.Text = "浏览...";
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // SizeComboBox
            // 
            this.SizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizeComboBox.Items.AddRange(new object[] {
            "320×240",
            "640×480",
            "800×600"});
            this.SizeComboBox.Location = new System.Drawing.Point(96, 110);
            this.SizeComboBox.Name = "SizeComboBox";
            this.SizeComboBox.Size = new System.Drawing.Size(120, 20);
            this.SizeComboBox.TabIndex = 4;
            // 
            // FrameTimeUpDown
            // 
            this.FrameTimeUpDown.Location = new System.Drawing.Point(96, 142);
            this.FrameTimeUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.FrameTimeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FrameTimeUpDown.Name = "FrameTimeUpDown";
            this.FrameTimeUpDown.Size = new System.Drawing.Size(60, 21);
            this.FrameTimeUpDown.TabIndex = 5;
            this.FrameTimeUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // WaveComboBox
            // 
            this.WaveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WaveComboBox.Location = new System.Drawing.Point(96, 174);
            this.WaveComboBox.Name = "WaveComboBox";
            this.WaveComboBox.Size = new System.Drawing.Size(180, 20);
            this.WaveComboBox.TabIndex = 6;
            // 
            // OkButton
            // 
            this.OkButton.BackColor = System.Drawing.Color.Transparent;
            this.OkButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.OkButton.Location = new System.Drawing.Point(194, 223);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(86, 27);
            this.OkButton.TabIndex = 7;
            this.OkButton.TabStop = false;
            this.OkButton.Text = "确定";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.Color.Transparent;
            this.ExitButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ExitButton.Location = new System.Drawing.Point(290, 223);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(86, 27);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.TabStop = false;
            this.ExitButton.Text = "取消";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // FilmFolderBrowserDialog
            // 
            this.FilmFolderBrowserDialog.Description = "请选择影片存放位置";
            // 
            // ldFormNewFilm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BottonButtonHeight = 44;
            this.ClientSize = new System.Drawing.Size(400, 264);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.PathTextBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.SizeComboBox);
            this.Controls.Add(this.FrameTimeUpDown);
            this.Controls.Add(this.WaveComboBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ExitButton);
            this.FormCaption = "新建影片";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ldFormNewFilm";
            this.ShowHelpFormButton = false;
            this.ShowInTaskbar = false;
            this.ShowMaxFormButton = false;
            this.ShowMinFormButton = false;
            this.ShowWindowLabel = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建影片";
            this.TopButtonHeight = 0;
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.NameTextBox, 0);
            this.Controls.SetChildIndex(this.PathTextBox, 0);
            this.Controls.SetChildIndex(this.BrowseButton, 0);
            this.Controls.SetChildIndex(this.SizeComboBox, 0);
            this.Controls.SetChildIndex(this.FrameTimeUpDown, 0);
            this.Controls.SetChildIndex(this.WaveComboBox, 0);
            this.Controls.SetChildIndex(this.OkButton, 0);
            this.Controls.SetChildIndex(this.ExitButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.FrameTimeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.ComboBox SizeComboBox;
        private System.Windows.Forms.NumericUpDown FrameTimeUpDown;
        private System.Windows.Forms.ComboBox WaveComboBox;
        private CustomControl.MyRectButton BrowseButton;
        private CustomControl.MyRectButton OkButton;
        private CustomControl.MyRectButton ExitButton;
        private System.Windows.Forms.FolderBrowserDialog FilmFolderBrowserDialog;
    }
}
