using System;
using System.Drawing;
namespace LittleDirector
{
    public class MyCameraLib
    {
        public MyCameraLib(IntPtr handle, int left, int top, int width, int height) { }
        public Size PicSize { get; set; }
        public bool OpenCamera() { return false; }
        public void StopCamera() { }
        public void SetCameraFormat() { throw new NotImplementedException(); }
        public void SetCameraSource() { throw new NotImplementedException(); }
        public bool GetCameraImage(string fileName, int a, int b) { throw new NotImplementedException(); }
    }
}
