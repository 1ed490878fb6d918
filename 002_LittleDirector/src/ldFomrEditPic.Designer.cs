namespace LittleDirector
{
    partial class ldFomrEditPic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFomrEditPic));
            this.BrushControl = new LittleDirector.myBrushControl();
            this.SaveButton = new CustomControl.MyRectButton();
            this.ExitButton = new CustomControl.MyRectButton();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.SuspendLayout();
            // 
            // BrushControl
            // 
            this.BrushControl.BackColor = System.Drawing.Color.Transparent;
            this.BrushControl.Location = new System.Drawing.Point(8, 34);
            this.BrushControl.Name = "BrushControl";
            this.BrushControl.Size = new System.Drawing.Size(648, 510);
            this.BrushControl.TabIndex = 0;
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.Color.Transparent;
            this.SaveButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SaveButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveButton.Image")));
            this.SaveButton.Location = new System.Drawing.Point(432, 568);
            this.SaveButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.MyTextImageSpace = 2;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(86, 27);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.TabStop = false;
            this.SaveButton.Text = "保存图像";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.Color.Transparent;
            this.ExitButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ExitButton.Image = ((System.Drawing.Image)(resources.GetObject("ExitButton.Image")));
            this.ExitButton.Location = new System.Drawing.Point(544, 568);
            this.ExitButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.MyTextImageSpace = 2;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(86, 27);
            this.ExitButton.TabIndex = 2;
            this.ExitButton.TabStop = false;
            this.ExitButton.Text = "退出编辑";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ldFomrEditPic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 618);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.BrushControl);
            this.FormCaption = "编辑图像";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ldFomrEditPic";
            this.ShowHelpFormButton = false;
            this.ShowInTaskbar = false;
            this.ShowMaxFormButton = false;
            this.ShowMinFormButton = false;
            this.ShowWindowLabel = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑图像";
            this.TopButtonHeight = 0;
            this.Controls.SetChildIndex(this.BrushControl, 0);
            this.Controls.SetChildIndex(this.SaveButton, 0);
            this.Controls.SetChildIndex(this.ExitButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LittleDirector.myBrushControl BrushControl;
        private CustomControl.MyRectButton SaveButton;
        private CustomControl.MyRectButton ExitButton;
    }
}
