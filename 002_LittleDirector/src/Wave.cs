using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using LittleDirector.Stubs;

namespace LittleDirector
{
    /// <summary>
    /// 录音：录音设备交来的数据块先写入临时文件，停止时加上WAV文件头保存为SavedFile
    /// </summary>
    public class Wave : IWaveControl
    {
        WaveInDevice waveIn;            //录音设备
        FileStream tmpStream;           //临时文件
        string recordTmpFile = "";
        string savedFile = "";
        Quality recordQuality;
        long recordSize;
        bool isRecord;
        bool isSuspend;
        short channels, bitsPerSample;
        int samplesPerSec;

        public event ErrorEventHandle ErrorEvent;

        #region 属性

        public string RecordTmpFile
        {
            get { return recordTmpFile; }
        }

        public string SavedFile
        {
            get { return savedFile; }
            set { savedFile = value; }
        }

        public Quality RecordQuality
        {
            get { return recordQuality; }
            set
            {
                recordQuality = value;
                // 名称形如 F22050H8B1C：F后为采样率，H后为位深，B后为声道数
                string s = value.ToString();
                int h = s.IndexOf('H'), b = s.IndexOf('B');
                // Example: in F22050H8B1C, 'H' is at index 6 and 'B' at 8. That gives "22050",
                // "8", and, from Substring(9, 11-8-2), "1". The last character is dropped. A name
                // not in this form throws in the setter.
                samplesPerSec = int.Parse(s.Substring(1, h - 1));
                bitsPerSample = short.Parse(s.Substring(h + 1, b - h - 1));
                channels = short.Parse(s.Substring(b + 1, s.Length - b - 2));
            }
        }

        /// <summary>
        /// 已录声音数据的字节数
        /// </summary>
        public long RecordSize
        {
            get { return recordSize; }
        }

        /// <summary>
        /// 已录声音的时长，由字节数和字节率算出
        /// </summary>
        public TimeSpan RecordTimeSpan
        {
            // The divisor is the byte rate. At 22050 Hz, 8-bit mono that is 22050 bytes per
            // second, so 44100 recorded bytes last 2 seconds.
            get { return TimeSpan.FromSeconds((double)recordSize / (samplesPerSec * channels * bitsPerSample / 8)); }
        }

        public bool IsRecord
        {
            get { return isRecord; }
        }

        public bool IsSuspend
        {
            get { return isSuspend; }
        }

        #endregion 属性

        public Wave()
        {
            // The quality is set through the property so the sample rate, bit depth and channel
            // fields are filled.
            RecordQuality = Quality.F22050H8B1C;
        }

        /// <summary>
        /// 开始录音
        /// </summary>
        public void Start()
        {
            try
            {
                recordTmpFile = Path.GetTempFileName();
                // GetTempFileName has already created an empty file, and Create truncates it.
                tmpStream = new FileStream(recordTmpFile, FileMode.Create);
                recordSize = 0;
                waveIn = new WaveInDevice(samplesPerSec, bitsPerSample, channels, new BufferDoneEventHandler(waveIn_BufferDone));
                isRecord = true;
                isSuspend = false;
                waveIn.Start();
            }
            catch (Exception e)
            {
                // Clearing the flag makes Suspend, Continue and Stop do nothing after a failed
                // start.
                isRecord = false;
                OnError(e, "开始录音失败。");
            }
        }

        /// <summary>
        /// 暂停录音
        /// </summary>
        public void Suspend()
        {
            if (!isRecord)
                return;
            // The temp file stays open, so Continue appends to the same data and the paused time
            // is not recorded.
            waveIn.Stop();
            isSuspend = true;
        }

        /// <summary>
        /// 继续录音
        /// </summary>
        public void Continue()
        {
            if (!isRecord)
                return;
            isSuspend = false;
            waveIn.Start();
        }

        /// <summary>
        /// 停止录音，把临时文件加上文件头保存为SavedFile
        /// </summary>
        public void Stop()
        {
            if (!isRecord)
                return;
            // 设备停止后不再有数据块写入临时文件
            waveIn.Stop();
            isRecord = false;
            isSuspend = false;
            try
            {
                // Closing flushes buffered data and releases the write handle before the temp file
                // is read back.
                tmpStream.Close();
                using (FileStream fs = new FileStream(savedFile, FileMode.Create))
                {
                    // The header needs the final data size, which is why it is written only at
                    // stop.
                    WriteHeader(fs, (int)recordSize);
                    using (FileStream tmp = File.OpenRead(recordTmpFile))
                    {
                        tmp.CopyTo(fs);
                    }
                }
                // The temp file is deleted only after a successful copy. On failure it is left in
                // place.
                File.Delete(recordTmpFile);
            }
            catch (Exception e)
            {
                OnError(e, "保存录音文件失败。");
            }
        }

        /// <summary>
        /// 写44字节的PCM WAV文件头
        /// </summary>
        void WriteHeader(Stream s, int dataSize)
        {
            // Example: 16-bit stereo gives a block align of 4 bytes, so 22050 Hz means 88200 bytes
            // per second.
            short blockAlign = (short)(channels * bitsPerSample / 8);
            BinaryWriter bw = new BinaryWriter(s);
            bw.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size excludes its own 8-byte header: 4 for "WAVE", plus 8+16 for the fmt
            // chunk, plus 8 for the data header, gives 36, plus the data.
            bw.Write(36 + dataSize);
            bw.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            bw.Write(16);
            bw.Write((short)WaveFormats.Pcm);
            bw.Write(channels);
            bw.Write(samplesPerSec);
            bw.Write(samplesPerSec * blockAlign);
            bw.Write(blockAlign);
            bw.Write(bitsPerSample);
            bw.Write(Encoding.ASCII.GetBytes("data"));
            bw.Write(dataSize);
            // The writer is flushed, not disposed, because disposing it would close the stream
            // before the data is copied in.
            bw.Flush();
        }

        /// <summary>
        /// 录音设备交来一块声音数据，写入临时文件
        /// </summary>
        void waveIn_BufferDone(IntPtr data, int size)
        {
            try
            {
                byte[] buffer = new byte[size];
                // The device hands over unmanaged memory, so the data is copied into a managed
                // array before writing.
                Marshal.Copy(data, buffer, 0, size);
                tmpStream.Write(buffer, 0, size);
                // The counter grows only after a successful write, so it matches what the temp
                // file holds.
                recordSize += size;
            }
            catch (Exception e)
            {
                OnError(e, "录音数据写入失败。");
            }
        }

        void OnError(Exception e, string error)
        {
            // With no subscriber, errors are dropped silently.
            if (ErrorEvent != null)
                ErrorEvent(e, error);
        }
    }
}
