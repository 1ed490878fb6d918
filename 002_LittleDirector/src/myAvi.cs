using System;

namespace LittleDirector
{
    /// <summary>
    /// 声音流信息，按AVI的流头与PCM格式结构命名，只含用到的字段
    /// </summary>
    public class myAvi
    {
        /// <summary>
        /// 流头：dwRate为每秒采样数，dwLength为采样总数
        /// </summary>
        public struct AVISTREAMINFO
        {
            /// <summary>
            /// dwLength / dwRate gives the length in seconds, e.g. 441000 / 44100 = 10.
            /// </summary>
            public Int32 dwRate;
            public Int32 dwLength;
        }

        /// <summary>
        /// PCM声音格式
        /// </summary>
        public struct PCMWAVEFORMAT
        {
            public Int16 nChannels;         //声道数
            public Int32 nSamplesPerSec;    //采样率
            public Int16 wBitsPerSample;    //位深
        }
    }
}
