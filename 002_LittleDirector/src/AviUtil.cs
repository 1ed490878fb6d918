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
                if (string.IsNullOrEmpty(list[i].WavName))
                {
                    continue;
                }
                byte[] data;
                if (!ReadWav(list[i].WavName, out channels, out samplesPerSec, out bits, out data))
                {
                    return Result.ReadAudioFailed;
                }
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
                using (Image first = Image.FromFile(list[0].JpgName))
                {
                    frameSize = first.Size;
                }
                avi.AVIFileCreateStream(fps);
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
            sound.Position = sound.Length;
            while (sound.Length < length)
            {
                sound.WriteByte(bits == 8 ? (byte)0x80 : (byte)0);
            }
        }
        /// <summary>
        /// 读取PCM格式的WAV文件
        /// </summary>
        private static bool ReadWav(string fileName, out short channels, out int samplesPerSec, out short bits, out byte[] data)
        {
            channels = 0;
            samplesPerSec = 0;
            bits = 0;
            data = null;
            try
            {
                using (BinaryReader br = new BinaryReader(File.OpenRead(fileName)))
                {
                    byte[] head = br.ReadBytes(12);
                    if (Encoding.ASCII.GetString(head, 0, 4) != "RIFF" || Encoding.ASCII.GetString(head, 8, 4) != "WAVE")
                    {
                        return false;
                    }
                    // 依次查找fmt和data块，块长为奇数时后跟一个填充字节
                    while (data == null)
                    {
                        string id = Encoding.ASCII.GetString(br.ReadBytes(4));
                        int size = br.ReadInt32();
                        if (id == "data")
                        {
                            data = br.ReadBytes(size);
                        }
                        else if (id == "fmt ")
                        {
                            // 只接受PCM（格式标记为1）
                            if (br.ReadInt16() != 1)
                            {
                                return false;
                            }
                            channels = br.ReadInt16();
                            samplesPerSec = br.ReadInt32();
                            br.ReadBytes(6);
                            bits = br.ReadInt16();
                            br.ReadBytes(size - 16 + size % 2);
                        }
                        else
                        {
                            br.ReadBytes(size + size % 2);
                        }
                    }
                }
                return channels > 0;
            }
            catch
            {
                return false;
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
        public static Result GetAudioInfo(string fileName, ref myAvi.AVISTREAMINFO strhdr, ref myAvi.PCMWAVEFORMAT format, ref IntPtr buffer) { return (Result)1; }
    }
}
