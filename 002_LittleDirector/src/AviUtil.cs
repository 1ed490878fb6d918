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
        public static Result GetAudioInfo(string fileName, ref myAvi.AVISTREAMINFO strhdr, ref myAvi.PCMWAVEFORMAT format, ref IntPtr buffer) { return (Result)1; }
    }
}
