/*
 * Exercises ldFormSetFilm over films written to disk by AddScene, which AviTests also uses to
 * build scenes. One test opens the window twice as a modal dialog from the main window: once to
 * delete, drag, rename and change the frame rate, and once to read back what was saved. Describe
 * flattens the tree into one string, Answer clicks through the message boxes in a given order, and
 * Drag calls the DragDrop handler directly at a target node. Export fills in the save dialog and
 * presses Save, and TestUtil.Probe then reports the codec, frame count and audio of the AVI files
 * produced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LittleDirector;
using Xunit;

/// <summary>
/// 影片管理（ldFormSetFilm）：树、拖动、改名、删除、每秒帧数、保存，以及生成AVI文件。
/// </summary>
public class FilmManagementTests
{
    /// <summary>在组中加一个镜头，frames帧（颜色各不相同），soundFrames为有声音的帧号；返回镜头文件夹。</summary>
    internal static string AddScene(FilmDsp film, string group, string scene, int frames, params int[] soundFrames)
    {
        // The red channel is i*40, which must stay at most 255, so a scene can have at most 6
        // frames. A count of 0 gives an empty scene.
        string path = TestUtil.AddScene(film, group, scene, Enumerable.Range(1, frames).Select(i => Color.FromArgb(i * 40, 80, 200)).ToArray());
        // Each listed frame gets a 44100 Hz 16-bit stereo sound, named after the frame's
        // four-digit number.
        foreach (int i in soundFrames) TestUtil.WriteWav(Path.Combine(path, "Music", "F_" + i.ToString("0000") + ".wav"), 44100, 16, 2, 2000, 1000);
        return path;
    }

    static string Describe(TreeView tv)
    {
        // For example, "影片|G1:S1,S2,S5|G2:S3,S4|G3:" is the root, then each group with its scenes;
        // an empty group ends in a colon.
        return tv.Nodes[0].Text + string.Concat(tv.Nodes[0].Nodes.Cast<TreeNode>().Select(g => "|" + g.Text + ":" + string.Join(",", g.Nodes.Cast<TreeNode>().Select(n => n.Text))));
    }

    /// <summary>在提示框中依次点击所给的按钮（Yes、No、OK）；模态的影片管理窗口不动。</summary>
    static List<string> Answer(Action action, params string[] buttons)
    {
        Queue<string> q = new Queue<string>(buttons);
        // Boxes other than the film window are answered from the queue in order. A box beyond the
        // given buttons makes Dequeue throw.
        return TestUtil.WithDialogs(action, f => { if (!(f is ldFormSetFilm)) TestUtil.Press(f, q.Dequeue()); });
    }

    [Fact]
    public void ManageFilmIsSavedOnClose()
    {
        FilmDsp film = TestUtil.NewFilm(32, 24, 10, "F44100H16B2C");
        foreach (string s in new[] { "G1/S1", "G1/S2", "G1/S5", "G2/S3", "G2/S4" }) AddScene(film, s.Split('/')[0], s.Split('/')[1], 1);
        // G3 has no scenes, so it can be deleted with a single confirmation.
        SystemLib.AddGroupToXml(film.XmlFileName, "G3");
        ldFormMain main = TestUtil.OpenFilm(film);
        string seen = null;
        decimal fps = 0;
        Exception error = null;
        // 从主窗口的影片管理按钮打开两次：先修改，关闭后再看保存的结果
        foreach (bool edit in new[] { true, false })
        {
            TestUtil.ClickButton(main, "FilmButton_Click", "SetFilmButton", f =>
            {
                if (!(f is ldFormSetFilm)) return;
                // 在定时器之外（对话框的消息循环中）操作，其中的提示框由内层的WithDialogs回答；
                // 异常留到对话框关闭后再抛
                f.BeginInvoke((Action)delegate
                {
                    try
                    {
                        if (edit) Edit((ldFormSetFilm)f);
                        seen = Describe(TestUtil.Get<TreeView>(f, "SceneTreeView"));
                        fps = TestUtil.Get<NumericUpDown>(f, "FilmTimeUpDown").Value;
                    }
                    catch (Exception ex) { error = ex; }
                    // The dialog is closed even after an error, so that ClickButton returns.
                    f.Close();
                });
            });
            // The error is rethrown only once the modal dialog has closed.
            if (error != null) throw new Exception("Edit", error);
            // Both passes see the same tree, so the edits made in the first were saved when the
            // window closed.
            Assert.Equal("影片|G1:S5,镜头一|G2:S2", seen);
            Assert.Equal(12, fps);
        }
        // Scene folders are FilmPath plus the scene name. S4 was deleted together with its folder,
        // while S3 was removed from the film but its folder was kept.
        Assert.False(Directory.Exists(film.FilmPath + "S4"));
        Assert.True(Directory.Exists(film.FilmPath + "S3"));
        Assert.Equal(12, main.CurrentFilm.FrameTime);
        main.Dispose();
    }

    /// <summary>删除、拖动、改名、改每秒帧数</summary>
    static void Edit(ldFormSetFilm sf)
    {
        TreeView tv = TestUtil.Get<TreeView>(sf, "SceneTreeView");
        Control del = TestUtil.Get<Control>(sf, "DelGroupButton");
        Func<string, TreeNode> node = name => tv.Nodes.Find(name, true)[0];
        Assert.Equal("影片|G1:S1,S2,S5|G2:S3,S4|G3:", Describe(tv));

        Func<string, string[], List<string>> delete = (name, buttons) =>
        {
            tv.SelectedNode = node(name);
            return Answer(() => TestUtil.Call(sf, "DelButton_Click", del, EventArgs.Empty), buttons);
        };
        // A group that still holds scenes is refused with a single OK box.
        Assert.Contains("此场景下包含有镜头，不能删除此场景。", delete("G1", new[] { "OK" }));
        delete("S4", new[] { "Yes", "Yes" });   // 连同文件夹
        // The first Yes confirms the delete, and No keeps the scene's folder on disk.
        delete("S3", new[] { "Yes", "No" });
        delete("G3", new[] { "Yes" });

        // 同组内把S5拖到S1前，把S2拖到另一组，S1改名
        Drag(sf, tv, node("S5"), node("S1"));
        Drag(sf, tv, node("S2"), node("G2"));
        // 单击已选中的镜头开始改名
        TreeNode s1 = tv.SelectedNode = node("S1");
        // A mouse down on a node that is already selected starts label editing, which adds a
        // TextBox to the TreeView.
        TestUtil.Call(tv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, s1.Bounds.X + 2, s1.Bounds.Y + 2, 0));
        foreach (Control c in tv.Controls) if (c is TextBox) c.Text = "镜头一";
        // EndEdit(false) commits the text typed into the edit box.
        s1.EndEdit(false);
        TestUtil.Get<NumericUpDown>(sf, "FilmTimeUpDown").Value = 12;
    }

    [Fact]
    public void GroupIsNotDroppedUnderScene()
    {
        FilmDsp film = TestUtil.NewFilm(32, 24, 10, "F44100H16B2C");
        AddScene(film, "G1", "S1", 1);
        AddScene(film, "G2", "S2", 1);
        ldFormMain main = TestUtil.OpenFilm(film);
        using (ldFormSetFilm sf = new ldFormSetFilm(main))
        {
            sf.Show();
            Application.DoEvents();
            TreeView tv = TestUtil.Get<TreeView>(sf, "SceneTreeView");
            // 组拖到另一组的镜头上：不动，关闭后组和它的镜头都还在
            Drag(sf, tv, tv.Nodes.Find("G1", true)[0], tv.Nodes.Find("S2", true)[0]);
            Assert.Equal("影片|G1:S1|G2:S2", Describe(tv));
            sf.Close();
        }
        main.Dispose();
    }

    static void Drag(ldFormSetFilm sf, TreeView tv, TreeNode from, TreeNode to)
    {
        // DragEventArgs carry screen coordinates. Adding 2 pixels keeps the point inside the
        // target node's bounds.
        Point p = tv.PointToScreen(new Point(to.Bounds.X + 2, to.Bounds.Y + 2));
        // The data object wraps the dragged TreeNode itself.
        TestUtil.Call(sf, "SceneTreeView_DragDrop", tv, new DragEventArgs(new DataObject(from), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
    }

    /// <summary>像OutButton_Click那样生成文件：在保存对话框中填入文件名，返回看到的提示。</summary>
    static string Export(ldFormSetFilm sf, string item, string codec, string aviFile)
    {
        TreeView tv = TestUtil.Get<TreeView>(sf, "SceneTreeView");
        tv.SelectedNode = tv.Nodes.Find(item, true)[0];
        TestUtil.Get<ComboBox>(sf, "TypeComboBox").Text = codec;
        List<string> seen = TestUtil.WithDialogs(() => TestUtil.Call(sf, "OutButton_Click", null, EventArgs.Empty), f =>
        {
            // 文件名框（另一个是DropDownList的文件类型框）
            foreach (Control c in f.Controls)
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = aviFile;
            TestUtil.Press(f, "Save");
        });
        return string.Join("\n", seen);
    }

    [Fact]
    public void ExportSceneGroupAndFilm()
    {
        FilmDsp film = TestUtil.NewFilm(32, 24, 10, "F44100H16B2C");
        // S1 has 2 frames with sound on frame 2, S2 has 2 silent frames, S3 has 1 frame with
        // sound, and S4 has none.
        AddScene(film, "G1", "S1", 2, 2);
        AddScene(film, "G1", "S2", 2);
        AddScene(film, "G2", "S3", 1, 1);
        AddScene(film, "G3", "S4", 0);
        ldFormMain main = TestUtil.OpenFilm(film);
        using (ldFormSetFilm sf = new ldFormSetFilm(main))
        {
            sf.Show();
            Application.DoEvents();
            string dir = film.FilmPath;
            Assert.Contains("生成文件完毕。", Export(sf, "S2", "msvc", dir + "s2.avi"));
            Assert.Contains("生成文件完毕。", Export(sf, "G1", "divx", dir + "g1.avi"));
            Assert.Contains("生成文件完毕。", Export(sf, "影片", "h264", dir + "film.avi"));
            // S2 gives 2 frames and no audio stream. G1 gives S1 + S2 = 4 frames with S1's sound,
            // and the film gives 4 + 1 + 0 = 5 frames.
            Assert.Equal("codec_name=msvideo1|codec_tag_string=MSVC|r_frame_rate=10/1|nb_read_frames=2", TestUtil.Probe(dir + "s2.avi", "v"));
            Assert.Equal("", TestUtil.Probe(dir + "s2.avi", "a"));
            Assert.Equal("codec_name=mpeg4|codec_tag_string=DIVX|r_frame_rate=10/1|nb_read_frames=4", TestUtil.Probe(dir + "g1.avi", "v"));
            Assert.Equal("codec_name=pcm_s16le|sample_rate=44100|channels=2", TestUtil.Probe(dir + "g1.avi", "a"));
            Assert.Equal("codec_name=h264|codec_tag_string=H264|r_frame_rate=10/1|nb_read_frames=5", TestUtil.Probe(dir + "film.avi", "v"));
            Assert.Equal("codec_name=pcm_s16le|sample_rate=44100|channels=2", TestUtil.Probe(dir + "film.avi", "a"));

            // A codec that is not installed is reported with its reason in the message.
            Assert.Contains("生成文件失败，原因“系统中没有安装所选的压缩算法”。", Export(sf, "S1", "iv41", dir + "iv41.avi"));
            // A scene with no frames is refused before any file is created.
            Assert.Contains("所选项目不包括图像文件，不能生成AVI文件。", Export(sf, "S4", "msvc", dir + "s4.avi"));
            Assert.False(File.Exists(dir + "s4.avi"));
            sf.Close();
        }
        main.Dispose();
    }
}
