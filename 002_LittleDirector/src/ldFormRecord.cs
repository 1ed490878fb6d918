/*
 * Runs a small recording window. The user first picks a target WAV path, then one record button
 * cycles through start, pause and resume, while a one-second timer counts elapsed seconds into the
 * time label. The stop button ends recording in any state, and closing the form stops the timer,
 * the recorder and the player. Playing back a WAV file works on its own, through the open dialog,
 * and does not touch the recording state.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace LittleDirector
{
    /// <summary>
    /// 录音窗口
    /// </summary>
    public partial class ldFormRecord : CustomControl.MyForm
    {
        /// <summary>
        /// Used only to preview a file picked in the open dialog, never the file being recorded.
        /// </summary>
        SoundPlayer wavePlayer = new SoundPlayer();
        IWaveControl wavRecord;

        /// <summary>
        /// 声音录制的状态
        /// </summary>
        private struct WaveStatus
        {
            /// <summary>
            /// recordState starts at 0, so a fresh form is in STOP and the first record click
            /// starts recording.
            /// </summary>
            public const byte STOP = 0;
            public const byte GOING = 1;
            public const byte PAUSE = 2;
        }

        /// <summary>
        /// Whole seconds recorded so far. It is reset only on a fresh start, so pausing and
        /// resuming keeps adding to it.
        /// </summary>
        int timeIndex;
        byte recordState;
        /// <summary>
        /// An empty string means no target file has been chosen yet, and RecordButton_Click refuses
        /// to record until one is.
        /// </summary>
        string waveFileName = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public ldFormRecord(FilmDsp ldFilmDsp)
        {
            InitializeComponent();

            wavRecord = new Wave();
            wavRecord.ErrorEvent += new ErrorEventHandle(wave_ErrorEvent);
            // Enum.Parse ignores case here. If the film's format string matches no Quality name,
            // only a message is shown, and the form still opens without the film's quality
            // applied.
            try
            {
                wavRecord.RecordQuality = (Quality)Enum.Parse(typeof(Quality), ldFilmDsp.WaveFormat, true);
            }
            catch
            {
                MessageBox.Show("声音格式设置有误，请重新新建影片。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 声音录制错误事件
        /// </summary>
        /// <param name="e"></param>
        /// <param name="error"></param>
        private void wave_ErrorEvent(Exception e, string error)
        {
            MessageBox.Show(e.Message, "提示信息",MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 计时器定时事件
        /// </summary>
        private void RecordTimer_Tick(object sender, EventArgs e)
        {
            if(wavRecord != null)
            {
                timeIndex++;
                // The count becomes ticks from midnight. For example, 75 gives 00:01:15. Because
                // HH is the hour of day, the label wraps to 00:00:00 after 24 hours.
                DateTime dt = new DateTime(timeIndex * TimeSpan.TicksPerSecond);
                TimeLabel.Text = dt.ToString("HH:mm:ss");
            }
        }

        /// <summary>
        /// 新建按钮菜单单击事件
        /// </summary>
        private void FileButton_Click(object sender, EventArgs e)
        {
            if (WavSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                waveFileName = WavSaveFileDialog.FileName;
                wavRecord.SavedFile = waveFileName;
            }
        }

        /// <summary>
        /// 录制按钮单击事件
        /// </summary>
        private void RecordButton_Click(object sender, EventArgs e)
        {
            if (waveFileName != "")
            {
                // Each click moves one step: STOP to GOING, GOING to PAUSE, PAUSE back to GOING.
                // Only StopRecordButton returns the state to STOP.
                switch (recordState)
                {
                    case WaveStatus.STOP: //开始录音                        
                        recordState = WaveStatus.GOING;
                        RecordToolTip.SetToolTip(RecordButton, "暂停录音");
                        
                        timeIndex = 0;
                        wavRecord.Start();
                        RecordTimer.Start();
                        break;
                    case WaveStatus.GOING: //暂停录音
                        recordState = WaveStatus.PAUSE;
                        RecordToolTip.SetToolTip(RecordButton, "继续录音");

                        wavRecord.Suspend();
                        RecordTimer.Stop();
                        break;
                    case WaveStatus.PAUSE: //继续录音
                        recordState = WaveStatus.GOING;
                        RecordToolTip.SetToolTip(RecordButton, "暂停录音");

                        wavRecord.Continue();
                        RecordTimer.Start();
                        break;
                }
            }
            else
            {
                MessageBox.Show("请先新建或选择声音文件。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 停止录制声音
        /// </summary>
        private void StopRecordButton_Click(object sender, EventArgs e)
        {
            // The state is reset even if nothing is recording, so the next record click always
            // starts afresh with the counter at zero.
            recordState = WaveStatus.STOP;
            RecordToolTip.SetToolTip(RecordButton, "开始录音");

            wavRecord.Stop();
            RecordTimer.Stop();
        }

        /// <summary>
        /// 播放声按钮音单击事件
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        {
            if (WavOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any failure while setting the path or starting playback lands in the catch
                    // and is shown as a generic failure message.
                    wavePlayer.SoundLocation = WavOpenFileDialog.FileName;
                    wavePlayer.Play();
                }
                catch
                {
                    MessageBox.Show("播放失败。", "提示信息",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 停止播放按钮单击事件
        /// </summary>
        private void StopPlayButton_Click(object sender, EventArgs e)
        {
            wavePlayer.Stop();
        }

        /// <summary>
        /// 退出录制按钮单击事件
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        private void ldFormRecord_FormClosed(object sender, FormClosedEventArgs e)
        {
            // All three are stopped, so the timer cannot tick and sound cannot keep playing after
            // the window is gone.
            RecordTimer.Stop();
            wavRecord.Stop();
            wavePlayer.Stop();
        }    
    }
}
