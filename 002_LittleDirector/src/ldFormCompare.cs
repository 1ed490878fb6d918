/*
 * Shows a borderless, half-transparent form with no taskbar entry, whose public picture box fills
 * the client area and stretches any image that code outside this class puts into it. Each time the
 * form is activated, it gives focus back to the main window passed to its constructor, so input
 * keeps going to that window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LittleDirector
{
	public class ldFormCompare : System.Windows.Forms.Form
	{
		public PictureBox picturebox = new PictureBox();
		private System.ComponentModel.IContainer components;	// 必需的设计器变量。
		private ldFormMain exvsFormMain;  //本窗口对应的主窗口

		public ldFormCompare(ldFormMain ldFM)
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
			this.exvsFormMain = ldFM;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.SuspendLayout();
			// 
			// ldFormCompare
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(480, 360);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ldFormCompare";
			this.Opacity = 0.5;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ldFormCompare";
			this.Load += new System.EventHandler(this.ldFormCompare_Load);
			this.Activated += new System.EventHandler(this.ldFormCompare_Activated);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// 初始化窗口对象后会执行此处。
		/// </summary>
		private void ldFormCompare_Load(object sender, System.EventArgs e)
		{
			this.picturebox.Parent = this;
			this.picturebox.Dock = DockStyle.Fill;
			this.picturebox.SizeMode = PictureBoxSizeMode.StretchImage;
		}

		/// <summary>
		/// 不会被选中就不会接受鼠标和键盘消息，
		/// 所以一初始化本窗口就激活对应的主窗口。
		/// </summary>
		private void ldFormCompare_Activated(object sender, System.EventArgs e)
		{
			// This handler runs on every activation, not only the first.
			this.exvsFormMain.Focus();
		}
	}
}
