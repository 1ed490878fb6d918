/*
 * Tests SystemLib's handling of the .lds XML file directly, with no windows. The tests cover
 * creating the file, adding and deleting groups and scenes, and updating the film name and frame
 * time. They also cover saving a TreeView back to the file, with the file restored when that save
 * fails. Scenes flattens the file's groups and scenes into one string, so a whole structure is
 * compared in a single assert.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using LittleDirector;
using Xunit;

/// <summary>影片文件（.lds）的规则</summary>
public class FilmXmlTests
{
    static string NewFilm()
    {
        FilmDsp film = TestUtil.NewFilm(640, 480, 10, "F44100H16B2C");
        // TestUtil.NewFilm has already created this file, so a second CreateXmlFile must report
        // failure.
        Assert.False(SystemLib.CreateXmlFile(film));
        return film.XmlFileName;
    }

    /// <summary>按“场景:镜头=路径,…;”列出影片文件中的场景和镜头</summary>
    static string Scenes(string xml)
    {
        XmlDocument XD = new XmlDocument();
        XD.Load(xml);
        string s = "";
        // For example, group 甲 with no scenes and group 乙 holding 一 at p1 give "甲:;乙:一=p1,;".
        foreach (XmlNode g in XD.SelectNodes("/LittleDirectorConfig/ScenesInfo/Group"))
        {
            s += g.Attributes["Name"].Value + ":";
            foreach (XmlNode n in g.ChildNodes) s += n.Attributes["Name"].Value + "=" + n.Attributes["Path"].Value + ",";
            s += ";";
        }
        return s;
    }

    [Fact]
    public void GroupsAndScenes()
    {
        string xml = NewFilm();
        // The name holds both an apostrophe and double quotes, so matching by name must work with
        // either quote kind.
        string odd = "它's \"引号\"";
        // A scene cannot be added to a group that does not exist yet.
        Assert.False(SystemLib.AddSceneToXml(xml, "场景", "镜头", "a"));
        Assert.True(SystemLib.AddGroupToXml(xml, "场景"));
        Assert.False(SystemLib.AddGroupToXml(xml, "场景"));
        Assert.True(SystemLib.AddSceneToXml(xml, "场景", "镜头", "a"));
        // Scene names are unique within a group, whatever the path.
        Assert.False(SystemLib.AddSceneToXml(xml, "场景", "镜头", "b"));
        Assert.True(SystemLib.AddGroupToXml(xml, odd));
        Assert.False(SystemLib.AddGroupToXml(xml, odd));
        Assert.True(SystemLib.AddSceneToXml(xml, odd, odd, "c"));
        Assert.False(SystemLib.AddSceneToXml(xml, odd, odd, "c"));

        Assert.False(SystemLib.DelSceneFromXml(xml, "场景", "无"));
        // A scene is only found under its own group.
        Assert.False(SystemLib.DelSceneFromXml(xml, odd, "镜头"));
        Assert.True(SystemLib.DelSceneFromXml(xml, "场景", "镜头"));
        Assert.False(SystemLib.DelSceneFromXml(xml, "场景", "镜头"));
        Assert.False(SystemLib.DelGroupFromXml(xml, "无"));
        // The group is empty by now; its scene was deleted at 161.
        Assert.True(SystemLib.DelGroupFromXml(xml, "场景"));
        Assert.True(SystemLib.DelSceneFromXml(xml, odd, odd));
        // Only the odd group is left, and it is empty.
        Assert.Equal(odd + ":;", Scenes(xml));
    }

    [Fact]
    public void UpdateFilmInfo()
    {
        string xml = NewFilm();
        // An empty name or a frame time of 0 is refused, and the file keeps its old name, as
        // checked next.
        Assert.False(SystemLib.UpdateFilmDspFromXml(xml, "", 5));
        Assert.False(SystemLib.UpdateFilmDspFromXml(xml, "新名", 0));
        Assert.Equal("影片", SystemLib.GetSystemInfo(xml).FilmName);
        Assert.True(SystemLib.UpdateFilmDspFromXml(xml, "新名", 25));
        FilmDsp film = SystemLib.GetSystemInfo(xml);
        Assert.Equal("新名", film.FilmName);
        Assert.Equal(25, film.FrameTime);
    }

    [Fact]
    public void TreeToXmlRestoresBackupOnFailure()
    {
        string xml = NewFilm();
        SystemLib.AddGroupToXml(xml, "甲");
        SystemLib.AddGroupToXml(xml, "乙");
        SystemLib.AddSceneToXml(xml, "甲", "一", "p1");
        using (TreeView tree = new TreeView())
        using (ImageList images = new ImageList())
        {
            SystemLib.FromXmlToTreeView(tree, images, xml);
            // 镜头拖到乙场景下，影片改名
            TreeNode scene = tree.Nodes[0].Nodes[0].Nodes[0];
            // The scene node is moved from 甲 to 乙 and the film node renamed, so the save must
            // write the tree's new layout.
            scene.Remove();
            tree.Nodes[0].Nodes[1].Nodes.Add(scene);
            tree.Nodes[0].Text = "改名";
            // The frame time is passed separately and written with the tree.
            Assert.True(SystemLib.FromTreeViewToXml(tree, xml, 8));
            string saved = File.ReadAllText(xml);
            Assert.Equal("甲:;乙:一=p1,;", Scenes(xml));
            Assert.Equal(8, SystemLib.GetSystemInfo(xml).FrameTime);
            // A successful save leaves no backup file beside the .lds.
            Assert.False(File.Exists(xml + ".bak"));

            // 镜头节点没有 SceneDsp：保存中途出错，文件恢复原样
            tree.Nodes[0].Nodes[0].Nodes.Add("坏");
            // The added node has no SceneDsp, so this save fails partway. The file text is
            // unchanged from the first save, so neither a partial tree nor frame time 9 remains.
            Assert.False(SystemLib.FromTreeViewToXml(tree, xml, 9));
            Assert.Equal(saved, File.ReadAllText(xml));
        }
    }
}
