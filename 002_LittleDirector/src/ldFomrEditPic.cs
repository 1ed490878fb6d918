using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CustomControl;

namespace LittleDirector
{
    /// <summary>
    /// 帧图像编辑窗口
    /// </summary>
    public partial class ldFomrEditPic : MyForm
    {
        private FrameDsp editFrame;             //被编辑的帧
        private Size picSize;                   //原图像大小，保存时不变

        /// <summary>
        /// 构造函数
        /// </summary>
        public ldFomrEditPic(FrameDsp frame)
        {
            InitializeComponent();

            editFrame = frame;
            // 用文件流读入后马上关闭，文件不被占用，保存时可以覆盖
            FileStream fs = new FileStream(editFrame.FrameFileName, FileMode.Open, FileAccess.Read);
            Image img = Image.FromStream(fs);
            // 复制成独立的32位位图，画笔在它上面作画（Mono下jpg解出的24位图按原大小绘制时是黑的）
            BrushControl.Image = new Bitmap(img);
            img.Dispose();
            fs.Close();
            // The saved image is scaled back to this size, so editing never changes the frame's
            // dimensions.
            picSize = BrushControl.Image.Size;
        }

        /// <summary>
        /// 保存按钮单击事件
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // This overwrites the frame's own file, which works because the constructor already
            // closed it. On failure the window stays open so the user can try again.
            if (MyImageWaveLib.SaveImageAsJpg(BrushControl.Image, editFrame.FrameFileName, 100, picSize))
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("图像保存失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 退出按钮单击事件，不保存
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Edits are discarded and the frame file is left unchanged.
            this.Close();
        }
    }
}
