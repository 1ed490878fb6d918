namespace LittleDirector
{
    partial class ldFormRegister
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFormRegister));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.RegisterButton = new CustomControl.MyRectButton();
            this.TrialButton = new CustomControl.MyRectButton();
            ((System.ComponentModel.ISupportInitialize)(this.RegisterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialButton)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.SlateGray;
            this.label1.Location = new System.Drawing.Point(24, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入注册码：";
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(24, 68);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(312, 21);
            this.CodeTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.SlateGray;
            this.label2.Location = new System.Drawing.Point(24, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "未注册时可以试用30次，注册后不再限制。";
            // 
            // RegisterButton
            // 
            this.RegisterButton.BackColor = System.Drawing.Color.Transparent;
            this.RegisterButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RegisterButton.Location = new System.Drawing.Point(154, 133);
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new System.Drawing.Size(86, 27);
            this.RegisterButton.TabIndex = 3;
            this.RegisterButton.TabStop = false;
            this.RegisterButton.Text = "注册";
            this.RegisterButton.Click += new System.EventHandler(this.RegisterButton_Click);
            // 
            // TrialButton
            // 
            this.TrialButton.BackColor = System.Drawing.Color.Transparent;
            this.TrialButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.TrialButton.Location = new System.Drawing.Point(250, 133);
            this.TrialButton.Name = "TrialButton";
            this.TrialButton.Size = new System.Drawing.Size(86, 27);
            this.TrialButton.TabIndex = 4;
            this.TrialButton.TabStop = false;
            this.TrialButton.Text = "继续试用";
            this.TrialButton.Click += new System.EventHandler(this.TrialButton_Click);
            // 
            // ldFormRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BottonButtonHeight = 44;
            this.ClientSize = new System.Drawing.Size(360, 174);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RegisterButton);
            this.Controls.Add(this.TrialButton);
            this.FormCaption = "注册ｉ动画";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ldFormRegister";
            this.ShowHelpFormButton = false;
            this.ShowInTaskbar = false;
            this.ShowMaxFormButton = false;
            this.ShowMinFormButton = false;
            this.ShowWindowLabel = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册ｉ动画";
            this.TopButtonHeight = 0;
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.CodeTextBox, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.RegisterButton, 0);
            this.Controls.SetChildIndex(this.TrialButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.RegisterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox CodeTextBox;
        private CustomControl.MyRectButton RegisterButton;
        private CustomControl.MyRectButton TrialButton;
    }
}
