/*
 * Reads, writes and edits the film's XML config file and fills WinForms list and tree views from
 * it. The file has a LittleDirectorConfig root, a FilmInfo section, and a ScenesInfo section of
 * Group elements that hold Scene elements with Name and Path attributes. Each edit method loads
 * the file, changes one node and saves it again. FromTreeViewToXml therefore rebuilds the scene
 * list through a chain of such calls and guards it with a .bak copy. A scene's Path is joined to
 * FilmPath whenever frames, thumbnails or file lists are needed. The file also holds a file-based
 * counter check, a log writer and a millisecond timer class whose static start and end fields are
 * shared by all callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace LittleDirector
{
    /// <summary>
    /// SystemLib 的摘要说明。
    /// </summary>
    public class SystemLib
    {
        /// <summary>
        /// 主要信息
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public static FilmDsp GetSystemInfo(string xmlFileName)
        {
            // The returned struct doubles as a status. An empty FilmName marks failure: a wrong
            // root element, a non-positive FrameTime or any exception. Fields read before the
            // failure keep their values.
            FilmDsp FileXml = new FilmDsp();
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);
                if (XD.DocumentElement.Name == "LittleDirectorConfig")
                {
                    FileXml.FilmName = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FilmName", "");
                    FileXml.FilmPath = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FilmPath", "");
                    // FrameSize is stored as "width,height", so the fallback "640,480" becomes
                    // Size(640, 480). A value with no comma throws on index 1 and ends in the
                    // catch.
                    string strImgSize = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FrameSize", "640,480");
                    string[] strImgSizeAry = strImgSize.Split(',');
                    FileXml.FrameSize = new Size(int.Parse(strImgSizeAry[0]), int.Parse(strImgSizeAry[1]));
                    FileXml.WaveFormat = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/WaveFormat", "F44100H16B2C");
                    // Non-numeric FrameTime text makes int.Parse throw, which the catch turns into
                    // an empty FilmName.
                    FileXml.FrameTime = int.Parse(MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FrameTime", "10"));
                    FileXml.XmlFileName = xmlFileName;
                    // A zero or negative frame time counts as invalid. For example, FrameTime 0
                    // keeps every other field but blanks FilmName.
                    if (FileXml.FrameTime <= 0)
                    {
                        FileXml.FilmName = "";
                    }
                }
                else
                {
                    FileXml.FilmName = "";
                }
            }
            catch
            {
                FileXml.FilmName = "";
            }
            return FileXml;
        }
        /// <summary>
        /// 根据XML文件刷新ListView
        /// </summary>
        /// <param name="addListview"></param>
        /// <param name="addImageList"></param>
        /// <param name="xmlFileName"></param>
        public static void FromXmlToListView(ListView addListview, ImageList addImageList, string xmlFileName)
        {
            // The groups, items and images are all cleared before loading, so an early return or a
            // caught error leaves the view empty instead of showing the previous film.
            addListview.Groups.Clear();
            addListview.Items.Clear();
            addImageList.Images.Clear();
            try
            {
                // 取得投影路径
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);
                string szPath = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FilmPath", "");
                // Without a FilmPath no scene folder can be located, so nothing is loaded.
                if (szPath == "")
                {
                    return;
                }
                XmlNodeList myXnlGroups = XD.SelectNodes("/LittleDirectorConfig/ScenesInfo/Group");
                foreach (XmlNode myXn in myXnlGroups)
                {
                    if (myXn.Attributes["Name"] != null)
                    {
                        // Separate try blocks around each group and each scene let one bad entry
                        // be skipped while the rest still load.
                        try
                        {
                            string szGroupName = myXn.Attributes["Name"].Value;
                            ListViewGroup myLvG = new ListViewGroup(szGroupName, szGroupName);
                            myLvG.Tag = szGroupName;
                            addListview.Groups.Add(myLvG);

                            XmlNodeList myXnlScenes = myXn.ChildNodes;
                            foreach (XmlNode myXnScene in myXnlScenes)
                            {
                                if (myXnScene.Attributes["Name"] != null && myXnScene.Attributes["Path"] != null)
                                {
                                    try
                                    {
                                        SceneDsp SceneXml;
                                        SceneXml.SceneName = myXnScene.Attributes["Name"].Value;
                                        // The list view keeps the full path (FilmPath plus the
                                        // relative Path) in the tag. The same string is the item's
                                        // image key, so the item finds the thumbnail that
                                        // AddToScenesImageList stored under that key.
                                        SceneXml.ScenePath = szPath + myXnScene.Attributes["Path"].Value;

                                        AddToScenesImageList(addImageList, SceneXml.ScenePath);

                                        ListViewItem myLvI = new ListViewItem(SceneXml.SceneName, SceneXml.ScenePath, myLvG);
                                        myLvI.Tag = SceneXml;
                                        addListview.Items.Add(myLvI);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 根据XML文件刷新TreeView
        /// </summary>
        /// <param name="addTreeview"></param>
        /// <param name="addImageList"></param>
        /// <param name="xmlFileName"></param>
        public static void FromXmlToTreeView(TreeView addTreeview, ImageList addImageList, string xmlFileName)
        {
            addTreeview.Nodes.Clear();
            addImageList.Images.Clear();
            // 默认的组、影片的图片
            addImageList.Images.Add("Group", Properties.Resources.Group);
            // The Group and Film images are added right after clearing, so the film and group
            // nodes below can refer to them by key.
            addImageList.Images.Add("Film", Properties.Resources.Film);
            try
            {
                // 取得投影路径
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);
                string szPath = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FilmPath", "");

                if (szPath == "")
                {
                    return;
                }
                // 显示树形菜单
                TreeNode myTSourceFilm = new TreeNode();
                // The single root node is the film. Groups become its children and scenes its
                // grandchildren, giving the levels 0, 1 and 2 that GetFileNameList switches on.
                myTSourceFilm.Name = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FilmName", "");
                myTSourceFilm.Text = MyOtherLib.ReadXmlNode(XD, "//FilmInfo/FilmName", "");
                myTSourceFilm.ImageKey = "Film";
                myTSourceFilm.SelectedImageKey = "Film";
                addTreeview.Nodes.Add(myTSourceFilm);

                XmlNodeList myXnlGroups = XD.SelectNodes("/LittleDirectorConfig/ScenesInfo/Group");
                foreach (XmlNode myXn in myXnlGroups)
                {
                    if (myXn.Attributes["Name"] != null)
                    {
                        try
                        {
                            TreeNode myTSourceGroup = new TreeNode();
                            myTSourceGroup.Name = myXn.Attributes["Name"].Value;
                            myTSourceGroup.Text = myXn.Attributes["Name"].Value;
                            myTSourceGroup.ImageKey = "Group";
                            myTSourceGroup.SelectedImageKey = "Group";
                            myTSourceFilm.Nodes.Add(myTSourceGroup);

                            XmlNodeList myXnlScenes = myXn.ChildNodes;
                            foreach (XmlNode myXnScene in myXnlScenes)
                            {
                                if (myXnScene.Attributes["Name"] != null && myXnScene.Attributes["Path"] != null)
                                {
                                    try
                                    {
                                        SceneDsp SceneXml;
                                        SceneXml.SceneName = myXnScene.Attributes["Name"].Value;
                                        // Unlike the list view, the tree keeps only the relative
                                        // Path in the tag. FromTreeViewToXml writes that value
                                        // back unchanged, and GetFileNameList prefixes FilmPath
                                        // itself.
                                        SceneXml.ScenePath = myXnScene.Attributes["Path"].Value;

                                        AddToScenesImageList(addImageList, szPath + SceneXml.ScenePath);

                                        TreeNode myTFrame = new TreeNode();
                                        myTFrame.Name = SceneXml.SceneName;
                                        myTFrame.Text = SceneXml.SceneName;
                                        // The image key is the full path, matching the key under
                                        // which AddToScenesImageList stored the thumbnail.
                                        myTFrame.ImageKey = szPath + SceneXml.ScenePath;
                                        myTFrame.SelectedImageKey = szPath + SceneXml.ScenePath;
                                        myTFrame.Tag = SceneXml;
                                        myTSourceGroup.Nodes.Add(myTFrame);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 刷新ImageList
        /// </summary>
        /// <param name="aImageList"></param>
        /// <param name="aScenePath"></param>
        public static void AddToScenesImageList(ImageList aImageList, string aScenePath)
        {
            //显示缩略图
            try
            {
                // Frames live in a Frame subfolder and are matched by the F_????.jpg pattern.
                // Sorting by name puts, for example, F_0001.jpg before F_0002.jpg, and the first
                // file becomes the thumbnail.
                string[] myStrFiles = Directory.GetFiles(aScenePath + Path.DirectorySeparatorChar + "Frame", "F_????.jpg");
                Array.Sort(myStrFiles);
                if (myStrFiles.Length > 0)
                {
                   // 不能直接用文件名新建Bitmap，
                   // 而要写成下面这样，
                   // 否则放图像的文件夹一直被使用，就无法删除或修改了
                    using (FileStream fsm=new FileStream(myStrFiles[0],FileMode.Open,FileAccess.Read))
                    {
                        // The scene path string itself is the image key, which the list and tree
                        // views then use as ImageKey.
                        aImageList.Images.Add(aScenePath, System.Drawing.Image.FromStream(fsm));
                    }
                }
                else
                {
                    // A scene whose Frame folder has no matching files shows the newScene
                    // resource. If the Frame folder is missing, GetFiles throws and nothing is
                    // added under that key.
                    aImageList.Images.Add(aScenePath, Properties.Resources.newScene);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 生成XML文件
        /// </summary>
        /// <param name="fileXml"></param>
        /// <returns></returns>
        public static bool CreateXmlFile(FilmDsp fileXml)
        {
            ///////////////////////////////////////////////////////////////////
            // 新建一个XMLDocument +
            XmlDocument XD = new XmlDocument();
            // The declaration names gb2312 as the file's encoding.
            XmlDeclaration cXmlDeclaration = XD.CreateXmlDeclaration("1.0", "gb2312", null);
            XD.AppendChild(cXmlDeclaration);

            XmlNode XnRoot = XD.CreateElement("LittleDirectorConfig");
            XD.AppendChild(XnRoot);

            XmlNode XnFilmInfo = XD.CreateElement("FilmInfo");
            XnRoot.AppendChild(XnFilmInfo);

            MyOtherLib.AddNodeToXml(XD, XnFilmInfo, "FilmName", fileXml.FilmName);
            MyOtherLib.AddNodeToXml(XD, XnFilmInfo, "FilmPath", fileXml.FilmPath);
            MyOtherLib.AddNodeToXml(XD, XnFilmInfo, "FrameSize", fileXml.FrameSize.Width + "," + fileXml.FrameSize.Height);
            MyOtherLib.AddNodeToXml(XD, XnFilmInfo, "WaveFormat", fileXml.WaveFormat);
            MyOtherLib.AddNodeToXml(XD, XnFilmInfo, "FrameTime", fileXml.FrameTime.ToString());

            // ScenesInfo starts empty. AddGroupToXml later looks this node up to attach groups
            // under it.
            XmlNode XnScensInfo = XD.CreateElement("ScenesInfo");
            XnRoot.AppendChild(XnScensInfo);

            try
            {
                // An existing file is never overwritten: the method returns false without saving.
                // A save error also returns false.
                if (!File.Exists(fileXml.XmlFileName))
                {
                    XD.Save(fileXml.XmlFileName);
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
        /// <summary>
        /// 把文字转成XPath中的字符串常量
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ToXPathLiteral(string value)
        {
            // A null value is treated as empty and yields ''.
            if (value == null)
            {
                value = "";
            }
            // XPath 1.0 string literals have no escape, so the quote character is chosen per
            // value. abc gives 'abc', and it's gives "it's". A value with both kinds, such as
            // a'b"c, becomes concat('a',"'",'b"c').
            if (value.IndexOf('\'') < 0)
            {
                return "'" + value + "'";
            }
            if (value.IndexOf('"') < 0)
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
        /// <summary>
        /// 给XML文件增加一个组
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        public static bool AddGroupToXml(string xmlFileName, string groupName)
        {
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);
                // Group names must be unique. A group with the same Name already present makes the
                // method return false without saving.
                XmlNode XnGroup = XD.SelectSingleNode("/LittleDirectorConfig/ScenesInfo/Group[@Name=" + ToXPathLiteral(groupName) + "]");
                if (XnGroup != null)
                {
                    return false;
                }
                XmlNode XnScensInfo = XD.SelectSingleNode("/LittleDirectorConfig/ScenesInfo");
                XmlAttributeDsp[] aXnAttsGroup = new XmlAttributeDsp[1];
                aXnAttsGroup[0].Name = "Name";
                aXnAttsGroup[0].Value = groupName;
                // The single Name/value pair is handed to AddAttrnodeToXml, which attaches a new
                // Group child under ScenesInfo.
                MyOtherLib.AddAttrnodeToXml(XD, XnScensInfo, "Group", aXnAttsGroup);
                XD.Save(xmlFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 给XML文件增加一个场景
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="groupName"></param>
        /// <param name="sceneName"></param>
        /// <param name="scenePath"></param>
        /// <returns></returns>
        public static bool AddSceneToXml(string xmlFileName, string groupName, string sceneName, string scenePath)
        {
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);

                // 已经有了，则退出
                XmlNode XnScene = XD.SelectSingleNode("/LittleDirectorConfig/ScenesInfo/Group[@Name=" + ToXPathLiteral(groupName) + "]/Scene[@Name=" + ToXPathLiteral(sceneName) + "]");
                if (XnScene != null)
                {
                    return false;
                }

                // 指定节点
                XmlNode XnGroup = XD.SelectSingleNode("/LittleDirectorConfig/ScenesInfo/Group[@Name=" + ToXPathLiteral(groupName) + "]");
                // The group must already exist; a scene is never created under a missing group.
                if (XnGroup == null)
                {
                    return false;
                }

                XmlAttributeDsp[] aXnAttsScene = new XmlAttributeDsp[2];
                aXnAttsScene[0].Name = "Name";
                aXnAttsScene[0].Value = sceneName;
                aXnAttsScene[1].Name = "Path";
                // Path is stored exactly as given and is not joined to FilmPath here.
                aXnAttsScene[1].Value = scenePath;
                MyOtherLib.AddAttrnodeToXml(XD, XnGroup, "Scene", aXnAttsScene);

                XD.Save(xmlFileName);

                return true;
            }
            catch
            {
                return false;
            }
        }      
        /// <summary>
        /// 删除XML文件中ScenesInfo节点
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public static Boolean DelScenesInfoFromXml(string xmlFileName)
        {
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);

                XmlNode myNode = XD.SelectSingleNode("/LittleDirectorConfig/ScenesInfo");
                if (myNode == null || myNode.ParentNode == null)
                {
                    return false;
                }
                // RemoveAll drops every group and scene, and any attributes, but keeps the
                // ScenesInfo element itself, so later AddGroupToXml calls still find it.
                myNode.RemoveAll();

                XD.Save(xmlFileName);
                return true;
            }
            catch
            {
                return false;
            }
        } 
        /// <summary>
        /// 删掉XML文件中对应场景节点
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="groupName"></param>
        /// <param name="sceneName"></param>
        /// <returns></returns>
        public static bool DelSceneFromXml(string xmlFileName, string groupName, string sceneName)
        {
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);
                XmlNode XnScene = XD.SelectSingleNode("/LittleDirectorConfig/ScenesInfo/Group[@Name=" + ToXPathLiteral(groupName) + "]/Scene[@Name=" + ToXPathLiteral(sceneName) + "]");
                if (XnScene == null || XnScene.ParentNode == null)
                {
                    return false;
                }
                // The scene is removed from its own group only; the group stays even if it is left
                // empty.
                XnScene.ParentNode.RemoveChild(XnScene);

                XD.Save(xmlFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 删掉XML文件中对应组节点
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        public static bool DelGroupFromXml(string xmlFileName, string groupName)
        {
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);
                XmlNode XnGroup = XD.SelectSingleNode("/LittleDirectorConfig/ScenesInfo/Group[@Name=" + ToXPathLiteral(groupName) + "]");

                if (XnGroup == null || XnGroup.ParentNode == null)
                {
                    return false;
                }

                // Removing the group element removes all of its scenes with it.
                XnGroup.ParentNode.RemoveChild(XnGroup);

                XD.Save(xmlFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 更新影片描述
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="FileName"></param>
        /// <param name="FrameTime"></param>
        /// <returns></returns>
        public static bool UpdateFilmDspFromXml(string xmlFileName, string FileName, int FrameTime)
        {
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(xmlFileName);
                XmlNode XnFilmName = XD.SelectSingleNode("/LittleDirectorConfig/FilmInfo/FilmName");
                // An empty new name returns false before anything is saved, so the file keeps its
                // old content.
                if (XnFilmName == null || FileName == "")
                {
                    return false;
                }
                XnFilmName.InnerText = FileName;

                XmlNode XnFrameTime = XD.SelectSingleNode("/LittleDirectorConfig/FilmInfo/FrameTime");
                // Save comes last, so a zero FrameTime also discards the name change made just
                // above. A negative value passes this check and is written.
                if (XnFrameTime == null || FrameTime == 0)
                {
                    return false;
                }
                XnFrameTime.InnerText = FrameTime.ToString();
                
                XD.Save(xmlFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 根据TreeView更新XML文件
        /// </summary>
        /// <param name="addTreeview"></param>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public static bool FromTreeViewToXml(TreeView addTreeview, string xmlFileName, int FrameTime)
        {
            // 备份
            File.Copy(xmlFileName, xmlFileName + ".bak", true);
            // The file is copied to .bak before the steps below, because each of them saves the
            // file separately. An exception partway through, such as a tree with no root node at
            // index 0, would leave the file half rebuilt, so the catch copies the backup back.
            try
            {
                // 删除所有相应内容
                if (!DelScenesInfoFromXml(xmlFileName))
                {
                    // If clearing fails, nothing was saved, so the backup is simply deleted.
                    File.Delete(xmlFileName + ".bak");
                    return false;
                }
                // 获取所有组
                foreach (TreeNode myTNGroup in addTreeview.Nodes[0].Nodes)
                {
                    // 增加每组
                    if (AddGroupToXml(xmlFileName, myTNGroup.Text))
                    {
                        // 增加每组场景
                        foreach (TreeNode myTNScene in myTNGroup.Nodes)
                        {
                            // Scenes are added only when their group was accepted. If two tree
                            // groups share a Text, the second is rejected and its scenes are
                            // skipped. A repeated scene name within one group is likewise dropped.
                            AddSceneToXml(xmlFileName, myTNGroup.Text, myTNScene.Text, ((SceneDsp)myTNScene.Tag).ScenePath);
                        }
                    }
                }
                // The results of AddSceneToXml and of this update do not affect the return value,
                // which is true once the loop finishes without an exception.
                UpdateFilmDspFromXml(xmlFileName, addTreeview.Nodes[0].Text, FrameTime);
                File.Delete(xmlFileName + ".bak");
                return true;
            }
            catch
            {
                // 恢复
                // 防止掉中间数据
                File.Copy(xmlFileName + ".bak", xmlFileName, true);
                // After the restore, the .bak file is left in place.
                return false;
            }
        }
        /// <summary>
        /// 根据目录读取文件
        /// </summary>
        /// <param name="scenePath"></param>
        /// <returns></returns>
        private static ArrayList GetPathFileNamelist(string scenePath)
        {
            ArrayList myAryLFileName = new ArrayList();
            // An empty scene path gives an empty list. An error while listing returns whatever
            // pairs were added before it.
            if (scenePath != "")
            {
                try
                {
                    string[] myStrFileImgs = Directory.GetFiles(scenePath + Path.DirectorySeparatorChar + "Frame", "F_????.jpg");
                    Array.Sort(myStrFileImgs);
                    string[] myStrFileWavs = Directory.GetFiles(scenePath + Path.DirectorySeparatorChar + "Music", "F_????.wav");
                    for (int iI = 0; iI < myStrFileImgs.Length; iI++)
                    {
                        AviUtil.FileNameStruct aFileName = new AviUtil.FileNameStruct();
                        aFileName.JpgName = myStrFileImgs[iI];
                        // Each frame is paired with the wav of the same base name in the Music
                        // folder. For Frame\F_0003.jpg the lookup is scenePath\Music\F_0003.wav,
                        // compared exactly against the listed files. A frame with no match gets an
                        // empty WavName.
                        int iIdex = Array.IndexOf(myStrFileWavs, scenePath + Path.DirectorySeparatorChar + "Music" + Path.DirectorySeparatorChar + new FileInfo(myStrFileImgs[iI]).Name.Replace("jpg", "wav"));
                        if (iIdex >= 0)
                        {
                            aFileName.WavName = myStrFileWavs[iIdex];
                        }
                        else
                        {
                            aFileName.WavName = "";
                        }
                        myAryLFileName.Add(aFileName);
                    }
                }
                catch
                {
                }
            }
            return myAryLFileName;
        }
        /// <summary>
        /// 计算相关路径下的文件列表
        /// </summary>
        /// <param name="selectNode"></param>
        /// <param name="selectFilm"></param>
        /// <returns></returns>
        public static AviUtil.FileNameStruct[] GetFileNameList(TreeNode selectNode, FilmDsp selectFilm)
        {
            ArrayList myAryLFileName = new ArrayList();
            // Level 0 is the film, 1 a group and 2 a scene, and results follow tree order. For
            // example, selecting a group with scenes A then B returns A's frames followed by B's.
            // Any other level yields an empty array.
            switch (selectNode.Level)
            {
                case 0:
                    foreach (TreeNode myTNGroup in selectNode.Nodes)
                    {
                        foreach (TreeNode myTNScene in myTNGroup.Nodes)
                        {
                            // Each scene node's Tag must be a SceneDsp holding the relative path,
                            // as FromXmlToTreeView sets it; FilmPath is prepended here.
                            myAryLFileName.AddRange(GetPathFileNamelist(selectFilm.FilmPath + ((SceneDsp)myTNScene.Tag).ScenePath));
                        }
                    }
                    break;
                case 1:
                    foreach (TreeNode myTNScene in selectNode.Nodes)
                    {
                        myAryLFileName.AddRange(GetPathFileNamelist(selectFilm.FilmPath + ((SceneDsp)myTNScene.Tag).ScenePath));
                    }
                    break;
                case 2:
                    myAryLFileName = GetPathFileNamelist(selectFilm.FilmPath + ((SceneDsp)selectNode.Tag).ScenePath);
                    break;
                default:
                    break;
            }
            return (AviUtil.FileNameStruct[])myAryLFileName.ToArray(typeof(AviUtil.FileNameStruct));
        }
        /// <summary>
        /// 检测是否注册
        /// </summary>
        /// <returns></returns>
        public static int IfRegister()
        {
            // 判断是否注册
            if (File.Exists(System.Environment.SystemDirectory + Path.DirectorySeparatorChar + "LiDi.ian"))
            {
                try
                {
                    // The file holds a count. A value in 1..30 is decremented and rewritten, so 5
                    // becomes 4 and 4 is returned. Values outside that range, such as 0 or 31, are
                    // returned unchanged and not rewritten.
                    int aLeft = int.Parse(System.IO.File.ReadAllText(System.Environment.SystemDirectory + Path.DirectorySeparatorChar + "LiDi.ian"));
                    if (aLeft <= 30 && aLeft > 0)
                    {
                        aLeft--;
                        System.IO.File.WriteAllText(System.Environment.SystemDirectory + Path.DirectorySeparatorChar + "LiDi.ian", aLeft.ToString());
                    }
                    return aLeft;
                }
                catch
                {
                    // Unreadable or non-numeric content resets the count to 30 and returns 30,
                    // just as a missing file does.
                    System.IO.File.WriteAllText(System.Environment.SystemDirectory + Path.DirectorySeparatorChar + "LiDi.ian", "30");
                    return 30;
                }
            }
            else
            {
                System.IO.File.WriteAllText(System.Environment.SystemDirectory + Path.DirectorySeparatorChar + "LiDi.ian", "30");
                return 30;
            }
        }
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="logFileName"></param>
        /// <param name="logContent"></param>
        public static void WriteLog(string logFileName, string logContent)
        {
            // 提示
            string myStrInfo = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "：" + logContent + '\r' + '\n';
            // 写入文件
            if (logFileName != "")
            {
                // Each entry is one line: short date, long time, a full-width colon, the text,
                // then CRLF. An empty file name writes nothing.
                System.IO.File.AppendAllText(logFileName, myStrInfo);
            }
        }
    }
    /// <summary>
    /// 延时函数
    /// </summary>
    public class DelayTime
    {
        /// <summary>
        /// timeGetTime返回的是毫秒为单位。
        /// </summary>
        /// <returns></returns>
        [DllImport("winmm.dll")]
        public static extern uint timeGetTime();
        /////////////////////////////////////////////
        /// <summary>
        /// 开始时间
        /// </summary>
        private static double dblStartTime;
        /// <summary>
        /// 获取开始时间
        /// </summary>
        public static double DblStartTime
        {
            get { return DelayTime.dblStartTime; }
        }
        /// <summary>
        /// 运行结束时间
        /// </summary>
        private static double dblEndTime;
        /// <summary>
        /// 获取运行结束时间
        /// </summary>
        public static double DblEndTime
        {
            get { return DelayTime.dblEndTime; }
        }

        /// <summary>
        /// 系统运行的间隔时间
        /// </summary>
        private static double dblTimeRange;
        /// <summary>
        /// 获取系统运行的间隔时间
        /// </summary>
        public static double DblTimeRange
        {
            get { return DelayTime.dblTimeRange; }
        }
        /// <summary>
        /// 延时
        /// </summary>
        public static void Delay(long mtm)
        {
            try
            {
                // The start time is held as a double, so start + mtm is computed without uint
                // wraparound. For example, start 1000 and mtm 40 keeps looping until timeGetTime
                // returns 1040 or more.
                double startTime = timeGetTime();
                // DoEvents keeps the UI responsive during the wait, which also lets other event
                // handlers run inside this call.
                while (timeGetTime() < startTime + mtm)
                {
                    //转移控制权
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 记录开始时间
        /// </summary>
        public static void RegisterStartTime()
        {
            try
            {
                // The start and end fields are static and shared by all callers, so GetRangeTime
                // measures from the most recent RegisterStartTime anywhere in the program.
                dblStartTime = timeGetTime();

            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取秒与毫秒精度的程序运行时间
        /// </summary>
        public static void GetRangeTime()
        {
            try
            {
                dblEndTime = timeGetTime();

                // The range is in milliseconds. Without an earlier RegisterStartTime the start is
                // 0, and the range equals the raw counter value.
                dblTimeRange = dblEndTime - dblStartTime;
            }
            catch
            {
            }
        }

    }
}
