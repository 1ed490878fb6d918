using System;
namespace LittleDirector
{
    public class AviUtil
    {
        public enum Result { OK = 0, Success = 0, ReadAudioFailed = 1 }
        public struct FileNameStruct { public string JpgName; public string WavName; }
        public static bool CompressAvi;
        public static Result CreateAvi(FileNameStruct[] list, int fps, string aviFileName, string codec, uint quality) { throw new NotImplementedException(); }
        public static string ReturnResultMsg(int result) { throw new NotImplementedException(); }
        /// <summary>
        /// 读取WAV文件头中的声音格式和长度；不是可读的WAV文件时返回ReadAudioFailed
        /// </summary>
        public static Result GetAudioInfo(string fileName, ref myAvi.AVISTREAMINFO strhdr, ref myAvi.PCMWAVEFORMAT format, ref IntPtr buffer)
        {
            try
            {
                using (System.IO.BinaryReader br = new System.IO.BinaryReader(System.IO.File.OpenRead(fileName)))
                {
                    System.Text.Encoding ascii = System.Text.Encoding.ASCII;
                    if (ascii.GetString(br.ReadBytes(4)) != "RIFF")
                        return Result.ReadAudioFailed;
                    br.ReadInt32();
                    if (ascii.GetString(br.ReadBytes(4)) != "WAVE")
                        return Result.ReadAudioFailed;
                    // 逐块查找"fmt "块和其后的"data"块，读到文件尾仍未找到则抛出异常
                    short blockAlign = 0;
                    while (true)
                    {
                        string id = ascii.GetString(br.ReadBytes(4));
                        int size = br.ReadInt32();
                        if (id == "fmt ")
                        {
                            br.ReadInt16();         //格式标记
                            format.nChannels = br.ReadInt16();
                            format.nSamplesPerSec = br.ReadInt32();
                            br.ReadInt32();         //每秒字节数
                            blockAlign = br.ReadInt16();
                            format.wBitsPerSample = br.ReadInt16();
                            size -= 16;
                        }
                        else if (id == "data" && blockAlign > 0)
                        {
                            strhdr.dwRate = format.nSamplesPerSec;
                            strhdr.dwLength = size / blockAlign;
                            return Result.OK;
                        }
                        // 块长为奇数时后面有一个填充字节
                        br.BaseStream.Seek(size + (size & 1), System.IO.SeekOrigin.Current);
                    }
                }
            }
            catch
            {
                return Result.ReadAudioFailed;
            }
        }
    }
}
