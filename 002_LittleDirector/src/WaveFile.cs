using System;

namespace LittleDirector
{
	/// <summary>
	/// Called with a pointer to a block of sound data and its size in bytes.
	/// </summary>
	public delegate void BufferDoneEventHandler(IntPtr data, int size);

	/// <summary>
	/// 已知WAVE格式标准的Formats
	/// </summary>
	public enum WaveFormats
	{
		/// <summary>
		/// These values match the WAVE format tags for PCM and for floating-point samples.
		/// </summary>
		Pcm=1,Float=3
	}
	/// <summary>
	/// WAV文件格式
	/// </summary>
	public struct myWavFormat
	{
		public string FileName; //文件名
		public Int16 Channels;  //声道数
		public int SamplesPerSec;//采样率
		public Int16 BitsPerSample;//位深
        public Int64 Length;      //播放长度, 单位:毫秒
    }
}
