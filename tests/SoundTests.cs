/*
 * Tests recording, inserting and deleting frame sounds through the main window and the recording
 * dialog, and the WAV headers read by AviUtil and written by Wave. OpenFilm builds a film on disk
 * of 22050 Hz, 16-bit stereo with one one-frame scene, opens it and selects that frame. Dialogs
 * are answered by button text through Accept or Press. Pump keeps the UI message loop running
 * while time passes, so the recording form's timer-driven time label advances.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LittleDirector;
using Xunit;

/// <summary>
/// 声音：录音（ldFormRecord + Wave）、插入与删除帧的声音、读WAV文件头。
/// </summary>
public class SoundTests
{
    /// <summary>
    /// The recording dialog is left to the test's own callback. Any other dialog presses the first
    /// of Open, Save or OK it has, or is closed.
    /// </summary>
    static void Accept(Form f) { if (!(f is ldFormRecord)) TestUtil.Press(f, "Open", "Save", "OK"); }

    static void Pump(int ms)
    {
        Stopwatch sw = Stopwatch.StartNew();
        // The 10 ms sleeps keep the loop from spinning between message batches.
        while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
    }

    /// <summary>
    /// 磁盘上的影片（22KHz，16位，立体声），一个镜头一帧；打开主窗口、打开镜头、选中这一帧。
    /// </summary>
    static ldFormMain OpenFilm(out string scene, bool withSound)
    {
        // The wave format F22050H16B2C is the one the insert prompt at 482 spells out as 22KHz,
        // 16-bit, stereo.
        FilmDsp film = TestUtil.NewFilm(64, 48, 10, "F22050H16B2C");
        scene = TestUtil.AddScene(film, "组", "镜头", Color.Black);
        // With withSound, the frame gets 100 stereo samples named after frame 1.
        if (withSound) TestUtil.WriteWav(Path.Combine(scene, "Music", "F_0001.wav"), 22050, 16, 2, 100, 0, true);

        ldFormMain main = TestUtil.OpenScene(film);
        TestUtil.SelectFrame(main, 0);
        return main;
    }

    static string SoundLabel(ldFormMain main)
    {
        // The first control of the sound panel shows the sound file of frame 1, or an empty text
        // when it has none.
        return TestUtil.Get<FlowLayoutPanel>(TestUtil.Get<myFrameList>(main, "SceneFrameList"), "MusicPanel").Controls[0].Text;
    }

    [Fact]
    public void RecordFromMainWindow()
    {
        string scene;
        ldFormMain main = OpenFilm(out scene, false);
        string wav = Path.Combine(scene, "录音.wav");
        List<string> times = new List<string>(), played = new List<string>();
        try
        {
            List<string> seen = TestUtil.ClickButton(main, "FrameButton_Click", "RecordAudioButton", f =>
            {
                Label time = TestUtil.Get<Label>(f, "TimeLabel");
                // The file name is preset so the save dialog opened by FileButton_Click and
                // accepted by Accept picks this path.
                TestUtil.Get<SaveFileDialog>(f, "WavSaveFileDialog").FileName = wav;
                TestUtil.WithDialogs(() => TestUtil.Call(f, "FileButton_Click", null, EventArgs.Empty), Accept);
                TestUtil.Call(f, "RecordButton_Click", null, EventArgs.Empty);     // 录音
                // The three pumps of 1.3 s each are record, pause, then record again. The label
                // reads 1 s, still 1 s, then 2 s, so paused time is not counted.
                Pump(1300); times.Add(time.Text);
                TestUtil.Call(f, "RecordButton_Click", null, EventArgs.Empty);     // 暂停
                Pump(1300); times.Add(time.Text);
                TestUtil.Call(f, "RecordButton_Click", null, EventArgs.Empty);     // 继续
                Pump(1300); times.Add(time.Text);
                TestUtil.Call(f, "StopRecordButton_Click", null, EventArgs.Empty);
                TestUtil.Get<OpenFileDialog>(f, "WavOpenFileDialog").FileName = wav;
                // The open dialog's file name was preset; playing must show that dialog and no
                // failure message.
                played = TestUtil.WithDialogs(() => TestUtil.Call(f, "PlayButton_Click", null, EventArgs.Empty), Accept);
                f.Close();
            });
            Assert.Equal("录制声音", seen[0]);
            Assert.Contains("请选择声音文件", played);
            Assert.DoesNotContain("播放失败。", played);
            Assert.Equal(new[] { "00:00:01", "00:00:01", "00:00:02" }, times.ToArray());

            myWavFormat info = MyImageWaveLib.GetWaveInfo(wav);
            // The recording uses the film's sound format, not one of its own.
            Assert.Equal(new[] { 22050, 16, 2 }, new[] { info.SamplesPerSec, info.BitsPerSample, info.Channels });
            // 只算录音的约2.6秒，不算暂停
            Assert.InRange(info.Length, 2000, 3000);
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void InsertSoundAtSelectedFrame()
    {
        string scene;
        ldFormMain main = OpenFilm(out scene, false);
        string dir = TestUtil.TempDir();
        try
        {
            Func<string, List<string>> insert = file =>
            {
                TestUtil.Get<OpenFileDialog>(main, "WavOpenFileDialog").FileName = file;
                // Every insert clicks the same button; only the file preset in the main window's
                // open dialog changes.
                return TestUtil.ClickButton(main, "FrameButton_Click", "InsertAudioButton", Accept);
            };
            string target = Path.Combine(scene, "Music", "F_0001.wav");
            // 格式不同、不是WAV：提示影片的声音格式，不插入
            TestUtil.WriteWav(Path.Combine(dir, "44k.wav"), 44100, 16, 2, 100, 0, true);
            File.WriteAllText(Path.Combine(dir, "text.wav"), "不是声音");
            foreach (string bad in new[] { "44k.wav", "text.wav" })
            {
                Assert.Contains("声音文件必须为22KHz，16位，立体声文件。", insert(Path.Combine(dir, bad)));
                Assert.False(File.Exists(target));
            }
            // 格式相同：复制为该帧的声音
            TestUtil.WriteWav(Path.Combine(dir, "22k.wav"), 22050, 16, 2, 100, 0, true);
            List<string> seen = insert(Path.Combine(dir, "22k.wav"));
            Assert.DoesNotContain("提示信息", seen);
            // The accepted file is copied byte for byte to the frame's sound file in the scene's
            // Music folder.
            Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "22k.wav")), File.ReadAllBytes(target));
            Assert.Equal("F_0001.wav", SoundLabel(main));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void DeleteSoundOfSelectedFrame()
    {
        string scene;
        ldFormMain main = OpenFilm(out scene, true);
        string sound = Path.Combine(scene, "Music", "F_0001.wav");
        try
        {
            Assert.Equal("F_0001.wav", SoundLabel(main));
            // "No" comes first, so there is still a file to keep; "Yes" then removes both the file
            // and the label text.
            foreach (string answer in new[] { "No", "Yes" })
            {
                List<string> seen = TestUtil.ClickButton(main, "FrameButton_Click", "DeleteAudioButton", f => TestUtil.Press(f, answer));
                Assert.Contains("是否真的删除选中位置的声音？", seen);
                Assert.Equal(answer == "No", File.Exists(sound));
                Assert.Equal(answer == "No" ? "F_0001.wav" : "", SoundLabel(main));
            }
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void GetAudioInfoReadsWavHeaderOnly()
    {
        string dir = TestUtil.TempDir();
        myAvi.AVISTREAMINFO strhdr = new myAvi.AVISTREAMINFO();
        myAvi.PCMWAVEFORMAT format = new myAvi.PCMWAVEFORMAT();
        IntPtr buffer = IntPtr.Zero;
        // The file is 44100 Hz 8-bit mono with 88200 samples. It has a LIST chunk that declares 3
        // bytes followed by one pad byte, which the reader must step over to reach the data chunk.
        TestUtil.WriteWav(Path.Combine(dir, "a.wav"), 44100, 8, 1, 88200, 0, true);
        Assert.Equal(AviUtil.Result.OK, AviUtil.GetAudioInfo(Path.Combine(dir, "a.wav"), ref strhdr, ref format, ref buffer));
        // dwRate equals the sample rate and dwLength equals the sample count.
        Assert.Equal(new[] { 1, 44100, 8, 44100, 88200 },
            new[] { format.nChannels, format.nSamplesPerSec, format.wBitsPerSample, strhdr.dwRate, strhdr.dwLength });

        // 文本、AVI、缺data块、不存在的文件
        File.WriteAllText(Path.Combine(dir, "t.wav"), "RIFF");
        byte[] avi = File.ReadAllBytes(TestUtil.WriteWav(Path.Combine(dir, "avi.wav"), 22050, 16, 2, 0, 0, true));
        // Bytes 8 to 11 hold the RIFF form type; replacing it with "AVI " makes the file not a
        // WAVE.
        Encoding.ASCII.GetBytes("AVI ").CopyTo(avi, 8);
        File.WriteAllBytes(Path.Combine(dir, "avi.wav"), avi);
        byte[] noData = File.ReadAllBytes(TestUtil.WriteWav(Path.Combine(dir, "nodata.wav"), 22050, 16, 2, 0, 0, true));
        // With no samples, the last 8 bytes are the whole data chunk header, so cutting them
        // leaves no data chunk.
        File.WriteAllBytes(Path.Combine(dir, "nodata.wav"), new List<byte>(noData).GetRange(0, noData.Length - 8).ToArray());
        // missing.wav is never written.
        foreach (string bad in new[] { "t.wav", "avi.wav", "nodata.wav", "missing.wav" })
            Assert.Equal(AviUtil.Result.ReadAudioFailed, AviUtil.GetAudioInfo(Path.Combine(dir, bad), ref strhdr, ref format, ref buffer));
    }

    [Fact]
    public void WaveWritesPcmHeaderAndSilenceAndReportsSaveErrors()
    {
        string dir = TestUtil.TempDir();
        foreach (Quality q in new[] { Quality.F44100H16B2C, Quality.F22050H8B1C })
        {
            // Each quality records for about 350 ms into its own file.
            Wave w = new Wave { RecordQuality = q, SavedFile = Path.Combine(dir, q + ".wav") };
            w.Start();
            Thread.Sleep(350);
            w.Stop();
            // After Stop, the temporary recording file is gone.
            Assert.False(File.Exists(w.RecordTmpFile));
            byte[] b = File.ReadAllBytes(w.SavedFile);
            BinaryReader r = new BinaryReader(new MemoryStream(b));
            // Channels, bits and rate follow from the quality name: F44100H16B2C gives 2, 16 and
            // 44100, and F22050H8B1C gives 1, 8 and 22050.
            short ch = (short)(q == Quality.F44100H16B2C ? 2 : 1), bits = (short)(ch == 2 ? 16 : 8);
            int rate = ch == 2 ? 44100 : 22050;
            Assert.Equal("RIFF", Encoding.ASCII.GetString(r.ReadBytes(4)));
            // The RIFF size excludes the first 8 bytes.
            Assert.Equal(b.Length - 8, r.ReadInt32());
            Assert.Equal("WAVEfmt ", Encoding.ASCII.GetString(r.ReadBytes(8)));
            // The fmt chunk holds size 16, PCM tag 1, channels, rate, byte rate, block align and
            // bits. For 44100 Hz 16-bit stereo the byte rate is 176400 and the block align is 4.
            Assert.Equal(new[] { 16, 1, ch, rate, rate * ch * bits / 8, ch * bits / 8, bits },
                new[] { r.ReadInt32(), r.ReadInt16(), r.ReadInt16(), r.ReadInt32(), r.ReadInt32(), r.ReadInt16(), r.ReadInt16() });
            Assert.Equal("data", Encoding.ASCII.GetString(r.ReadBytes(4)));
            int size = r.ReadInt32();
            // The header is the plain 44 bytes, with the data directly after it.
            Assert.Equal(b.Length - 44, size);
            Assert.Equal(w.RecordSize, size);
            // About 350 ms must give between a fifth and a half of a second of bytes, e.g. 35280
            // to 88200 for 44100 Hz 16-bit stereo.
            Assert.InRange(size, rate * ch * bits / 8 / 5, rate * ch * bits / 8 / 2);
            // Only whole sample frames are written.
            Assert.Equal(0, size % (ch * bits / 8));
            // Silence is 128 in unsigned 8-bit samples and 0 in 16-bit ones.
            for (int i = 44; i < b.Length; i++) Assert.Equal(bits == 8 ? 128 : 0, b[i]);
        }

        // 保存到不存在的文件夹：ErrorEvent 带异常和信息
        Wave bad = new Wave { SavedFile = Path.Combine(dir, "无此文件夹", "a.wav") };
        Exception error = null;
        string message = null;
        bad.ErrorEvent += (e, m) => { error = e; message = m; };
        bad.Start();
        // The error is already reported by the time Stop returns.
        bad.Stop();
        Assert.IsType<DirectoryNotFoundException>(error);
        Assert.Equal("保存录音文件失败。", message);
        // The temporary recording is removed here, by the test.
        File.Delete(bad.RecordTmpFile);
    }
}
