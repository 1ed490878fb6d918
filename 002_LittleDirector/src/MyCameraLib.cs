using System;
using System.Drawing;
using LittleDirector.Stubs;

namespace LittleDirector
{
    /// <summary>
    /// 摄像头：在主窗口的视频面板里预览，抓拍的图像按PicSize存成jpg
    /// </summary>
    public class MyCameraLib
    {
        private CaptureDevice camera;           //视频捕获设备

        /// <summary>
        /// 保存图像的大小，由影片的帧尺寸设置
        /// </summary>
        public Size PicSize { get; set; }

        /// <summary>
        /// 在父窗口的指定位置建立视频窗口
        /// </summary>
        /// <param name="handle">父窗口句柄</param>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public MyCameraLib(IntPtr handle, int left, int top, int width, int height)
        {
            camera = new CaptureDevice(handle, left, top, width, height);
        }

        /// <summary>
        /// 打开摄像头并开始预览，设备已打开或打开失败时返回false
        /// </summary>
        /// <returns></returns>
        public bool OpenCamera()
        {
            if (!camera.Connect())
                return false;
            //每秒10帧
            camera.Preview(100);
            return true;
        }

        /// <summary>
        /// 关闭摄像头
        /// </summary>
        public void StopCamera()
        {
            camera.Disconnect();
        }

        /// <summary>
        /// 视频格式设置
        /// </summary>
        public void SetCameraFormat()
        {
            camera.FormatDialog();
        }

        /// <summary>
        /// 视频效果调整
        /// </summary>
        public void SetCameraSource()
        {
            camera.SourceDialog();
        }

        /// <summary>
        /// 抓拍当前图像，按PicSize存成jpg
        /// </summary>
        /// <param name="fileName">保存文件名</param>
        /// <param name="quality">保存时的质量，一般是100</param>
        /// <param name="delayTime">抓拍前等待画面稳定的毫秒数</param>
        /// <returns></returns>
        public bool GetCameraImage(string fileName, int quality, int delayTime)
        {
            DelayTime.Delay(delayTime);
            Bitmap pic = camera.GrabFrame();
            // 没有打开摄像头就没有图像
            if (pic == null)
                return false;
            bool ok = MyImageWaveLib.SaveImageAsJpg(pic, fileName, quality, PicSize);
            pic.Dispose();
            return ok;
        }
    }
}
