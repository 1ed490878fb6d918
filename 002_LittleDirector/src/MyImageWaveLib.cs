/*
 * Holds static helpers for images and audio. GetCodecInfo finds an encoder by MIME type, and
 * SaveImageAsJpg uses it to write a resized copy of an image as JPEG. JudgeIfImage loads a file to
 * check its real image format. GetWaveInfo asks AviUtil for an audio stream's header and format,
 * then copies them into a myWavFormat that also carries a length in milliseconds. Failures come
 * back as false or as an empty FileName, not as exceptions.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

namespace LittleDirector
{
	public class MyImageWaveLib
	{
		/// <summary>
		/// Eight labels in order: 22 KHz before 44 KHz, then 8 bit before 16 bit, then mono before
		/// stereo.
		/// </summary>
		public static string[] QualityName=new string[]{"22KHz，8位，单声道","22KHz，8位，立体声","22KHz，16位，单声道","22KHz，16位，立体声",
								 "44KHz，8位，单声道","44KHz，8位，立体声","44KHz，16位，单声道","44KHz，16位，立体声"};
		public static string[] ChannelName=new string[]{"单声道","立体声"};

		#region 图片函数


        /// <summary>
        /// 设置图片格式信息
        /// </summary>
        /// <param name="mimeType"></param>
        /// <returns></returns>
        public static ImageCodecInfo GetCodecInfo(string mimeType)
		{
			// This is a linear scan over the installed encoders with an exact, case-sensitive MIME
			// match, and it returns null when nothing matches.
			ImageCodecInfo[] CodecInfo = ImageCodecInfo.GetImageEncoders();
			foreach(ImageCodecInfo ici in CodecInfo)
			{
				if(ici.MimeType == mimeType)
					return ici;
			}
			return null;
		}

        /// <summary>
        /// 把文件另存为jpg
        /// </summary>
        /// <param name="sourceImage">原始图像</param>
        /// <param name="fileName">保存文件名</param>
        /// <param name="quality">保存时的质量，一般是100</param>
        /// <param name="picSize">图像大小</param>
        /// <returns></returns>
        public static bool SaveImageAsJpg(Image sourceImage, string fileName, int quality, Size picSize)
        {
            try
            {
                // The Bitmap constructor scales the source to picSize, so the saved file has those
                // dimensions and not the original ones.
                using (Bitmap bmp = new Bitmap(sourceImage, picSize))
                {
                    EncoderParameter qualityParam = new EncoderParameter(
                        System.Drawing.Imaging.Encoder.Quality, quality);
                    EncoderParameters encoderParams = new EncoderParameters(1);
                    encoderParams.Param[0] = qualityParam;
                    ImageCodecInfo jpegCodec = GetCodecInfo("image/jpeg");

                    bmp.Save(fileName, jpegCodec, encoderParams);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

		/// <summary>
		/// 检查所选的是否为图片（在下载时防止下载成非图片文件）
		/// </summary>
		/// <param name="fileName">文件名</param>
		/// <returns></returns>
		public static bool JudgeIfImage(string fileName)
		{
			try
			{
				Image newImage = Image.FromFile(fileName);
				ImageFormat format = newImage.RawFormat;
				// The image is disposed before the format test so the file is not left locked;
				// RawFormat was already read.
				newImage.Dispose();
				// Only BMP, JPEG and PNG pass, so a GIF or TIFF that loads fine still returns
				// false.
				if (format.Equals(ImageFormat.Bmp) || format.Equals(ImageFormat.Jpeg) || format.Equals(ImageFormat.Png))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region 音频函数
        public static myWavFormat GetWaveInfo(string waveFileName)
        {
            myWavFormat myWave = new myWavFormat();
            AviUtil.Result aviResult = AviUtil.Result.OK;
            myAvi.AVISTREAMINFO strhdr = new myAvi.AVISTREAMINFO();
            myAvi.PCMWAVEFORMAT format = new myAvi.PCMWAVEFORMAT();
            IntPtr buffer = IntPtr.Zero;

            aviResult = AviUtil.GetAudioInfo(waveFileName, ref strhdr, ref format, ref buffer);
            if (aviResult == AviUtil.Result.OK)
            {
                myWave.FileName = waveFileName;
                myWave.BitsPerSample = format.wBitsPerSample;
                myWave.SamplesPerSec = format.nSamplesPerSec;
                myWave.Channels = format.nChannels;
                // The count is cast to long before multiplying so large counts do not overflow
                // int. For example, dwLength 44100 and dwRate 22050 give 44100000 / 22050 = 2000.
                myWave.Length = strhdr.dwLength * (long)1000 / strhdr.dwRate;
            }
            else
            {
                // An empty FileName is how callers can tell the read failed; the other fields keep
                // their initial values.
                myWave.FileName = "";
            }
            return myWave;
        }
        #endregion

	}


}
