/*
 * Builds AVI files with AviUtil.CreateAvi from scenes written to disk and checks the result
 * through TestUtil.Probe and an ffmpeg extraction of the raw audio. Frames creates a scene of
 * blank frames and returns a FileNameStruct list of its JPG paths, and each test then attaches WAV
 * files to chosen frames. AviUtil.CompressAvi is a static switch, so each test sets it before
 * calling CreateAvi rather than relying on a previous value. The failure cases check both the
 * Result code and the text ReturnResultMsg gives for it.
 */
using System;
using System.IO;
using System.Linq;
using LittleDirector;
using Xunit;

/// <summary>
/// AviUtil.CreateAvi：帧的顺序和帧率、由各帧声音拼成的PCM声音流、未压缩的视频、失败的结果。
/// </summary>
public class AviTests
{
    static AviUtil.FileNameStruct[] Frames(int count)
    {
        // The scene is 32x24 at 10 frames per second. Frame files are numbered from F_0001, and an
        // empty WavName marks a frame without sound.
        string scene = FilmManagementTests.AddScene(TestUtil.NewFilm(32, 24, 10, "F44100H16B2C"), "G", "S", count);
        return Enumerable.Range(1, count).Select(i => new AviUtil.FileNameStruct { JpgName = Path.Combine(scene, "Frame", "F_" + i.ToString("0000") + ".jpg"), WavName = "" }).ToArray();
    }

    [Fact]
    public void SoundOfEachFrameStartsAtItsTimeUncompressed()
    {
        string dir = TestUtil.TempDir() + Path.DirectorySeparatorChar;
        foreach (int[] f in new[] { new[] { 44100, 16, 2 }, new[] { 22050, 8, 1 } })
        {
            // spf is the number of samples in one frame at 10 fps: 44100 / 10 = 4410, and 22050 /
            // 10 = 2205.
            int rate = f[0], bits = f[1], channels = f[2], spf = rate / 10;
            // 第2帧的声音长于一帧，到第3帧的声音开始时为止；第1、4帧没有声音
            AviUtil.FileNameStruct[] list = Frames(4);
            list[1].WavName = dir + bits + "a.wav";
            list[2].WavName = dir + bits + "b.wav";
            // This sound is one frame plus 1500 samples long, filled with the value 100. The check
            // at the end shows that it is cut where the third frame's sound (value -50) starts.
            TestUtil.WriteWav(list[1].WavName, rate, (short)bits, (short)channels, spf + 1500, 100);
            TestUtil.WriteWav(list[2].WavName, rate, (short)bits, (short)channels, 100, -50);
            string avi = dir + bits + ".avi";
            AviUtil.CompressAvi = false;
            Assert.Equal(AviUtil.Result.Success, AviUtil.CreateAvi(list, 10, avi, "msvc", 8500));

            // The zero codec tag and rawvideo show that CompressAvi = false ignores the "msvc"
            // argument and stores the frames uncompressed.
            Assert.Equal("codec_name=rawvideo|codec_tag_string=[0][0][0][0]|r_frame_rate=10/1|nb_read_frames=4", TestUtil.Probe(avi, "v"));
            Assert.Equal("codec_name=" + (bits == 8 ? "pcm_u8" : "pcm_s16le") + "|sample_rate=" + rate + "|channels=" + channels, TestUtil.Probe(avi, "a"));
            // The audio is copied out unconverted as headerless bytes, so the samples can be read
            // straight back by index.
            TestUtil.Run("ffmpeg", "-v error -i \"" + avi + "\" -map 0:a -c copy -f " + (bits == 8 ? "u8" : "s16le") + " \"" + avi + ".raw\"");
            byte[] raw = File.ReadAllBytes(avi + ".raw");
            int align = channels * bits / 8;
            // The audio lasts exactly four frames. For 44100 Hz, 16 bits and 2 channels that is 4
            // × 4410 × 4 = 70560 bytes, so silent frames are padded and the overlong sound adds no
            // length.
            Assert.Equal(4 * spf * align, raw.Length);
            // These are the first and last sample of each boundary: frame 1 is silent; frame 2 has
            // 100; the first 100 samples of frame 3 have -50; and silence follows from 2*spf+100
            // to the end.
            int[] at = { 0, spf - 1, spf, 2 * spf - 1, 2 * spf, 2 * spf + 99, 2 * spf + 100, 4 * spf - 1 };
            // 8-bit PCM is unsigned with 128 as zero, so 128 is subtracted; 16-bit PCM is signed
            // little-endian and is read with BitConverter.
            Assert.Equal(new[] { 0, 0, 100, 100, -50, -50, 0, 0 }, at.Select(k => bits == 8 ? raw[k * align] - 128 : BitConverter.ToInt16(raw, k * align)));
        }
    }

    [Fact]
    public void FailuresGiveTheirResult()
    {
        string dir = TestUtil.TempDir() + Path.DirectorySeparatorChar;
        AviUtil.FileNameStruct[] list = Frames(2);
        AviUtil.CompressAvi = true;
        // 读不出的声音文件：不生成文件
        list[1].WavName = dir + "bad.wav";
        // The file starts with "RIFF" but is not a valid WAV file, so reading the audio fails
        // after the file header is seen.
        File.WriteAllText(list[1].WavName, "RIFF, but not a sound");
        AviUtil.Result r = AviUtil.CreateAvi(list, 10, dir + "a.avi", "divx", 8500);
        Assert.Equal(AviUtil.Result.ReadAudioFailed, r);
        Assert.Equal("读取声音文件失败", AviUtil.ReturnResultMsg((int)r));
        // A failed audio read leaves no partial AVI behind.
        Assert.False(File.Exists(dir + "a.avi"));
        // 不能建立的文件
        list[1].WavName = "";
        // The folder "no" does not exist, so only creating the file can fail; the sound has been
        // cleared so that the audio is not the cause.
        r = AviUtil.CreateAvi(list, 10, dir + "no" + Path.DirectorySeparatorChar + "a.avi", "divx", 8500);
        Assert.Equal(AviUtil.Result.OpenFileFailed, r);
        Assert.Equal("不能创建AVI文件", AviUtil.ReturnResultMsg((int)r));
    }
}
