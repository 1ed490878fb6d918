using System;
using System.Windows.Forms;

namespace LittleDirector
{
    /// <summary>
    /// 关于窗口
    /// </summary>
    public partial class ldFormAbout : CustomControl.MyForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ldFormAbout()
        {
            InitializeComponent();
            VersionLabel.Text = "版本：" + Application.ProductVersion;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
