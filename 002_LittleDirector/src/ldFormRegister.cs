/*
 * Registration dialog. Register trims the entered code, rejects an empty one, and passes it to
 * LicenceServer.Register; on success it sets the main form's sReg flag and closes. Continue trial
 * just closes and leaves sReg unchanged.
 */
using System;
using System.Windows.Forms;
using LittleDirector.Stubs;

namespace LittleDirector
{
    /// <summary>
    /// 注册窗口
    /// </summary>
    public partial class ldFormRegister : CustomControl.MyForm
    {
        private ldFormMain exvsFormMain;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ldFormRegister(ldFormMain ldFM)
        {
            InitializeComponent();
            exvsFormMain = ldFM;
        }

        /// <summary>
        /// 注册：把注册码发给注册服务器，通过后主窗体记为已注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterButton_Click(object sender, EventArgs e)
        {
            if (CodeTextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入注册码。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // On failure the dialog stays open so another code can be tried.
            if (LicenceServer.Register(CodeTextBox.Text.Trim()))
            {
                exvsFormMain.sReg = true;
                MessageBox.Show("注册成功，谢谢使用。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("注册码无效，注册失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 继续试用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrialButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
