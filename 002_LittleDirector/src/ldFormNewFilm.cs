/*
 * Collects a new film's settings, builds a FilmDsp from them, creates the film folder and its .lds
 * file, then loads that file back into the main form's CurrentFilm and closes. The sound format
 * list is filled from MyImageWaveLib.QualityName, and its selected index is later cast straight to
 * Quality, so the two must stay in the same order. Cancel closes without changing the main form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LittleDirector
{
    /// <summary>
    /// 新建影片窗口
    /// </summary>
    public partial class ldFormNewFilm : CustomControl.MyForm
    {
        /// <summary>
        /// Main form whose CurrentFilm receives the film once it has been created.
        /// </summary>
        private ldFormMain exvsFormMain;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ldFormNewFilm(ldFormMain ldFM)
        {
            InitializeComponent();
            exvsFormMain = ldFM;

            // 声音格式的顺序与Quality一致，默认44KHz，16位，立体声
            WaveComboBox.Items.AddRange(MyImageWaveLib.QualityName);
            WaveComboBox.SelectedIndex = (int)Quality.F44100H16B2C;
            // Index 1 is "640×480" in the designer's size list.
            SizeComboBox.SelectedIndex = 1;
        }

        /// <summary>
        /// 选择影片存放位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            if (FilmFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                PathTextBox.Text = FilmFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// 建立影片文件夹和影片文件，并打开影片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name or path stops here and the dialog stays open.
            if (NameTextBox.Text.Trim() == "" || PathTextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入影片名称并选择存放位置。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FilmDsp film = new FilmDsp();
            film.FilmName = NameTextBox.Text.Trim();
            // 影片文件夹建在存放位置下，以影片名称命名
            film.FilmPath = Path.Combine(PathTextBox.Text.Trim(), film.FilmName) + Path.DirectorySeparatorChar;
            // 画面大小写成“宽×高”
            string[] size = SizeComboBox.Text.Split('×');
            // Splits on the '×' character, not the letter x; for example, "640×480" gives a width
            // of 640 and a height of 480.
            film.FrameSize = new Size(int.Parse(size[0]), int.Parse(size[1]));
            film.FrameTime = (int)FrameTimeUpDown.Value;
            // Stores the Quality member's name as a string, such as "F44100H16B2C" for the default
            // selection.
            film.WaveFormat = ((Quality)WaveComboBox.SelectedIndex).ToString();
            // With the location D:\Films and the name Demo, FilmPath is D:\Films\Demo\ and the
            // file is D:\Films\Demo\Demo.lds.
            film.XmlFileName = film.FilmPath + film.FilmName + ".lds";

            if (!MyOtherLib.CheckDirectory(film.FilmPath, true))
            {
                MessageBox.Show("影片文件夹建立失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Runs after the folder check, so the folder already exists when the file is written.
            if (!SystemLib.CreateXmlFile(film))
            {
                MessageBox.Show("影片已经存在或无法保存。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reads the saved file back from disk rather than handing over the in-memory object.
            exvsFormMain.CurrentFilm = SystemLib.GetSystemInfo(film.XmlFileName);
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
