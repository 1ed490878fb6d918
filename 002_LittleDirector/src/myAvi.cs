using System;
namespace LittleDirector
{
    public class myAvi
    {
        public struct AVISTREAMINFO { public Int32 dwRate; public Int32 dwLength; }
        public struct PCMWAVEFORMAT { public Int16 nChannels; public Int32 nSamplesPerSec; public Int16 wBitsPerSample; }
    }
}
