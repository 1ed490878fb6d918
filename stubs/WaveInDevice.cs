// 代替 Windows 的录音设备（winmm.dll 的 waveIn 函数与麦克风）：本机没有麦克风，
// 录音期间按所选格式的真实字节率，把静音数据块（8 位为 128，16 位为 0）交给 BufferDoneEventHandler。
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace LittleDirector.Stubs
{
    public class WaveInDevice
    {
        BufferDoneEventHandler bufferDone;
        int byteRate, blockAlign;
        byte silence;
        Timer timer;
        Stopwatch clock = new Stopwatch();
        long delivered;

        public WaveInDevice(int samplesPerSec, int bitsPerSample, int channels, BufferDoneEventHandler bufferDone)
        {
            this.bufferDone = bufferDone;
            blockAlign = channels * bitsPerSample / 8;
            byteRate = samplesPerSec * blockAlign;
            silence = (byte)(bitsPerSample == 8 ? 128 : 0);
        }

        /// <summary>
        /// 开始（或继续）录音，每 100 毫秒交出一块
        /// </summary>
        public void Start()
        {
            lock (this)
            {
                clock.Start();
                timer = new Timer(Tick, null, 100, 100);
            }
        }

        /// <summary>
        /// 停止录音；返回后不再有数据块交出
        /// </summary>
        public void Stop()
        {
            lock (this)
            {
                if (timer != null) timer.Dispose();
                timer = null;
                clock.Stop();
            }
        }

        void Tick(object state)
        {
            lock (this)
            {
                if (timer == null) return;
                // 按已录时间应交出的字节数，取整到整块
                long due = (long)(clock.Elapsed.TotalSeconds * byteRate) / blockAlign * blockAlign;
                if (due <= delivered) return;
                // Real waveIn fills buffers the caller queued with waveInAddBuffer. Here each
                // block is new and its size follows the timer's timing.
                byte[] block = new byte[due - delivered];
                for (int i = 0; i < block.Length; i++) block[i] = silence;
                GCHandle h = GCHandle.Alloc(block, GCHandleType.Pinned);
                try { bufferDone(h.AddrOfPinnedObject(), block.Length); }
                finally { h.Free(); }
                delivered = due;
            }
        }
    }
}
