namespace LittleDirector
{
    partial class ldFormRecord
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFormRecord));
            this.myPanel4 = new CustomControl.MyPanel();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.RecordTimer = new System.Windows.Forms.Timer(this.components);
            this.RecordButton = new CustomControl.MyRoundButton();
            this.StopRecordButton = new CustomControl.MyRoundButton();
            this.RecordToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PlayButton = new CustomControl.MyRoundButton();
            this.StopPlayButton = new CustomControl.MyRoundButton();
            this.WavSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.FileButton = new CustomControl.MyRectButton();
            this.ExitButton = new CustomControl.MyRectButton();
            this.WavOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopRecordButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopPlayButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(216)))), ((int)(((byte)(227)))));
            this.myPanel4.BorderWidth = 4;
            this.myPanel4.Controls.Add(this.TimeLabel);
            this.myPanel4.Controls.Add(this.label1);
            this.myPanel4.Location = new System.Drawing.Point(107, 119);
            this.myPanel4.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.myPanel4.Size = new System.Drawing.Size(151, 36);
            this.myPanel4.TabIndex = 29;
            // 
            // TimeLabel
            // 
            this.TimeLabel.AutoSize = true;
            this.TimeLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.TimeLabel.Location = new System.Drawing.Point(40, 4);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(105, 29);
            this.TimeLabel.TabIndex = 2;
            this.TimeLabel.Text = "00:00:00";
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
            this.label1.Text = "时间";
            // 
            // RecordTimer
            // 
            this.RecordTimer.Interval = 1000;
            this.RecordTimer.Tick += new System.EventHandler(this.RecordTimer_Tick);
            // 
            // RecordButton
            // 
            this.RecordButton.BackColor = System.Drawing.Color.Transparent;
            this.RecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RecordButton.BackgroundImage")));
            this.RecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RecordButton.Image = ((System.Drawing.Image)(resources.GetObject("RecordButton.Image")));
            this.RecordButton.Location = new System.Drawing.Point(31, 113);
            this.RecordButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Normal;
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Size = new System.Drawing.Size(48, 48);
            this.RecordButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.RecordButton.TabIndex = 31;
            this.RecordButton.TabStop = false;
            this.RecordToolTip.SetToolTip(this.RecordButton, "开始录音");
            this.RecordButton.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // StopRecordButton
            // 
            this.StopRecordButton.BackColor = System.Drawing.Color.Transparent;
            this.StopRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StopRecordButton.BackgroundImage")));
            this.StopRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.StopRecordButton.Image = ((System.Drawing.Image)(resources.GetObject("StopRecordButton.Image")));
            this.StopRecordButton.Location = new System.Drawing.Point(286, 113);
            this.StopRecordButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Normal;
            this.StopRecordButton.Name = "StopRecordButton";
            this.StopRecordButton.Size = new System.Drawing.Size(48, 48);
            this.StopRecordButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.StopRecordButton.TabIndex = 32;
            this.StopRecordButton.TabStop = false;
            this.RecordToolTip.SetToolTip(this.StopRecordButton, "结束录音");
            this.StopRecordButton.Click += new System.EventHandler(this.StopRecordButton_Click);
            // 
            // RecordToolTip
            // 
            this.RecordToolTip.AutoPopDelay = 2000;
            this.RecordToolTip.BackColor = System.Drawing.Color.Moccasin;
            this.RecordToolTip.ForeColor = System.Drawing.Color.OrangeRed;
            this.RecordToolTip.InitialDelay = 1000;
            this.RecordToolTip.IsBalloon = true;
            this.RecordToolTip.ReshowDelay = 100;
            this.RecordToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.RecordToolTip.ToolTipTitle = "提示";
            this.RecordToolTip.UseAnimation = false;
            this.RecordToolTip.UseFading = false;
            // 
            // PlayButton
            // 
            this.PlayButton.BackColor = System.Drawing.Color.Transparent;
            this.PlayButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PlayButton.BackgroundImage")));
            this.PlayButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PlayButton.Image = ((System.Drawing.Image)(resources.GetObject("PlayButton.Image")));
            this.PlayButton.Location = new System.Drawing.Point(137, 46);
            this.PlayButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Normal;
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Size = new System.Drawing.Size(32, 32);
            this.PlayButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PlayButton.TabIndex = 38;
            this.PlayButton.TabStop = false;
            this.RecordToolTip.SetToolTip(this.PlayButton, "播放声音");
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // StopPlayButton
            // 
            this.StopPlayButton.BackColor = System.Drawing.Color.Transparent;
            this.StopPlayButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StopPlayButton.BackgroundImage")));
            this.StopPlayButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StopPlayButton.Image = ((System.Drawing.Image)(resources.GetObject("StopPlayButton.Image")));
            this.StopPlayButton.Location = new System.Drawing.Point(196, 46);
            this.StopPlayButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Normal;
            this.StopPlayButton.Name = "StopPlayButton";
            this.StopPlayButton.Size = new System.Drawing.Size(32, 32);
            this.StopPlayButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.StopPlayButton.TabIndex = 39;
            this.StopPlayButton.TabStop = false;
            this.RecordToolTip.SetToolTip(this.StopPlayButton, "停止播放");
            this.StopPlayButton.Click += new System.EventHandler(this.StopPlayButton_Click);
            // 
            // WavSaveFileDialog
            // 
            this.WavSaveFileDialog.Filter = "WAV files|*.wav";
            // 
            // FileButton
            // 
            this.FileButton.BackColor = System.Drawing.Color.Transparent;
            this.FileButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.FileButton.Image = ((System.Drawing.Image)(resources.GetObject("FileButton.Image")));
            this.FileButton.Location = new System.Drawing.Point(30, 49);
            this.FileButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.FileButton.MyTextImageSpace = 2;
            this.FileButton.Name = "FileButton";
            this.FileButton.Size = new System.Drawing.Size(86, 27);
            this.FileButton.TabIndex = 35;
            this.FileButton.TabStop = false;
            this.FileButton.Text = "新建声音";
            this.FileButton.Click += new System.EventHandler(this.FileButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.Color.Transparent;
            this.ExitButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ExitButton.Image = ((System.Drawing.Image)(resources.GetObject("ExitButton.Image")));
            this.ExitButton.Location = new System.Drawing.Point(248, 49);
            this.ExitButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.MyTextImageSpace = 0;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(86, 27);
            this.ExitButton.TabIndex = 37;
            this.ExitButton.TabStop = false;
            this.ExitButton.Text = "退出录制";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // WavOpenFileDialog
            // 
            this.WavOpenFileDialog.Filter = "声音文件(*.WAV)|*.WAV;*.wav";
            this.WavOpenFileDialog.Title = "请选择声音文件";
            // 
            // ldFormRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BottonButtonHeight = 80;
            this.ClientSize = new System.Drawing.Size(365, 180);
            this.Controls.Add(this.StopPlayButton);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.FileButton);
            this.Controls.Add(this.StopRecordButton);
            this.Controls.Add(this.RecordButton);
            this.Controls.Add(this.myPanel4);
            this.FormCaption = "录制声音";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ldFormRecord";
            this.ShowHelpFormButton = false;
            this.ShowInTaskbar = false;
            this.ShowMaxFormButton = false;
            this.ShowMinFormButton = false;
            this.ShowWindowLabel = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "录制声音";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ldFormRecord_FormClosed);
            this.Controls.SetChildIndex(this.myPanel4, 0);
            this.Controls.SetChildIndex(this.RecordButton, 0);
            this.Controls.SetChildIndex(this.StopRecordButton, 0);
            this.Controls.SetChildIndex(this.FileButton, 0);
            this.Controls.SetChildIndex(this.ExitButton, 0);
            this.Controls.SetChildIndex(this.PlayButton, 0);
            this.Controls.SetChildIndex(this.StopPlayButton, 0);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopRecordButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopPlayButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControl.MyPanel myPanel4;
        private System.Windows.Forms.Label TimeLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer RecordTimer;
        private CustomControl.MyRoundButton RecordButton;
        private CustomControl.MyRoundButton StopRecordButton;
        private System.Windows.Forms.ToolTip RecordToolTip;
        private System.Windows.Forms.SaveFileDialog WavSaveFileDialog;
        private CustomControl.MyRectButton FileButton;
        private CustomControl.MyRectButton ExitButton;
        private CustomControl.MyRoundButton PlayButton;
        private CustomControl.MyRoundButton StopPlayButton;
        private System.Windows.Forms.OpenFileDialog WavOpenFileDialog;
    }
}
