namespace LittleDirector
{
    partial class ldFormReplay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFormReplay));
            this.ReplayPicture = new System.Windows.Forms.PictureBox();
            this.myPanel1 = new CustomControl.MyPanel();
            this.FrameLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PlayButton = new CustomControl.MyRectButton();
            this.StopButton = new CustomControl.MyRectButton();
            this.ExitButton = new CustomControl.MyRectButton();
            ((System.ComponentModel.ISupportInitialize)(this.ReplayPicture)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlayButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.SuspendLayout();
            // 
            // ReplayPicture
            // 
            this.ReplayPicture.BackColor = System.Drawing.Color.Black;
            this.ReplayPicture.Location = new System.Drawing.Point(12, 36);
            this.ReplayPicture.Name = "ReplayPicture";
            this.ReplayPicture.Size = new System.Drawing.Size(640, 480);
            this.ReplayPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ReplayPicture.TabIndex = 0;
            this.ReplayPicture.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(216)))), ((int)(((byte)(227)))));
            this.myPanel1.BorderWidth = 4;
            this.myPanel1.Controls.Add(this.FrameLabel);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Location = new System.Drawing.Point(24, 545);
            this.myPanel1.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.myPanel1.Size = new System.Drawing.Size(151, 36);
            this.myPanel1.TabIndex = 1;
            // 
            // FrameLabel
            // 
            this.FrameLabel.AutoSize = true;
            this.FrameLabel.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrameLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.FrameLabel.Location = new System.Drawing.Point(40, 6);
            this.FrameLabel.Name = "FrameLabel";
            this.FrameLabel.Size = new System.Drawing.Size(40, 24);
            this.FrameLabel.TabIndex = 2;
            this.FrameLabel.Text = "0/0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.SlateGray;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "帧";
            // 
            // PlayButton
            // 
            this.PlayButton.BackColor = System.Drawing.Color.Transparent;
            this.PlayButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PlayButton.Image = ((System.Drawing.Image)(resources.GetObject("PlayButton.Image")));
            this.PlayButton.Location = new System.Drawing.Point(320, 550);
            this.PlayButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PlayButton.MyTextImageSpace = 2;
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Size = new System.Drawing.Size(86, 27);
            this.PlayButton.TabIndex = 3;
            this.PlayButton.TabStop = false;
            this.PlayButton.Text = "播放";
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.BackColor = System.Drawing.Color.Transparent;
            this.StopButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.StopButton.Image = ((System.Drawing.Image)(resources.GetObject("StopButton.Image")));
            this.StopButton.Location = new System.Drawing.Point(432, 550);
            this.StopButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StopButton.MyTextImageSpace = 2;
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(86, 27);
            this.StopButton.TabIndex = 4;
            this.StopButton.TabStop = false;
            this.StopButton.Text = "停止";
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.Color.Transparent;
            this.ExitButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ExitButton.Image = ((System.Drawing.Image)(resources.GetObject("ExitButton.Image")));
            this.ExitButton.Location = new System.Drawing.Point(544, 550);
            this.ExitButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.MyTextImageSpace = 2;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(86, 27);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.TabStop = false;
            this.ExitButton.Text = "退出回放";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ldFormReplay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 598);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.ReplayPicture);
            this.FormCaption = "镜头回放";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ldFormReplay";
            this.ShowHelpFormButton = false;
            this.ShowInTaskbar = false;
            this.ShowMaxFormButton = false;
            this.ShowMinFormButton = false;
            this.ShowWindowLabel = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "镜头回放";
            this.TopButtonHeight = 0;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ldFormReplay_FormClosing);
            this.Controls.SetChildIndex(this.ReplayPicture, 0);
            this.Controls.SetChildIndex(this.myPanel1, 0);
            this.Controls.SetChildIndex(this.PlayButton, 0);
            this.Controls.SetChildIndex(this.StopButton, 0);
            this.Controls.SetChildIndex(this.ExitButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ReplayPicture)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlayButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox ReplayPicture;
        private CustomControl.MyPanel myPanel1;
        private System.Windows.Forms.Label FrameLabel;
        private System.Windows.Forms.Label label1;
        private CustomControl.MyRectButton PlayButton;
        private CustomControl.MyRectButton StopButton;
        private CustomControl.MyRectButton ExitButton;
    }
}
