/*
 * A borderless Windows Forms window that draws its own frame: a 30-pixel title panel, 4-pixel side
 * strips and a 7-pixel bottom strip, all taken from project resources, plus picture buttons for
 * close, maximize/restore, minimize and a help menu. Dragging the title panel moves the window by
 * adding the offset stored on mouse-down to the cursor position. Every Resize builds a
 * rounded-corner Region from GetRoundedRectPath and clips the form to that outline. OnPaint draws
 * optional image bands, applies the Show flags to the buttons and refreshes the title icon. Clicks
 * on the Help and About menu items reach subscribers through two events that pass the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


namespace CustomControl
{
	/// <summary>
	/// MyForm 的摘要说明。
	/// </summary>
	public class MyForm : System.Windows.Forms.Form
	{
        #region 定义对象及变量
        /// <summary>
        /// Height in pixels of the image band that OnPaint draws just below the 30-pixel title
        /// panel; 0 skips the band.
        /// </summary>
        int topButtonHeight = 32;//FrameTemplate的顶部距离
        /// <summary>
        /// Height of the band drawn just above the bottom edge. When this and topButtonHeight are
        /// both 0, OnPaint uses the default painting.
        /// </summary>
        int bottonButtonHeight = 64;//FrameTemplate的底部距离
        /// <summary>
        /// Checked on every left-button move over the title panel; false leaves the window where it
        /// is.
        /// </summary>
        bool canMove = true;//是否允许拉动窗体
        /// <summary>
        /// The four Show flags are copied to the buttons' Visible only in OnPaint, so a change
        /// appears on the next paint.
        /// </summary>
        bool showCloseFormButton= true;//是否显示关闭窗口按钮
        bool showMaxFormButton = true;//是否显示最大化及还原按钮
        bool showMinFormButton = true;//是否显示最小化窗口按钮
        bool showHelpFormButton = true;//是否显示帮助按钮
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel TitlePanel;///标题区
        private System.Windows.Forms.Panel WindowButtonPanel;///放置窗体操作按钮区
        private System.Windows.Forms.PictureBox LeftPictureBox;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.PictureBox RightPictureBox;
        private System.Windows.Forms.PictureBox RightBottomPictureBox;
        private System.Windows.Forms.PictureBox LeftBottomPictureBox;
        private System.Windows.Forms.Panel SystemButtonPanel;
        private System.Windows.Forms.Label Titlelabel;///标题
        private System.Windows.Forms.PictureBox SystemIco;
        private MyPicButton MaxButton;
        private MyPicButton CloseButton;
        private MyPicButton OtherButton;
        private MyPicButton MinButton;
        private System.Windows.Forms.Label Windowlabel;
        private System.Windows.Forms.ContextMenuStrip OtherMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.ToolTip WindowToolTip;
        /// <summary>
        /// 定位窗体移动初始按下鼠标位置
        /// </summary>
        private Point mouseOffset;
        #endregion
        #region 自定义属性
        /// <summary>
        /// 顶部按钮高度
        /// </summary>
        public int TopButtonHeight
        {
            get { return topButtonHeight; }
            // No range check here; 0 or a negative value turns the band off, because OnPaint draws
            // it only for values above 0.
            set { topButtonHeight = value; }
        }
        /// <summary>
        /// 底部按钮高度
        /// </summary>
        public int BottonButtonHeight
        {
            get { return bottonButtonHeight; }
            set { bottonButtonHeight = value; }
        }
        /// <summary>
        /// 窗口标题
        /// </summary>
        public string FormCaption
        {
            get { return Titlelabel.Text; }
            // Sets both the visible title label and the form's own Text, so the two stay the same.
            set { Titlelabel.Text = value; this.Text = value; }
        }
        /// <summary>
        /// 是否支持鼠标拉动窗口
        /// </summary>
        public bool CanMove
        {
            get { return canMove; }
            set { canMove = value; }
        }
        /// <summary>
        /// 窗体属于
        /// </summary>
        public string ShowWindowLabel
        {
            get { return Windowlabel.Text; }
            // Text of the label that fills the space left of the title buttons; the designer sets
            // it to a version string at start.
            set { Windowlabel.Text = value; }
        }
        /// <summary>
        /// 是否显示关闭窗体按钮
        /// </summary>
        public bool ShowCloseFormButton
        {
            get { return showCloseFormButton; }
            set { showCloseFormButton = value; }
        }
        /// <summary>
        /// 是否显示最大化
        /// </summary>
        public bool ShowMaxFormButton
        {
            get { return showMaxFormButton; }
            set { showMaxFormButton = value; }
        }
        /// <summary>
        /// 是否显示最小化
        /// </summary>
        public bool ShowMinFormButton
        {
            get { return showMinFormButton; }
            set { showMinFormButton = value; }
        }
        /// <summary>
        /// 是否显示帮助按钮
        /// </summary>
        public bool ShowHelpFormButton
        {
            get { return showHelpFormButton; }
            set { showHelpFormButton = value; }
        }
        #endregion
        #region 新增事件

        #region 自定义帮助菜单事件
        /// <summary>
        /// Handlers get only a sender, and that sender is the form, not the menu item.
        /// </summary>
        public delegate void HelpMenuItemClick(object sender);
        public event MyForm.HelpMenuItemClick OnHelpMenuItemClick;
        private void HelpMenuItem_Click(object sender, System.EventArgs e)
        {
            // Raised only when there is a subscriber. The argument is the form that owns the
            // menu, not the clicked item.
            if (OnHelpMenuItemClick != null)
            {
                OnHelpMenuItemClick(this);//返回窗体
            }
        }
        #endregion

        #region 自定义关于菜单事件
        public delegate void AboutMenuItemClick(object sender);
        public event MyForm.AboutMenuItemClick OnAboutMenuItemClick;
        private void AboutMenuItem_Click(object sender, System.EventArgs e)
        {
            if (OnAboutMenuItemClick != null)
            {
                OnAboutMenuItemClick(this);//返回窗体
            }
        }
        #endregion
        #endregion





        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
		{
			// components owns the context menu and the tooltip, so they are released here. The
			// docked child controls are released by base.Dispose.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyForm));
            this.RightPictureBox = new System.Windows.Forms.PictureBox();
            this.LeftPictureBox = new System.Windows.Forms.PictureBox();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.RightBottomPictureBox = new System.Windows.Forms.PictureBox();
            this.LeftBottomPictureBox = new System.Windows.Forms.PictureBox();
            this.TitlePanel = new System.Windows.Forms.Panel();
            this.Titlelabel = new System.Windows.Forms.Label();
            this.SystemButtonPanel = new System.Windows.Forms.Panel();
            this.SystemIco = new System.Windows.Forms.PictureBox();
            this.WindowButtonPanel = new System.Windows.Forms.Panel();
            this.Windowlabel = new System.Windows.Forms.Label();
            this.OtherButton = new CustomControl.MyPicButton();
            this.OtherMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinButton = new CustomControl.MyPicButton();
            this.MaxButton = new CustomControl.MyPicButton();
            this.CloseButton = new CustomControl.MyPicButton();
            this.WindowToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPictureBox)).BeginInit();
            this.BottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightBottomPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftBottomPictureBox)).BeginInit();
            this.TitlePanel.SuspendLayout();
            this.SystemButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SystemIco)).BeginInit();
            this.WindowButtonPanel.SuspendLayout();
            this.OtherMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).BeginInit();
            this.SuspendLayout();
            // 
            // RightPictureBox
            // 
            this.RightPictureBox.BackgroundImage = global::CustomControl.Properties.Resources.Right;
            this.RightPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightPictureBox.Location = new System.Drawing.Point(796, 30);
            this.RightPictureBox.Name = "RightPictureBox";
            this.RightPictureBox.Size = new System.Drawing.Size(4, 563);
            this.RightPictureBox.TabIndex = 3;
            this.RightPictureBox.TabStop = false;
            // 
            // LeftPictureBox
            // 
            this.LeftPictureBox.BackgroundImage = global::CustomControl.Properties.Resources.Left;
            this.LeftPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPictureBox.Location = new System.Drawing.Point(0, 30);
            this.LeftPictureBox.Name = "LeftPictureBox";
            this.LeftPictureBox.Size = new System.Drawing.Size(4, 563);
            this.LeftPictureBox.TabIndex = 1;
            this.LeftPictureBox.TabStop = false;
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.BottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomPanel.BackgroundImage")));
            this.BottomPanel.Controls.Add(this.RightBottomPictureBox);
            this.BottomPanel.Controls.Add(this.LeftBottomPictureBox);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 593);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(800, 7);
            this.BottomPanel.TabIndex = 2;
            // 
            // RightBottomPictureBox
            // 
            this.RightBottomPictureBox.BackColor = System.Drawing.Color.White;
            this.RightBottomPictureBox.BackgroundImage = global::CustomControl.Properties.Resources.RigthBottom;
            this.RightBottomPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightBottomPictureBox.Location = new System.Drawing.Point(793, 0);
            this.RightBottomPictureBox.Name = "RightBottomPictureBox";
            this.RightBottomPictureBox.Size = new System.Drawing.Size(7, 7);
            this.RightBottomPictureBox.TabIndex = 1;
            this.RightBottomPictureBox.TabStop = false;
            // 
            // LeftBottomPictureBox
            // 
            this.LeftBottomPictureBox.BackColor = System.Drawing.Color.White;
            this.LeftBottomPictureBox.BackgroundImage = global::CustomControl.Properties.Resources.LeftBottom;
            this.LeftBottomPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftBottomPictureBox.Location = new System.Drawing.Point(0, 0);
            this.LeftBottomPictureBox.Name = "LeftBottomPictureBox";
            this.LeftBottomPictureBox.Size = new System.Drawing.Size(7, 7);
            this.LeftBottomPictureBox.TabIndex = 0;
            this.LeftBottomPictureBox.TabStop = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackColor = System.Drawing.Color.White;
            this.TitlePanel.BackgroundImage = global::CustomControl.Properties.Resources.Top;
            this.TitlePanel.Controls.Add(this.Titlelabel);
            this.TitlePanel.Controls.Add(this.SystemButtonPanel);
            this.TitlePanel.Controls.Add(this.WindowButtonPanel);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(800, 30);
            this.TitlePanel.TabIndex = 0;
            this.TitlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitlePanel_MouseMove);
            this.TitlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitlePanel_MouseDown);
            // 
            // Titlelabel
            // 
            this.Titlelabel.AutoSize = true;
            this.Titlelabel.BackColor = System.Drawing.Color.Transparent;
            this.Titlelabel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Titlelabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(108)))));
            this.Titlelabel.Location = new System.Drawing.Point(31, 10);
            this.Titlelabel.Name = "Titlelabel";
            this.Titlelabel.Size = new System.Drawing.Size(57, 12);
            this.Titlelabel.TabIndex = 2;
            this.Titlelabel.Text = "窗体名称";
            // 
            // SystemButtonPanel
            // 
            this.SystemButtonPanel.BackColor = System.Drawing.Color.White;
            this.SystemButtonPanel.BackgroundImage = global::CustomControl.Properties.Resources.LeftTop;
            this.SystemButtonPanel.Controls.Add(this.SystemIco);
            this.SystemButtonPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SystemButtonPanel.Location = new System.Drawing.Point(0, 0);
            this.SystemButtonPanel.Name = "SystemButtonPanel";
            this.SystemButtonPanel.Size = new System.Drawing.Size(30, 30);
            this.SystemButtonPanel.TabIndex = 1;
            // 
            // SystemIco
            // 
            this.SystemIco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SystemIco.BackColor = System.Drawing.Color.Transparent;
            this.SystemIco.Location = new System.Drawing.Point(9, 8);
            this.SystemIco.Name = "SystemIco";
            this.SystemIco.Size = new System.Drawing.Size(16, 16);
            this.SystemIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SystemIco.TabIndex = 6;
            this.SystemIco.TabStop = false;
            // 
            // WindowButtonPanel
            // 
            this.WindowButtonPanel.BackColor = System.Drawing.Color.White;
            this.WindowButtonPanel.BackgroundImage = global::CustomControl.Properties.Resources.RightTop;
            this.WindowButtonPanel.Controls.Add(this.Windowlabel);
            this.WindowButtonPanel.Controls.Add(this.OtherButton);
            this.WindowButtonPanel.Controls.Add(this.MinButton);
            this.WindowButtonPanel.Controls.Add(this.MaxButton);
            this.WindowButtonPanel.Controls.Add(this.CloseButton);
            this.WindowButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.WindowButtonPanel.Location = new System.Drawing.Point(610, 0);
            this.WindowButtonPanel.Name = "WindowButtonPanel";
            this.WindowButtonPanel.Padding = new System.Windows.Forms.Padding(22, 4, 6, 8);
            this.WindowButtonPanel.Size = new System.Drawing.Size(190, 30);
            this.WindowButtonPanel.TabIndex = 0;
            // 
            // Windowlabel
            // 
            this.Windowlabel.BackColor = System.Drawing.Color.Transparent;
            this.Windowlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Windowlabel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Windowlabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(216)))), ((int)(((byte)(227)))));
            this.Windowlabel.Location = new System.Drawing.Point(22, 4);
            this.Windowlabel.Name = "Windowlabel";
            this.Windowlabel.Size = new System.Drawing.Size(90, 18);
            this.Windowlabel.TabIndex = 4;
            this.Windowlabel.Text = "VER:0.0.0.0";
            this.Windowlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OtherButton
            // 
            this.OtherButton.BackColor = System.Drawing.Color.Transparent;
            this.OtherButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OtherButton.BackgroundImage")));
            this.OtherButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OtherButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OtherButton.Location = new System.Drawing.Point(112, 4);
            this.OtherButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("OtherButton.MyMouseDownImage")));
            this.OtherButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("OtherButton.MyMouseEnterImage")));
            this.OtherButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("OtherButton.MyMouseNormalImage")));
            this.OtherButton.Name = "OtherButton";
            this.OtherButton.Size = new System.Drawing.Size(18, 18);
            this.OtherButton.TabIndex = 3;
            this.OtherButton.TabStop = false;
            this.WindowToolTip.SetToolTip(this.OtherButton, "帮助");
            this.OtherButton.Click += new System.EventHandler(this.OtherButton_Click);
            // 
            // OtherMenuStrip
            // 
            this.OtherMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpMenuItem,
            this.AboutMenuItem});
            this.OtherMenuStrip.Name = "OtherMenuStrip";
            this.OtherMenuStrip.Size = new System.Drawing.Size(131, 48);
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("HelpMenuItem.Image")));
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.Size = new System.Drawing.Size(130, 22);
            this.HelpMenuItem.Text = "帮助";
            this.HelpMenuItem.Click += new System.EventHandler(this.HelpMenuItem_Click);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AboutMenuItem.Image")));
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new System.Drawing.Size(130, 22);
            this.AboutMenuItem.Text = "关于ｉ动画";
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // MinButton
            // 
            this.MinButton.BackColor = System.Drawing.Color.Transparent;
            this.MinButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MinButton.BackgroundImage")));
            this.MinButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MinButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.MinButton.Location = new System.Drawing.Point(130, 4);
            this.MinButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("MinButton.MyMouseDownImage")));
            this.MinButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("MinButton.MyMouseEnterImage")));
            this.MinButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("MinButton.MyMouseNormalImage")));
            this.MinButton.Name = "MinButton";
            this.MinButton.Size = new System.Drawing.Size(18, 18);
            this.MinButton.TabIndex = 2;
            this.MinButton.TabStop = false;
            this.WindowToolTip.SetToolTip(this.MinButton, "最小化");
            this.MinButton.Click += new System.EventHandler(this.MinButton_Click);
            // 
            // MaxButton
            // 
            this.MaxButton.BackColor = System.Drawing.Color.Transparent;
            this.MaxButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MaxButton.BackgroundImage")));
            this.MaxButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MaxButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.MaxButton.Location = new System.Drawing.Point(148, 4);
            this.MaxButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("MaxButton.MyMouseDownImage")));
            this.MaxButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("MaxButton.MyMouseEnterImage")));
            this.MaxButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("MaxButton.MyMouseNormalImage")));
            this.MaxButton.Name = "MaxButton";
            this.MaxButton.Size = new System.Drawing.Size(18, 18);
            this.MaxButton.TabIndex = 1;
            this.MaxButton.TabStop = false;
            this.WindowToolTip.SetToolTip(this.MaxButton, "最大化");
            this.MaxButton.Click += new System.EventHandler(this.MaxButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.BackColor = System.Drawing.Color.Transparent;
            this.CloseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CloseButton.BackgroundImage")));
            this.CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CloseButton.Location = new System.Drawing.Point(166, 4);
            this.CloseButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("CloseButton.MyMouseDownImage")));
            this.CloseButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("CloseButton.MyMouseEnterImage")));
            this.CloseButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("CloseButton.MyMouseNormalImage")));
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(18, 18);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.TabStop = false;
            this.WindowToolTip.SetToolTip(this.CloseButton, "关闭");
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // MyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.RightPictureBox);
            this.Controls.Add(this.LeftPictureBox);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MyForm";
            this.Text = "FormTemplate";
            this.Resize += new System.EventHandler(this.MyForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.RightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPictureBox)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightBottomPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftBottomPictureBox)).EndInit();
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.SystemButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SystemIco)).EndInit();
            this.WindowButtonPanel.ResumeLayout(false);
            this.OtherMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OtherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 窗体函数
        /// <summary>
        /// InitializeComponent must run first, because properties such as FormCaption read labels
        /// it creates.
        /// </summary>
        public MyForm()
        {
            //
            // Windows 窗体设计器支持所需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 现实窗体更改
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g;
            // With no bands to draw, the default painting runs. Otherwise only the bands are drawn
            // and base.OnPaint is skipped, so Paint handlers run only when both heights are 0.
            if (topButtonHeight == 0 && bottonButtonHeight == 0)
            {
                base.OnPaint(pe);
            }
            else
            {
                g = pe.Graphics;
                // Nearest-neighbour sampling with a half-pixel offset stretches the band images to
                // the form width without blurring their edges.
                g.InterpolationMode = InterpolationMode.NearestNeighbor;//插值
                g.PixelOffsetMode = PixelOffsetMode.Half;

                if (topButtonHeight > 0 )
                {
                    // Example: an 800-wide form with the default height gets a 792x32 band at
                    // (4,30), between the side strips and right under the title panel.
                    g.DrawImage(CustomControl.Properties.Resources.TopButton, 4, 30, this.Width - 8, topButtonHeight);
                }
                if (bottonButtonHeight > 0)
                {
                    // For an 800x600 form and height 64, the band covers y 532 to 596 and stops 4
                    // pixels above the bottom.
                    g.DrawImage(CustomControl.Properties.Resources.BottomButton, 4, this.Height - 4 - bottonButtonHeight, this.Width - 8, bottonButtonHeight);
                }
            }
            CloseButton.Visible = showCloseFormButton;
            MaxButton.Visible =showMaxFormButton;
            MinButton.Visible = showMinFormButton;
            OtherButton.Visible = showHelpFormButton;
            // The 16x16 icon is rebuilt on every paint. The old bitmap is disposed only after the
            // new one is assigned, so the PictureBox never shows a disposed image.
            Icon icon = new Icon(this.Icon, 16, 16);
            Image oldIco = SystemIco.Image;
            SystemIco.Image = icon.ToBitmap();
            icon.Dispose();
            if (oldIco != null)
            {
                oldIco.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 弧形
        /// </summary>
        /// <param name="rect">表示位置和大小的窗体</param>
        /// <param name="radius">圆角半径</param>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // Each corner arc fits a radius-by-radius square, so the curve's real radius is half
            // the argument. Angles run clockwise from the positive x axis, going from top-left
            // round to bottom-left.
            Rectangle arcRect = new Rectangle(rect.Location, new Size(radius, radius));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(arcRect, 180, 90); //左上角

            // Example with an 800x600 rect and radius 8: the corner squares sit at (0,0), (792,0),
            // (792,592) and (0,592).
            arcRect.X = rect.Right - radius;
            path.AddArc(arcRect, 270, 90); //右上角

            arcRect.Y = rect.Bottom - radius;
            path.AddArc(arcRect, 0, 90);   //右下角

            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);  //左下角

            // The path joins arcs in the same figure with straight lines, and CloseFigure adds the
            // last edge back to the first arc.
            path.CloseFigure();
            return path;
        }
        #region 窗体按钮事件驱动
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void MaxButton_Click(object sender, System.EventArgs e)
        {
            // Any state other than Normal, Minimized included, goes back to Normal. The button's
            // tooltip changes to name the next action.
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
                WindowToolTip.SetToolTip((Control)sender, "还原");
            }
            else
            {
                WindowState = FormWindowState.Normal;
                WindowToolTip.SetToolTip((Control)sender, "最大化");
            }
        }
        private void OtherButton_Click(object sender, System.EventArgs e)
        {
            // Show places the menu relative to the control it is given, so the cursor's screen
            // position is converted to button coordinates and the menu opens at the cursor.
            OtherMenuStrip.Show((Control)sender, ((Control)sender).PointToClient(MousePosition));
        }
        private void MinButton_Click(object sender, System.EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 整个标题框移动窗体
        /// <summary>
        /// Stores the negated click point inside the title panel. The panel is docked at the form's
        /// top-left and the form has no border, so this is also the offset from the window's
        /// corner.
        /// </summary>
        private void TitlePanel_MouseDown(object sender, MouseEventArgs e)
        {
            ///获取窗体开起坐标
            mouseOffset = new Point(-e.X, -e.Y);
        }
        private void TitlePanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Example: a press at (100,10) in the panel with the cursor now at screen (500,300)
            // gives Location (400,290), which keeps the grab point under the cursor.
            if (e.Button ==MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                // A maximized window is never moved by dragging.
                if (WindowState != FormWindowState.Maximized && canMove)
                {
                    mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                    Location = mousePos;
                }
            }
        }
        #endregion
        /// <summary>
        /// 窗体大小重新设计
        /// </summary>
        private void MyForm_Resize(object sender, EventArgs e)
        {
            GraphicsPath path;
            // Because the border style is None, ClientSize equals the window size, so the region
            // covers the whole form.
            Rectangle rect = new Rectangle(new Point(0, 0), this.ClientSize);
            path = GetRoundedRectPath(rect, 8);
            Region oldRegion = this.Region;
            // Setting Region clips the window to the rounded outline. The old Region is disposed
            // only after it is replaced, and the path is no longer needed once the Region exists.
            this.Region = new Region(path);
            path.Dispose();
            if (oldRegion != null)
            {
                oldRegion.Dispose();
            }
        }
    }
}
