// 代替摄像头及其驱动（Windows 的 avicap32 视频捕获窗口）。本机没有摄像头：
// 它在给定的父窗口里开一个视频子窗口，连接后按预览频率生成画面（灰底、移动的圆点和帧计数），
// 抓拍时生成新的一帧交给调用者，并提供简单的视频格式和视频源对话框。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LittleDirector.Stubs
{
    public class CaptureDevice
    {
        private PictureBox window = new PictureBox();       //视频窗口
        private Timer previewTimer = new Timer();           //预览定时器
        private Bitmap frame;                               //当前画面
        private Size frameSize = new Size(640, 480);        //视频格式：分辨率
        private int brightness = 128;                       //视频源：亮度
        private int count;                                  //帧计数
        private bool connected;

        /// <summary>
        /// 在父窗口的指定位置建立视频窗口
        /// </summary>
        public CaptureDevice(IntPtr parent, int left, int top, int width, int height)
        {
            window.Bounds = new Rectangle(left, top, width, height);
            window.SizeMode = PictureBoxSizeMode.StretchImage;
            window.BackColor = Color.Black;
            window.Parent = Control.FromHandle(parent);
            previewTimer.Tick += delegate { NextFrame(); };
            //视频窗口随父窗口销毁时预览也结束
            window.Disposed += delegate { previewTimer.Dispose(); };
        }

        /// <summary>
        /// 连接设备，已经连接时失败
        /// </summary>
        public bool Connect()
        {
            if (connected)
                return false;
            connected = true;
            // Always succeeds on the first call because no driver is loaded, while a real capture
            // connection fails when no device driver is present.
            return true;
        }

        /// <summary>
        /// 断开设备，视频窗口变黑
        /// </summary>
        public void Disconnect()
        {
            connected = false;
            previewTimer.Stop();
            window.Image = null;
        }

        /// <summary>
        /// 按给定的间隔（毫秒）在视频窗口预览
        /// </summary>
        public void Preview(int rate)
        {
            previewTimer.Interval = rate;
            previewTimer.Start();
        }

        /// <summary>
        /// 抓取新的一帧，返回它的副本；没有连接时返回null
        /// </summary>
        public Bitmap GrabFrame()
        {
            if (!connected)
                return null;
            NextFrame();
            // Returns a copy of a generated frame to the caller. The real frame grab only fills
            // the capture window's buffer, from which the caller must copy it.
            return new Bitmap(frame);
        }

        private void NextFrame()
        {
            count++;
            Bitmap b = new Bitmap(frameSize.Width, frameSize.Height);
            using (Graphics g = Graphics.FromImage(b))
            using (Font f = new Font(FontFamily.GenericSansSerif, b.Height / 8, GraphicsUnit.Pixel))
            {
                g.Clear(Color.FromArgb(brightness, brightness, brightness));
                int d = b.Height / 4;
                g.FillEllipse(Brushes.White, count * 8 % (b.Width - d), (b.Height - d) / 2, d, d);
                g.DrawString(count.ToString("0000"), f, Brushes.Black, 10, 10);
            }
            window.Image = b;
            if (frame != null)
                frame.Dispose();
            frame = b;
        }

        /// <summary>
        /// 视频格式对话框：分辨率
        /// </summary>
        public void FormatDialog()
        {
            ComboBox sizes = new ComboBox();
            sizes.DropDownStyle = ComboBoxStyle.DropDownList;
            sizes.Items.AddRange(new object[] { "320x240", "640x480", "800x600" });
            sizes.SelectedItem = frameSize.Width + "x" + frameSize.Height;
            // Offers only three resolutions. The real format and source dialogs are supplied by
            // the capture driver.
            if (ShowDialog("视频格式", "分辨率：", sizes))
            {
                string[] s = sizes.Text.Split('x');
                frameSize = new Size(int.Parse(s[0]), int.Parse(s[1]));
            }
        }

        /// <summary>
        /// 视频源对话框：亮度
        /// </summary>
        public void SourceDialog()
        {
            TrackBar bar = new TrackBar();
            bar.Maximum = 255;
            bar.TickFrequency = 32;
            bar.Value = brightness;
            if (ShowDialog("视频源", "亮度：", bar))
                brightness = bar.Value;
        }

        private static bool ShowDialog(string caption, string label, Control input)
        {
            using (Form f = new Form())
            {
                f.Text = caption;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ClientSize = new Size(280, 100);
                Label l = new Label();
                l.Text = label;
                l.Bounds = new Rectangle(10, 15, 60, 20);
                input.Bounds = new Rectangle(75, 12, 190, 30);
                Button ok = new Button();
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.Location = new Point(110, 62);
                Button cancel = new Button();
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.Location = new Point(195, 62);
                f.Controls.AddRange(new Control[] { l, input, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
