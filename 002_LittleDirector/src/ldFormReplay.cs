/*
 * Shows a scene's frame images one at a time with a frame counter, and plays them back at the
 * film's frame rate, starting a frame's sound when it has one. Play runs its loop on the UI thread
 * and waits between frames with DelayTime.Delay. Stop and closing the window end the loop only
 * through the shared playState field, which the loop checks before each frame.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using CustomControl;

namespace LittleDirector
{
    /// <summary>
    /// 镜头回放窗口
    /// </summary>
    public partial class ldFormReplay : MyForm
    {
        /// <summary>
        /// One player for all frames, so Stop and closing the form can end whichever sound is
        /// current.
        /// </summary>
        SoundPlayer wavePlayer = new SoundPlayer();
        private FrameDsp[] frameDspList;        //镜头中的所有帧
        private FilmDsp currentFilm;            //影片信息，FrameTime为每秒帧数
        private byte playState = PlayStatus.STOP;  //播放状态，停止按钮和关闭窗口都会让播放循环结束

        /// <summary>
        /// 构造函数
        /// </summary>
        public ldFormReplay(ldFormMain ldFM, FrameDsp[] frames, FilmDsp film)
        {
            InitializeComponent();

            frameDspList = frames;
            currentFilm = film;
            // The first frame is shown at once, so frames must hold at least one entry or the
            // constructor throws.
            ShowFrame(0);
        }

        /// <summary>
        /// 显示一帧及其帧号
        /// </summary>
        private void ShowFrame(int index)
        {
            // 用文件流读入后马上关闭，文件不被占用
            // 复制成32位的位图再显示：Mono下jpg解出的24位图按原大小绘制时是黑的
            FileStream fs = new FileStream(frameDspList[index].FrameFileName, FileMode.Open, FileAccess.Read);
            Image img = Image.FromStream(fs);
            Image old = ReplayPicture.Image;
            ReplayPicture.Image = new Bitmap(img);
            img.Dispose();
            fs.Close();
            if (old != null)
                old.Dispose();
            // The counter starts at 1; index 0 of 12 frames shows "1/12".
            FrameLabel.Text = (index + 1).ToString() + "/" + frameDspList.Length.ToString();
        }

        /// <summary>
        /// 播放按钮单击事件
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        {
            // A second click while playing returns here, because the first click's loop is still
            // running during its waits.
            if (playState == PlayStatus.PLAYING)
                return;
            playState = PlayStatus.PLAYING;
            // Mono下单击事件在按钮放开鼠标之前发生，放开它，播放时停止和退出按钮才能按下
            PlayButton.Capture = false;

            // 每帧停留1000/FrameTime毫秒，等待时处理消息，停止按钮才能按下
            for (int i = 0; i < frameDspList.Length && playState == PlayStatus.PLAYING; i++)
            {
                ShowFrame(i);
                // 有声音的帧播放它的声音，没有声音的帧让前面的声音继续
                if (frameDspList[i].MusicFileName != "")
                {
                    // A sound that fails to load or play is ignored so the pictures keep going.
                    try
                    {
                        wavePlayer.SoundLocation = frameDspList[i].MusicFileName;
                        wavePlayer.Play();
                    }
                    catch
                    {
                    }
                }
                // Integer division: FrameTime 12 gives 83 ms per frame, so playback runs slightly
                // faster than 12 frames a second.
                DelayTime.Delay(1000 / currentFilm.FrameTime);
            }
            // Reset after the last frame so Play can start again.
            playState = PlayStatus.STOP;
        }

        /// <summary>
        /// 停止按钮单击事件
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            // The loop sees this only after its current delay ends.
            playState = PlayStatus.STOP;
            wavePlayer.Stop();
        }

        /// <summary>
        /// 退出按钮单击事件
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        private void ldFormReplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 播放时关闭窗口，播放循环在等待结束后退出
            playState = PlayStatus.STOP;
            wavePlayer.Stop();
        }
    }
}
