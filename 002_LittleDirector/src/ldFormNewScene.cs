/*
 * Lets the user add a scene to a group of the current film. On load it fills the group combo box
 * from the Group nodes in the film's XML file. On OK it creates the scene folder with Frame and
 * Music subfolders inside the film folder, records the group and scene in the XML, and hands a new
 * SceneDsp to the main form's list view.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace LittleDirector
{
    /// <summary>
    /// 新建镜头窗口
    /// </summary>
    public partial class ldFormNewScene : CustomControl.MyForm
    {
        /// <summary>
        /// The main form, whose CurrentFilm supplies the XML file and the film folder and which
        /// receives the new scene.
        /// </summary>
        private ldFormMain exvsFormMain;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ldFormNewScene(ldFormMain ldFM)
        {
            InitializeComponent();
            exvsFormMain = ldFM;
        }

        /// <summary>
        /// 载入影片中已有的场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ldFormNewScene_Load(object sender, EventArgs e)
        {
            // Any error while loading or reading the XML is swallowed, leaving the combo box empty
            // or partly filled with no message.
            try
            {
                XmlDocument XD = new XmlDocument();
                XD.Load(exvsFormMain.CurrentFilm.XmlFileName);
                foreach (XmlNode myXn in XD.SelectNodes("/LittleDirectorConfig/ScenesInfo/Group"))
                {
                    // Group nodes without a Name attribute are skipped.
                    if (myXn.Attributes["Name"] != null)
                    {
                        GroupComboBox.Items.Add(myXn.Attributes["Name"].Value);
                    }
                }
                // The first group is preselected only when at least one exists, since setting
                // SelectedIndex to 0 on an empty list would throw.
                if (GroupComboBox.Items.Count > 0)
                {
                    GroupComboBox.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 建立镜头文件夹，加入影片文件和镜头列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            string groupName = GroupComboBox.Text.Trim();
            string sceneName = NameTextBox.Text.Trim();
            // Both names were trimmed first, so input of only spaces counts as empty.
            if (groupName == "" || sceneName == "")
            {
                MessageBox.Show("请输入场景和镜头名称。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // 镜头文件夹建在影片文件夹下，以镜头名称命名；影片文件中只记相对路径
            string scenePath = exvsFormMain.CurrentFilm.FilmPath + sceneName;
            // No separator is inserted between FilmPath and the scene name, so the folder lands
            // inside the film folder only if FilmPath ends with one, e.g. "D:\film\" plus "s1"
            // gives "D:\film\s1".
            if (!MyOtherLib.CheckDirectory(scenePath, false))
            {
                MessageBox.Show("镜头已经存在或无法建立。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The subfolders are created with the other flag value, and their results are not
            // checked.
            MyOtherLib.CheckDirectory(scenePath + Path.DirectorySeparatorChar + "Frame", true);
            MyOtherLib.CheckDirectory(scenePath + Path.DirectorySeparatorChar + "Music", true);

            // 场景已有时不再加入
            SystemLib.AddGroupToXml(exvsFormMain.CurrentFilm.XmlFileName, groupName);
            // The scene name is passed for both of the last two arguments. If this fails, the
            // folders created above stay on disk.
            if (!SystemLib.AddSceneToXml(exvsFormMain.CurrentFilm.XmlFileName, groupName, sceneName, sceneName))
            {
                MessageBox.Show("镜头加入影片失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // ScenePath holds the full folder path here, unlike the XML entry.
            SceneDsp scene = new SceneDsp();
            scene.SceneName = sceneName;
            scene.ScenePath = scenePath;
            exvsFormMain.AddSceneToListView(groupName, scene);
            // The form closes only on success; each earlier return keeps it open so the user can
            // correct the input.
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
