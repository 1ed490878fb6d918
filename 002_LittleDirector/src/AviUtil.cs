using System;
using System.Drawing;
using System.IO;
using System.Text;
using LittleDirector.Stubs;
namespace LittleDirector
{
    /// <summary>
    /// 由图像和声音生成AVI文件
    /// </summary>
    public class AviUtil
    {
        /// <summary>
        /// 生成结果，OK与Success同为0，其它值的说明见ReturnResultMsg
        /// </summary>
        public enum Result { OK = 0, Success = 0, ReadAudioFailed = 1, OpenFileFailed = 2, NoCompressor = 3, WriteFailed = 4 }
        /// <summary>
        /// 一帧的图像文件和声音文件，没有声音时WavName为空
        /// </summary>
        public struct FileNameStruct { public string JpgName; public string WavName; }
        /// <summary>
        /// 是否压缩视频，为false时写入未压缩的图像
        /// </summary>
        public static bool CompressAvi;
        /// <summary>
        /// 生成AVI文件
        /// </summary>
        /// <param name="list">按顺序排列的帧</param>
        /// <param name="fps">每秒帧数</param>
        /// <param name="aviFileName">AVI文件名</param>
        /// <param name="codec">压缩算法，如msvc、divx、h264</param>
        /// <param name="quality">压缩质量，0～10000</param>
        /// <returns></returns>
        public static Result CreateAvi(FileNameStruct[] list, int fps, string aviFileName, string codec, uint quality)
        {
            // 先做好声音流，有声音文件读不出时不生成文件
            short channels = 0, bits = 0;
            int samplesPerSec = 0;
            MemoryStream sound = null;
            for (int i = 0; i < list.Length; i++)
            {
                // A frame without a sound file adds nothing here. Its time is filled with silence
                // by the next frame or by the final padding.
                if (string.IsNullOrEmpty(list[i].WavName))
                {
                    continue;
                }
                byte[] data;
                myAvi.PCMWAVEFORMAT format = new myAvi.PCMWAVEFORMAT();
                try
                {
                    int dataSize;
                    using (BinaryReader br = OpenWave(list[i].WavName, ref format, out dataSize))
                    {
                        data = br.ReadBytes(dataSize);
                    }
                }
                catch
                {
                    // Any read error ends the call before the AVI file is opened, so no file is
                    // created.
                    return Result.ReadAudioFailed;
                }
                // The format is taken from each file in turn, and the raw data is concatenated.
                // All sound files must therefore share one format, and the last one read describes
                // the stream.
                channels = format.nChannels;
                samplesPerSec = format.nSamplesPerSec;
                bits = format.wBitsPerSample;
                if (sound == null)
                {
                    sound = new MemoryStream();
                }
                // 每帧的声音从该帧的时间开始，前一帧的声音到此为止（与回放相同）
                FillSilence(sound, (long)i * samplesPerSec / fps * channels * bits / 8, bits, false);
                sound.Write(data, 0, data.Length);
            }
            if (sound != null)
            {
                // 声音短于影片时以静音补齐
                FillSilence(sound, (long)list.Length * samplesPerSec / fps * channels * bits / 8, bits, true);
            }

            AviFile avi;
            if (AviFile.AVIFileOpen(aviFileName, out avi) != AviFile.AVIERR_OK)
            {
                return Result.OpenFileFailed;
            }
            Result result = Result.Success;
            try
            {
                // 所有帧都按第一帧的大小写入
                Size frameSize;
                // An empty list or an unreadable image throws here. The exception propagates, but
                // the finally still releases the file.
                using (Image first = Image.FromFile(list[0].JpgName))
                {
                    frameSize = first.Size;
                }
                avi.AVIFileCreateStream(fps);
                // The codec is consulted only when CompressAvi is set.
                if (CompressAvi && avi.AVIMakeCompressedStream(codec, quality) != AviFile.AVIERR_OK)
                {
                    result = Result.NoCompressor;
                }
                else
                {
                    foreach (FileNameStruct aFileName in list)
                    {
                        using (Image img = Image.FromFile(aFileName.JpgName))
                        using (Bitmap frame = new Bitmap(img, frameSize))
                        {
                            avi.AVIStreamWrite(frame);
                        }
                    }
                    if (sound != null)
                    {
                        // All audio is written as one block after every video frame.
                        avi.AVIStreamWrite(channels, samplesPerSec, bits, sound.ToArray());
                    }
                }
            }
            finally
            {
                // 关闭时才真正写出文件
                if (avi.AVIFileRelease() != AviFile.AVIERR_OK && result == Result.Success)
                {
                    result = Result.WriteFailed;
                }
            }
            return result;
        }
        /// <summary>
        /// 以静音（8位为0x80，16位为0）把声音流补足到length字节，onlyFill为false时截掉超出的部分
        /// </summary>
        private static void FillSilence(MemoryStream sound, long length, short bits, bool onlyFill)
        {
            if (sound.Length > length && !onlyFill)
            {
                sound.SetLength(length);
            }
            // Writes always append at the end, wherever the position was left.
            sound.Position = sound.Length;
            while (sound.Length < length)
            {
                sound.WriteByte(bits == 8 ? (byte)0x80 : (byte)0);
            }
        }
        /// <summary>
        /// 返回生成结果的说明
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public static string ReturnResultMsg(int result)
        {
            switch ((Result)result)
            {
                // OK and Success share the value 0, so this single label covers both. Listing both
                // would not compile.
                case Result.Success:
                    return "生成成功";
                case Result.ReadAudioFailed:
                    return "读取声音文件失败";
                case Result.OpenFileFailed:
                    return "不能创建AVI文件";
                case Result.NoCompressor:
                    return "系统中没有安装所选的压缩算法";
                case Result.WriteFailed:
                    return "写入AVI文件失败";
                default:
                    return "未知错误";
            }
        }
        /// <summary>
        /// 读取WAV文件头中的声音格式和长度；不是可读的WAV文件时返回ReadAudioFailed
        /// </summary>
        public static Result GetAudioInfo(string fileName, ref myAvi.AVISTREAMINFO strhdr, ref myAvi.PCMWAVEFORMAT format, ref IntPtr buffer)
        {
            try
            {
                int dataSize;
                using (OpenWave(fileName, ref format, out dataSize))
                {
                    strhdr.dwRate = format.nSamplesPerSec;
                    // The length is counted in sample frames: for example, 44100 data bytes of
                    // 16-bit stereo give 44100/4 = 11025. A bit depth of 0 throws
                    // DivideByZeroException, which becomes ReadAudioFailed.
                    strhdr.dwLength = dataSize / (format.nChannels * format.wBitsPerSample / 8);
                    return Result.OK;
                }
            }
            catch
            {
                return Result.ReadAudioFailed;
            }
        }
        /// <summary>
        /// 打开WAV文件读出声音格式，返回停在声音数据开头的读取器；不是可读的WAV文件时抛出异常
        /// </summary>
        private static BinaryReader OpenWave(string fileName, ref myAvi.PCMWAVEFORMAT format, out int dataSize)
        {
            BinaryReader br = new BinaryReader(File.OpenRead(fileName));
            try
            {
                if (Encoding.ASCII.GetString(br.ReadBytes(4)) != "RIFF")
                    throw new InvalidDataException();
                // The RIFF size is ignored. The chunk walk ends at end of file, where ReadInt32
                // throws EndOfStreamException.
                br.ReadInt32();
                if (Encoding.ASCII.GetString(br.ReadBytes(4)) != "WAVE")
                    throw new InvalidDataException();
                // 逐块查找"fmt "块和其后的"data"块，读到文件尾仍未找到则抛出异常
                bool hasFormat = false;
                while (true)
                {
                    string id = Encoding.ASCII.GetString(br.ReadBytes(4));
                    int size = br.ReadInt32();
                    if (id == "fmt ")
                    {
                        br.ReadInt16();         //格式标记
                        format.nChannels = br.ReadInt16();
                        format.nSamplesPerSec = br.ReadInt32();
                        br.ReadInt32();         //每秒字节数
                        br.ReadInt16();         //块对齐
                        format.wBitsPerSample = br.ReadInt16();
                        // Only 16 bytes were read, so the seek below skips any extension bytes.
                        // For example, an 18-byte fmt chunk skips 2.
                        size -= 16;
                        hasFormat = true;
                    }
                    else if (id == "data" && hasFormat)
                    {
                        dataSize = size;
                        // The caller owns the returned reader and must dispose it.
                        return br;
                    }
                    // 块长为奇数时后面有一个填充字节
                    br.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                }
            }
            catch
            {
                // On failure the caller never receives the reader, so the file is closed here.
                br.Close();
                throw;
            }
        }
    }
}
