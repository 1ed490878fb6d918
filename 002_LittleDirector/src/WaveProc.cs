/*
 * Declares the recording quality levels, an error callback type, a recording control interface
 * built on a recording-info interface, and play status constants. No implementation is here.
 * Anything implementing IWaveControl must also supply every property of IWaveRecordInfo.
 */
using System;

namespace LittleDirector
{
    /// <summary>
    /// The member names match the WaveFormat strings kept in the config, such as the default
    /// F44100H16B2C, which is value 7.
    /// </summary>
    public enum Quality
    {
        F22050H8B1C = 0,
        F22050H8B2C = 1,
        F22050H16B1C = 2,
        F22050H16B2C = 3,
        F44100H8B1C = 4,
        F44100H8B2C = 5,
        F44100H16B1C = 6,
        F44100H16B2C = 7
    }
    /// <summary>
    /// 录音回调函数的错误处理
    /// </summary>
    /// <param name="e"></param>
    /// <param name="error"></param>
    public delegate void ErrorEventHandle(Exception e, string error);

    public interface IWaveControl : IWaveRecordInfo
    {
        void Stop();

        void Start();

        void Suspend();

        void Continue();

        event ErrorEventHandle ErrorEvent;
    }

    /// <summary>
    /// Only SavedFile and RecordQuality are settable; size, time span and state are read-only.
    /// </summary>
    public interface IWaveRecordInfo
    {
        /// <summary>
        /// 录音时临时文件路径
        /// </summary>
        String RecordTmpFile
        {
            get;
        }

        /// <summary>
        /// 录音时保存文件路径
        /// </summary>
        String SavedFile
        {
            get;
            set;
        }

        /// <summary>
        /// 录音质量
        /// </summary>
        Quality RecordQuality
        {
            get;
            set;
        }

        /// <summary>
        /// 录音文件大小
        /// </summary>
        long RecordSize
        {
            get;
        }

        /// <summary>
        /// 时段
        /// </summary>
        TimeSpan RecordTimeSpan
        {
            get;
        }

        /// <summary>
        /// 是否在录音
        /// </summary>
        bool IsRecord
        {
            get;
        }

        /// <summary>
        /// 是否暂停
        /// </summary>
        bool IsSuspend
        {
            get;
        }
    }


    /// <summary>
    /// 播放状态结构
    /// </summary>
    public struct PlayStatus
    {
        /// <summary>
        /// PlayStatus has no fields, only two byte constants, STOP as 0 and PLAYING as 1.
        /// </summary>
        public const byte STOP = 0;
        public const byte PLAYING = 1;
    }
}
