// 代替 Windows 的视频库 avifil32.dll（AVIFile 函数：AVIFileOpen、AVIFileCreateStream、
// AVIMakeCompressedStream、AVIStreamWrite、AVIFileRelease）和 Windows 上安装的视频压缩程序。
// 帧和声音先存入临时文件夹，关闭文件时交给 Debian 的 ffmpeg 压缩并写成 AVI 文件。
// ffmpeg 能编码的压缩算法：msvc（msvideo1）、divx、xvid、mp4v（mpeg4 加上相应标记）、
// h264（libx264），以及未压缩的视频；其它（如 iv41、iv50）按没有安装压缩程序处理。
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LittleDirector.Stubs
{
    public class AviFile
    {
        public const int AVIERR_OK = 0;
        public const int AVIERR_FILEWRITE = unchecked((int)0x8004406E);
        public const int AVIERR_FILEOPEN = unchecked((int)0x8004406F);
        public const int AVIERR_NOCOMPRESSOR = unchecked((int)0x80044071);

        string fileName;
        string tmpPath;
        int rate;
        int frames;
        string audioArgs;       //声音流的ffmpeg参数，没有声音时为null
        // 未压缩的视频
        string videoArgs = "-c:v rawvideo -pix_fmt bgr24";

        /// <summary>
        /// 新建AVI文件
        /// </summary>
        public static int AVIFileOpen(string fileName, out AviFile file)
        {
            file = null;
            try
            {
                File.Create(fileName).Close();
            }
            catch
            {
                return AVIERR_FILEOPEN;
            }
            file = new AviFile();
            file.fileName = fileName;
            file.tmpPath = Path.Combine(Path.GetTempPath(), "avifile_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(file.tmpPath);
            return AVIERR_OK;
        }

        /// <summary>
        /// 建立视频流，rate为每秒帧数
        /// </summary>
        public void AVIFileCreateStream(int rate)
        {
            // Only stores the rate. The real AVIFileCreateStream returns an error code and a
            // stream handle, while this one returns nothing and cannot fail.
            this.rate = rate;
        }

        /// <summary>
        /// 按压缩算法（fccHandler）和质量（0～10000）压缩视频流
        /// </summary>
        public int AVIMakeCompressedStream(string fccHandler, uint quality)
        {
            // ffmpeg的质量：qscale 31（最差）～1（最好），crf 51～0
            long q = 31 - quality * 30 / 10000;
            switch (fccHandler.ToLower())
            {
                case "msvc":
                    videoArgs = "-c:v msvideo1 -q:v " + q;
                    break;
                case "divx":
                case "xvid":
                case "mp4v":
                    videoArgs = "-c:v mpeg4 -vtag " + fccHandler.ToUpper() + " -q:v " + q;
                    break;
                case "h264":
                    videoArgs = "-c:v libx264 -pix_fmt yuv420p -crf " + (51 - quality * 51 / 10000);
                    break;
                default:
                    return AVIERR_NOCOMPRESSOR;
            }
            return AVIERR_OK;
        }

        /// <summary>
        /// 写入一帧图像
        /// </summary>
        public void AVIStreamWrite(Bitmap frame)
        {
            frames++;
            frame.Save(Path.Combine(tmpPath, frames.ToString("D6") + ".bmp"), ImageFormat.Bmp);
        }

        /// <summary>
        /// 写入PCM声音流
        /// </summary>
        public void AVIStreamWrite(short channels, int samplesPerSec, short bitsPerSample, byte[] data)
        {
            // Each call overwrites sound.pcm, so only the last call's data is kept. The real
            // AVIStreamWrite writes samples at a given start position.
            File.WriteAllBytes(Path.Combine(tmpPath, "sound.pcm"), data);
            // ffmpeg读原始PCM时要告诉它格式（8位无符号，16位有符号小端），写入AVI时格式不变
            string sampleFormat = bitsPerSample == 8 ? "u8" : "s16le";
            audioArgs = " -f " + sampleFormat + " -ar " + samplesPerSec + " -ac " + channels + " -i \"" + Path.Combine(tmpPath, "sound.pcm") + "\" -c:a pcm_" + sampleFormat;
        }

        /// <summary>
        /// 关闭文件：由ffmpeg写出AVI文件，再删除临时文件夹
        /// </summary>
        public int AVIFileRelease()
        {
            // Nothing reaches the AVI file until here, and with no frames it stays empty as
            // AVIFileOpen created it. The real AVIFileRelease returns the remaining reference
            // count, not an error code.
            int hr = AVIERR_OK;
            if (frames > 0)
            {
                string args = "-y -v error -framerate " + rate + " -i \"" + Path.Combine(tmpPath, "%06d.bmp") + "\"";
                if (audioArgs != null)
                {
                    args += audioArgs;
                }
                args += " " + videoArgs + " -f avi \"" + fileName + "\"";
                ProcessStartInfo psi = new ProcessStartInfo("ffmpeg", args);
                psi.UseShellExecute = false;
                psi.RedirectStandardError = true;
                psi.CreateNoWindow = true;
                using (Process p = Process.Start(psi))
                {
                    p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0)
                    {
                        hr = AVIERR_FILEWRITE;
                    }
                }
            }
            Directory.Delete(tmpPath, true);
            return hr;
        }
    }
}
