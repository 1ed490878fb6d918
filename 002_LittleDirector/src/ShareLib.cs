/*
 * Plain data structs that carry the film settings, a scene's name and path, a frame's index, files
 * and image, and XML attribute name/value pairs between the config helpers and the views.
 */
using System.Drawing;

namespace LittleDirector
{
    /// <summary>
    /// 电影信息
    /// </summary>
    public struct FilmDsp
    {
        public string FilmName;
        /// <summary>
        /// FilmPath is joined to each scene's Path by plain string concatenation, so any separator
        /// between them must already be in one of the two strings.
        /// </summary>
        public string FilmPath;
        // 设备的分辨率
        public Size FrameSize;
        // 每帧时间
        public int FrameTime;
        // 配置文件
        public string XmlFileName;
        // 声音格式
        public string WaveFormat;
    }
    public struct SceneDsp
    {
        public string SceneName;
        public string ScenePath;
    }
    public struct FrameDsp
    {
        public int FrameIndex;
        public string FrameFileName;
        public Image FrameImage;
        public string MusicFileName;
    }
    /// <summary>
    /// 读取XML信息
    /// </summary>
    public struct XmlAttributeDsp
    {
        public string Name;
        public string Value;
    }
}
