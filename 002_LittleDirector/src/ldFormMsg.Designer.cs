namespace LittleDirector
{
    partial class ldFormMsg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFormMsg));
            this.MsgLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MsgLabel
            // 
            this.MsgLabel.BackColor = System.Drawing.Color.Transparent;
            this.MsgLabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MsgLabel.ForeColor = System.Drawing.Color.Teal;
            this.MsgLabel.Location = new System.Drawing.Point(12, 46);
            this.MsgLabel.Name = "MsgLabel";
            this.MsgLabel.Size = new System.Drawing.Size(276, 40);
            this.MsgLabel.TabIndex = 0;
            this.MsgLabel.Text = "正在生成文件，请稍候……";
            this.MsgLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ldFormMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BottonButtonHeight = 8;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.MsgLabel);
            this.FormCaption = "生成文件";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ldFormMsg";
            this.ShowCloseFormButton = false;
            this.ShowHelpFormButton = false;
            this.ShowInTaskbar = false;
            this.ShowMaxFormButton = false;
            this.ShowMinFormButton = false;
            this.ShowWindowLabel = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成文件";
            this.TopButtonHeight = 8;
            this.Controls.SetChildIndex(this.MsgLabel, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label MsgLabel;
    }
}
