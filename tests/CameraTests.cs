/*
 * Drives ldFormMain through its private click and key handlers with TestUtil.ClickButton and
 * TestUtil.Call, which return the texts of the message boxes and dialogs that appeared. OpenScene
 * writes a film with one scene of coloured frames to disk, puts a placeholder sound file on the
 * last frame and opens the main window on it. The tests then check the files in the scene's Frame
 * and Music folders, the frame list control, and the SceneFrameLabel and SceneTimeLabel texts.
 * Each test disposes the window in finally, so a failed assertion does not leave it open for the
 * next test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LittleDirector;
using Xunit;

/// <summary>
/// 摄像头（MyCameraLib）和主窗口的帧操作：预览、格式与视频源对话框、抓拍、调入、插入、删除、对比。
/// </summary>
public class CameraTests
{
    static string Text(ldFormMain main, string label) { return TestUtil.Get<Label>(main, label).Text; }

    /// <summary>
    /// This is the frame list control, looked up by its field name.
    /// </summary>
    static myFrameList List(ldFormMain main) { return TestUtil.Get<myFrameList>(main, "SceneFrameList"); }

    /// <summary>图像中心的颜色是否接近c。</summary>
    static bool Near(Color c, string file)
    {
        // (160,120) is the centre of a 320x240 frame. The sum of the channel differences must be
        // under 30 to allow for JPEG error: blue (0,0,255) read back as (3,2,250) gives 10 and
        // passes.
        using (Bitmap b = TestUtil.LoadBitmap(file)) { Color p = b.GetPixel(160, 120); return Math.Abs(p.R - c.R) + Math.Abs(p.G - c.G) + Math.Abs(p.B - c.B) < 30; }
    }

    /// <summary>
    /// 磁盘上的影片（帧尺寸320x240，每秒12帧），一个镜头，帧为给定的颜色，最后一帧有声音；
    /// 打开主窗口，像打开镜头按钮那样打开这个镜头。
    /// </summary>
    static ldFormMain OpenScene(out string scene, params Color[] frames)
    {
        FilmDsp film = TestUtil.NewFilm(320, 240, 12, "F22050H16B1C");
        scene = TestUtil.AddScene(film, "组", "镜头", frames);
        if (frames.Length > 0)
            File.WriteAllText(Path.Combine(scene, "Music", "F_000" + frames.Length + ".wav"), "声音");

        ldFormMain main = TestUtil.OpenScene(film);
        // Checks that the window really switched to the new scene before the test goes on.
        Assert.Equal("镜头", Text(main, "SceneLabel"));
        return main;
    }

    static string[] Files(string scene, string folder)
    {
        // The names are sorted so that comparing them with ordered arrays does not depend on the
        // order in which the directory is listed.
        string[] s = Array.ConvertAll(Directory.GetFiles(Path.Combine(scene, folder)), Path.GetFileName);
        Array.Sort(s);
        return s;
    }

    [Fact]
    public void StartAndStopLiveVideo()
    {
        string scene;
        ldFormMain main = OpenScene(out scene);
        try
        {
            // 窗口显示后摄像头已打开，再打开就提示
            Assert.Contains("视频设备已打开或打开失败！", TestUtil.ClickButton(main, "VideoButton_Click", "StratVideoButton"));
            Assert.Empty(TestUtil.ClickButton(main, "VideoButton_Click", "StopVideoButton"));
            // 停止后没有图像可抓
            Assert.Contains("抓拍图像失败。", TestUtil.ClickButton(main, "VideoButton_Click", "SnapPicButton"));
            // A failed snap writes no frame file.
            Assert.Empty(Files(scene, "Frame"));
            Assert.Empty(TestUtil.ClickButton(main, "VideoButton_Click", "StratVideoButton"));
            Assert.Empty(TestUtil.ClickButton(main, "VideoButton_Click", "SnapPicButton"));
            // Once the camera runs again, the first snap becomes F_0001.jpg.
            Assert.Equal(new[] { "F_0001.jpg" }, Files(scene, "Frame"));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void FormatAndSourceDialogsFromVideoMenu()
    {
        ldFormMain main = TestUtil.OpenMain();
        try
        {
            foreach (string[] item in new[] { new[] { "CameraFormatMenuItem", "视频格式" }, new[] { "CameraSourceMenuItem", "视频源" } })
                Assert.Equal(item[1], TestUtil.WithDialogs(() => TestUtil.Call(main, "CameraMenuItem_Click",
                    TestUtil.Get<ToolStripMenuItem>(main, item[0]), EventArgs.Empty), f => TestUtil.Press(f, "取消"))[0]);
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void SnapByButtonAndBySpaceInKeyMode()
    {
        string scene;
        ldFormMain main = OpenScene(out scene);
        try
        {
            Assert.Empty(TestUtil.ClickButton(main, "VideoButton_Click", "SnapPicButton"));
            // 空格只在键盘抓拍模式下才到达窗口
            Assert.False(main.KeyPreview);
            TestUtil.ClickButton(main, "VideoButton_Click", "KeySnapPicButton");
            Assert.True(main.KeyPreview);
            // The Space key is passed directly to the KeyUp handler; WithDialogs takes care of any
            // box it raises.
            TestUtil.WithDialogs(() => TestUtil.Call(main, "ldFormMain_KeyUp", main, new KeyEventArgs(Keys.Space)));

            Assert.Equal(new[] { "F_0001.jpg", "F_0002.jpg" }, Files(scene, "Frame"));
            foreach (string f in Files(scene, "Frame"))
                using (Bitmap b = TestUtil.LoadBitmap(Path.Combine(scene, "Frame", f))) Assert.Equal(new Size(320, 240), b.Size);
            // The two snaps differ in bytes, so the second frame is not a copy of the first file.
            Assert.NotEqual(File.ReadAllBytes(Path.Combine(scene, "Frame", "F_0001.jpg")), File.ReadAllBytes(Path.Combine(scene, "Frame", "F_0002.jpg")));
            Assert.Equal(2, List(main).FrameDspList.Length);
            // The second thumbnail in the list's PicPanel carries a Tag.
            Assert.NotNull(TestUtil.Get<FlowLayoutPanel>(List(main), "PicPanel").Controls[1].Tag);
            Assert.Equal("2", Text(main, "SceneFrameLabel"));
            // The time text reads as minutes:seconds:frames. Two frames at 12 fps are 0 seconds
            // and 2 frames, giving 00:00:2.
            Assert.Equal("00:00:2", Text(main, "SceneTimeLabel"));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void SnapWithoutSceneIsRefused()
    {
        ldFormMain main = TestUtil.OpenMain();
        try
        {
            Assert.Contains("请先选择有效的镜头。", TestUtil.ClickButton(main, "VideoButton_Click", "SnapPicButton"));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void LoadPictureAsNextFrame()
    {
        string scene;
        ldFormMain main = OpenScene(out scene, Color.Red);
        string blue = TestUtil.WriteJpg(Path.Combine(TestUtil.TempDir(), "蓝.jpg"), Color.Blue, 64, 48);
        try
        {
            // The file name is set before the dialog opens, so pressing Open accepts it.
            TestUtil.Get<OpenFileDialog>(main, "PicOpenFileDialog").FileName = blue;
            List<string> seen = TestUtil.ClickButton(main, "VideoButton_Click", "LoadPicButton", f => TestUtil.Press(f, "Open"));
            // No info box appeared, which means the load succeeded.
            Assert.DoesNotContain("提示信息", seen);
            Assert.Equal(new[] { "F_0001.jpg", "F_0002.jpg" }, Files(scene, "Frame"));
            Assert.True(Near(Color.Blue, Path.Combine(scene, "Frame", "F_0002.jpg")));
            // A 64x48 picture is stored at the film's frame size of 320x240.
            using (Bitmap b = TestUtil.LoadBitmap(Path.Combine(scene, "Frame", "F_0002.jpg"))) Assert.Equal(new Size(320, 240), b.Size);
            Assert.Equal("2", Text(main, "SceneFrameLabel"));
        }
        finally { main.Dispose(); }

        // 每秒1帧的215帧镜头长过3分半钟
        FilmDsp film = TestUtil.NewFilm(32, 24, 1, "F22050H16B1C");
        // This makes 215 frames; at 1 fps that is 215 seconds, or 3 minutes 35 seconds.
        TestUtil.AddScene(film, "组", "长镜头", new Color[215]);
        main = TestUtil.OpenScene(film);
        try
        {
            Assert.Equal("03:35:0", Text(main, "SceneTimeLabel"));
            TestUtil.Get<OpenFileDialog>(main, "PicOpenFileDialog").FileName = blue;
            TestUtil.ClickButton(main, "VideoButton_Click", "LoadPicButton", f => TestUtil.Press(f, "Open"));
            // One more frame at 1 fps adds one second, giving 03:36:0.
            Assert.Equal("03:36:0", Text(main, "SceneTimeLabel"));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void InsertPictureBeforeSelectedFrame()
    {
        string scene;
        ldFormMain main = OpenScene(out scene, Color.Red, Color.Green, Color.Yellow);
        try
        {
            // 没有选中帧时提示
            TestUtil.Get<OpenFileDialog>(main, "PicOpenFileDialog").FileName = TestUtil.WriteJpg(Path.Combine(TestUtil.TempDir(), "蓝.jpg"), Color.Blue, 64, 48);
            // Nothing is selected yet, so the insert is refused with a prompt.
            Assert.Contains("请先选择需插入的图像位置。", TestUtil.ClickButton(main, "FrameButton_Click", "InsertFrameButton", f => TestUtil.Press(f, "Open")));
            // Index 1 is the green frame. The picture goes in before it, which gives Red, Blue,
            // Green, Yellow, with the later files renumbered.
            TestUtil.SelectFrame(main, 1);
            Assert.DoesNotContain("提示信息", TestUtil.ClickButton(main, "FrameButton_Click", "InsertFrameButton", f => TestUtil.Press(f, "Open")));

            Assert.Equal(new[] { "F_0001.jpg", "F_0002.jpg", "F_0003.jpg", "F_0004.jpg" }, Files(scene, "Frame"));
            Color[] order = { Color.Red, Color.Blue, Color.Green, Color.Yellow };
            for (int i = 0; i < 4; i++) Assert.True(Near(order[i], Path.Combine(scene, "Frame", "F_000" + (i + 1) + ".jpg")));
            using (Bitmap b = TestUtil.LoadBitmap(Path.Combine(scene, "Frame", "F_0002.jpg"))) Assert.Equal(new Size(320, 240), b.Size);
            // 声音跟着它的帧
            Assert.Equal(new[] { "F_0004.wav" }, Files(scene, "Music"));
            Assert.Equal("4", Text(main, "SceneFrameLabel"));

            // 最后一帧已是F_9999时不能插入，之后删除选中帧照常
            File.Move(Path.Combine(scene, "Frame", "F_0004.jpg"), Path.Combine(scene, "Frame", "F_9999.jpg"));
            // Assigning the current scene to itself makes the frame list pick up the renamed
            // F_9999 file.
            main.CurrentScene = main.CurrentScene;
            TestUtil.SelectFrame(main, 0);
            // An insert needs a file number above the last one, and F_9999 leaves none.
            Assert.Contains("插入图像失败，一个镜头的图像数量不能超过9999个。", TestUtil.ClickButton(main, "FrameButton_Click", "InsertFrameButton", f => TestUtil.Press(f, "Open")));
            // The confirmation box titled 信息提示 is answered Yes, and any other box is answered OK.
            Assert.DoesNotContain("删除图像失败。", TestUtil.ClickButton(main, "FrameButton_Click", "DeleteFrameButton", f => TestUtil.Press(f, f.Text == "信息提示" ? "Yes" : "OK")));
            // Before the delete the files were F_0001 (red), F_0002, F_0003 and F_9999. After the
            // red frame is deleted, the three that remain are renumbered 1 to 3, so F_9999 becomes
            // F_0003.
            Assert.Equal(new[] { "F_0001.jpg", "F_0002.jpg", "F_0003.jpg" }, Files(scene, "Frame"));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void DeleteSelectedFrame()
    {
        string scene;
        ldFormMain main = OpenScene(out scene, Color.Red, Color.Green, Color.Blue);
        try
        {
            TestUtil.SelectFrame(main, 0);
            // Both answers show the question. No leaves the frames alone, and only the second
            // click, answered Yes, deletes the red frame.
            foreach (string answer in new[] { "No", "Yes" })
                Assert.Contains("是否真的删除选中图像？", TestUtil.ClickButton(main, "FrameButton_Click", "DeleteFrameButton", f => TestUtil.Press(f, answer)));

            Assert.Equal(new[] { "F_0001.jpg", "F_0002.jpg" }, Files(scene, "Frame"));
            Assert.True(Near(Color.Green, Path.Combine(scene, "Frame", "F_0001.jpg")));
            Assert.True(Near(Color.Blue, Path.Combine(scene, "Frame", "F_0002.jpg")));
            // The sound moves with its frame, from F_0003 to F_0002.
            Assert.Equal(new[] { "F_0002.wav" }, Files(scene, "Music"));
            Assert.Equal("2", Text(main, "SceneFrameLabel"));
            Assert.Equal("00:00:2", Text(main, "SceneTimeLabel"));
            // 删除后没有选中的帧
            Assert.Contains("请先选择需删除的图像。", TestUtil.ClickButton(main, "FrameButton_Click", "DeleteFrameButton", f => TestUtil.Press(f, f.Text == "信息提示" ? "Yes" : "OK")));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void CompareOverlayWithSelectedAndSnappedFrame()
    {
        string scene;
        ldFormMain main = OpenScene(out scene, Color.Red);
        ldFormCompare compare = TestUtil.Get<ldFormCompare>(main, "comparePic");
        try
        {
            // With no frame selected, the comparison does not start and the compare window stays
            // hidden.
            Assert.Contains("请先选择有效的图像才可以进行对比", TestUtil.ClickButton(main, "VideoButton_Click", "StartCompareButton"));
            Assert.False(compare.Visible);

            TestUtil.SelectFrame(main, 0);
            TestUtil.ClickButton(main, "VideoButton_Click", "StartCompareButton");
            Assert.True(compare.Visible);
            // The compare window shows the selected frame's own Image object (a reference check),
            // not a copy of it.
            Assert.Same(List(main).CurrentFrame.FrameImage, compare.picturebox.Image);
            // The compare window sits at a fixed offset of (27,84) from the main window's
            // position.
            Assert.Equal(new Point(main.Location.X + 27, main.Location.Y + 84), compare.Location);

            TestUtil.Get<HScrollBar>(main, "TransScrollBar").Value = 30;
            // The scrollbar value 30 gives an opacity of 0.3, that is the value divided by 100,
            // compared to two decimals.
            Assert.Equal(0.3, compare.Opacity, 2);

            // 对比时抓拍，对比的是刚抓拍的帧
            Image selected = compare.picturebox.Image;
            TestUtil.ClickButton(main, "VideoButton_Click", "SnapPicButton");
            // After a snap, the compare window switches to the newly snapped frame's image.
            Assert.NotSame(selected, compare.picturebox.Image);
            Assert.Same(List(main).CurrentFrame.FrameImage, compare.picturebox.Image);

            TestUtil.ClickButton(main, "VideoButton_Click", "StopCompareButton");
            Assert.False(compare.Visible);
        }
        finally { main.Dispose(); }
    }
}
