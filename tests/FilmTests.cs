/*
 * Drives the main window through its private click handlers to create and reopen a film, create a
 * scene, and open a scene's frames. Each test opens a fresh main window through TestUtil and
 * clicks a button. A callback then fills the dialog that appears by reflection. The tests check
 * the message-box texts that were collected, the folders and .lds data left on disk, and the main
 * window's controls. Any modal form other than the expected dialog is closed unanswered, so its
 * texts are only recorded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LittleDirector;
using Xunit;

/// <summary>新建影片、打开影片、新建镜头、打开镜头：经主窗口的按钮和对话框</summary>
public class FilmTests
{
    /// <summary>在对话框自己的消息循环里点“确定”（提示框才会被关掉），之后关掉对话框</summary>
    static void Click(Form f)
    {
        // The click is queued instead of run inside the timer tick that found the dialog. The OK
        // handler then runs after that tick returns, so the next tick of the WithDialogs timer can
        // find and close any message box the handler raises.
        f.BeginInvoke((MethodInvoker)delegate
        {
            TestUtil.Call(f, "OkButton_Click", null, EventArgs.Empty);
            // Closing after the handler ends the modal dialog in either case, accepted or rejected
            // input, so ClickButton can return.
            f.Close();
        });
    }

    [Fact]
    public void NewFilmThenOpen()
    {
        string dir = TestUtil.TempDir();
        ldFormMain main = TestUtil.OpenMain();
        // Each call clicks the new-film button once and returns the texts seen. The callback
        // always sets the same folder, frame time 12, size index 0 and wave index 2, so calls
        // differ only by the name.
        Func<string, List<string>> newFilm = name => TestUtil.ClickButton(main, "FilmButton_Click", "NewFilmButton", f =>
            {
                if (!(f is ldFormNewFilm)) { f.Close(); return; }
                TestUtil.Get<TextBox>(f, "NameTextBox").Text = name;
                TestUtil.Get<TextBox>(f, "PathTextBox").Text = dir;
                TestUtil.Get<NumericUpDown>(f, "FrameTimeUpDown").Value = 12;
                TestUtil.Get<ComboBox>(f, "SizeComboBox").SelectedIndex = 0;
                TestUtil.Get<ComboBox>(f, "WaveComboBox").SelectedIndex = 2;
                Click(f);
            });
        // A name of one space is treated as missing and only brings the prompt.
        Assert.Contains("请输入影片名称并选择存放位置。", newFilm(" "));
        // The absence of the prompt caption means the film was made; the "&" in the name must
        // survive in both folder and file name.
        Assert.DoesNotContain("提示信息", newFilm("猫&老鼠"));
        // The film gets its own folder, named after it, holding a .lds file of the same name.
        string xml = Path.Combine(dir, "猫&老鼠", "猫&老鼠.lds");
        Assert.Equal(xml, main.CurrentFilm.XmlFileName);
        // The same name in the same folder is refused the second time.
        Assert.Contains("影片已经存在或无法保存。", newFilm("猫&老鼠"));
        main.Dispose();

        // 打开影片：主窗口按选中的文件这样调入
        ldFormMain other = TestUtil.OpenMain();
        // A second window is loaded from the .lds path alone, so the values below come from the
        // file and not from the first window's memory.
        other.CurrentFilm = SystemLib.GetSystemInfo(xml);
        FilmDsp film = other.CurrentFilm;
        Assert.Equal("猫&老鼠", film.FilmName);
        // FilmPath keeps a trailing separator, which is why scene paths are built by plain
        // concatenation below.
        Assert.Equal(Path.Combine(dir, "猫&老鼠") + Path.DirectorySeparatorChar, film.FilmPath);
        // Size index 0 and wave index 2 chosen in the dialog come back as 320x240 and
        // F22050H16B1C.
        Assert.Equal(new Size(320, 240), film.FrameSize);
        Assert.Equal(12, film.FrameTime);
        Assert.Equal("F22050H16B1C", film.WaveFormat);
        other.Dispose();
    }

    [Fact]
    public void NewScene()
    {
        FilmDsp film = TestUtil.NewFilm(320, 240, 10, "F44100H16B2C");
        ldFormMain main = TestUtil.OpenFilm(film);
        string[] groups = null;
        // groups is overwritten on every call, so after the three calls it holds the group list as
        // the last dialog saw it.
        Func<string, List<string>> newScene = name => TestUtil.ClickButton(main, "SceneButton_Click", "NewSceneButton", f =>
            {
                if (!(f is ldFormNewScene)) { f.Close(); return; }
                ComboBox group = TestUtil.Get<ComboBox>(f, "GroupComboBox");
                groups = new string[group.Items.Count];
                group.Items.CopyTo(groups, 0);
                // The group is typed rather than picked, so the first successful call creates it.
                group.Text = "第一场";
                TestUtil.Get<TextBox>(f, "NameTextBox").Text = name;
                Click(f);
            });
        Assert.Contains("请输入场景和镜头名称。", newScene(""));
        Assert.DoesNotContain("提示信息", newScene("镜头一"));
        // No separator is added because FilmPath already ends with one.
        string path = film.FilmPath + "镜头一";
        Assert.True(Directory.Exists(Path.Combine(path, "Frame")) && Directory.Exists(Path.Combine(path, "Music")));
        ListView list = TestUtil.Get<ListView>(main, "ScenesListView");
        Assert.Equal("第一场", list.Items[0].Group.Header);
        Assert.Equal(path, ((SceneDsp)list.Items[0].Tag).ScenePath);
        Assert.Contains("镜头已经存在或无法建立。", newScene("镜头一"));
        // After one successful scene, the combo lists "第一场" exactly once, so the group was not
        // added twice.
        Assert.Equal(new[] { "第一场" }, groups);

        // 影片文件记的是相对路径：重新调入后列表相同
        main.CurrentFilm = SystemLib.GetSystemInfo(main.CurrentFilm.XmlFileName);
        // The same ListView object is read after reloading; its first scene still resolves to the
        // same absolute folder.
        Assert.Equal(path, ((SceneDsp)list.Items[0].Tag).ScenePath);
        main.Dispose();
    }

    [Fact]
    public void OpenSceneFramesInOrder()
    {
        FilmDsp film = TestUtil.NewFilm(320, 240, 10, "F44100H16B2C");
        string frames = Path.Combine(film.FilmPath, "s", "Frame");
        Directory.CreateDirectory(frames);
        Directory.CreateDirectory(Path.Combine(film.FilmPath, "s", "Music"));
        // Frames are written in the order 3, 1, 2, with widths 13, 11 and 12. The slot order can
        // then be read back from image widths.
        foreach (int i in new[] { 3, 1, 2 }) TestUtil.WriteJpg(Path.Combine(frames, "F_000" + i + ".jpg"), Color.Black, 10 + i, 8);
        SystemLib.AddGroupToXml(film.XmlFileName, "场");
        // The scene is stored with the relative folder "s", which matches the folder made above.
        SystemLib.AddSceneToXml(film.XmlFileName, "场", "镜", "s");
        ldFormMain main = TestUtil.OpenScene(film);

        Assert.Equal("镜", TestUtil.Get<Label>(main, "SceneLabel").Text);
        Assert.Equal("3", TestUtil.Get<Label>(main, "SceneFrameLabel").Text);
        Control.ControlCollection pics = TestUtil.Get<FlowLayoutPanel>(TestUtil.Get<myFrameList>(main, "SceneFrameList"), "PicPanel").Controls;
        for (int i = 0; i < 3; i++)
        {
            // Slot i holds frame i+1 (width 11+i), so frames follow their file names, not the
            // order they were written.
            Assert.Equal(11 + i, ((PictureBox)pics[i]).Image.Width);
        }
        // The strip has a fourth slot, and it holds no picture.
        Assert.Null(((PictureBox)pics[3]).Image);
        main.Dispose();
    }
}
