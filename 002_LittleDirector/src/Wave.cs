using System;
namespace LittleDirector
{
    public class Wave : IWaveControl
    {
        public string RecordTmpFile { get { return ""; } }
        public string SavedFile { get; set; }
        public Quality RecordQuality { get; set; }
        public long RecordSize { get { return 0; } }
        public TimeSpan RecordTimeSpan { get { return TimeSpan.Zero; } }
        public bool IsRecord { get { return false; } }
        public bool IsSuspend { get { return false; } }
        public event ErrorEventHandle ErrorEvent;
        public void Start() { }
        public void Stop() { }
        public void Suspend() { }
        public void Continue() { }
    }
}
