/*
 * Main window logic: one film and one scene of that film are open at a time, and the scene's
 * frames live in SceneFrameList. Opening a film goes through the CurrentFilm setter, which resizes
 * the camera picture, fills the scene list and resets CurrentScene. The CurrentScene setter loads
 * the frame list and refreshes the name, frame-count and duration labels. The button handlers then
 * add, insert, edit or delete frames and audio through SceneFrameList and recompute the labels. An
 * empty SceneLabel is the shared "no scene open" signal that the video and frame handlers check
 * before acting. The camera wrapper is created in Load, opened in Shown, and paused around scene
 * playback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControl;
using System.Diagnostics;
using LittleDirector.Properties;

namespace LittleDirector
{
    public partial class ldFormMain : MyForm
    {
        /// <summary>
        /// Created eagerly so code that reads XmlFileName or FilmName before any film is opened
        /// does not meet a null object.
        /// </summary>
        private FilmDsp currentFilm = new FilmDsp();
        private SceneDsp currentScene = new SceneDsp();
        /// <summary>
        /// Assigned in ldFormMain_Load, not in the constructor, so it stays null until the
        /// single-instance and registration checks have passed.
        /// </summary>
        private MyCameraLib ldCamera;
        private ldFormCompare comparePic;
        /// <summary>
        /// Public, so code outside this class can set it; Load reads it after each registration
        /// dialog closes to decide whether to keep running.
        /// </summary>
        public bool sReg = false;
        /// <summary>
        /// Tracks whether the camera should be running, so scene playback can restart it afterwards
        /// only if it was on before.
        /// </summary>
        private bool openCamera;                //是否打开了摄像头

        #region 属性

        /// <summary>
        /// 影片
        /// </summary>
        public FilmDsp CurrentFilm
        {
            get { return currentFilm; }
            // The new value is stored before FilmName is checked, so an invalid film still
            // replaces the current one even though the failure message is shown.
            set
            {
                currentFilm = value;
                if (currentFilm.FilmName != "")
                {
                    FormCaption = currentFilm.FilmName + " - ｉ动画";
                    //根据影片信息设置摄像头属性
                    ldCamera.PicSize = currentFilm.FrameSize;
                    // The camera's PicSize is set first, which lets later captures use the film's
                    // frame size. The scene list is then rebuilt from the film's XML file.
                    SystemLib.FromXmlToListView(ScenesListView, ScenesImageList, currentFilm.XmlFileName);       //调入镜头列表
                    // An empty SceneName makes the CurrentScene setter clear the frame list and
                    // labels, so no scene from the previous film stays open.
                    CurrentScene = new SceneDsp() { SceneName = "" };
                }
                else
                {
                    MessageBox.Show("影片打开失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 镜头
        /// </summary>
        public SceneDsp CurrentScene
        {
            get { return currentScene; }
            set
            {
                // The labels are cleared before loading is tried, so after a failed load they
                // still read empty, and the other handlers treat the state as "no scene open".
                currentScene = value;       //指定镜头信息
                SceneLabel.Text = "";       //与镜头相关的信息清楚
                SceneTimeLabel.Text = "00:00:0";
                SceneFrameLabel.Text = "0";
                try
                {
                    if (currentScene.SceneName != "")
                    {
                        SceneFrameList.SceneFilePath = currentScene.ScenePath;          //指定镜头文件路径
                        // The labels are filled only when the load reports success; on false they
                        // keep the cleared values set above.
                        if (SceneFrameList.LoadPicIntoFrameList(0))                     //指定两个标签
                        {
                            SceneLabel.Text = currentScene.SceneName;
                            // Duration = frames × 1000 / FrameTime milliseconds in integer
                            // arithmetic, shown as mm:ss plus the leftover frame count. Example:
                            // 30 frames at FrameTime 12 gives 2500 ms, shown as "00:02", and 30 %
                            // 12 = 6, giving "00:02:6". A FrameTime of 0 throws here, and the
                            // catch below turns it into the failure message.
                            SceneTimeLabel.Text = (new DateTime(SceneFrameList.FrameDspList.Length * 1000 / currentFilm.FrameTime * TimeSpan.TicksPerMillisecond)).ToString("mm:ss") + ":" + SceneFrameList.FrameDspList.Length % currentFilm.FrameTime;
                            SceneFrameLabel.Text = SceneFrameList.FrameDspList.Length.ToString();
                        }
                    }
                    else
                    {
                        // Index -1 asks the frame list to show nothing, which is how an empty
                        // scene name clears it.
                        SceneFrameList.LoadPicIntoFrameList(-1);
                    }
                }
                catch
                {
                    MessageBox.Show("镜头打开失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion 属性

        //构造函数
        public ldFormMain()
        {
            InitializeComponent();

            // Created after InitializeComponent. The designer sets TransScrollBar.Value before it
            // attaches ValueChanged, so TransScrollBar_ValueChanged cannot run before this field
            // is set.
            comparePic = new ldFormCompare(this);
        }

        #region 窗体函数

        /// <summary>
        /// 窗体载入时，增加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ldFormMain_Load(object sender, EventArgs e)
        {
            //检查重复运行
            Process[] objPP = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            // Any other process with the same name counts as a running copy, and this copy exits
            // before the camera is created.
            if (objPP.Length > 1)
            {
                Application.Exit();
                return;
            }

            //显示程序版本
            ShowWindowLabel = "VER:" + Application.ProductVersion.ToString();
            int days = SystemLib.IfRegister();

            //用户剩余注册次数
            if (days > 0)
            {
                // While 1 to 30 uses remain, the registration dialog is offered but the program
                // runs either way. If registration did not happen, the remaining count is appended
                // to the version label.
                if (days <= 30)
                {
                    ldFormRegister Rg = new ldFormRegister(this);
                    Rg.ShowDialog();
                    Rg.Dispose();
                    if (!sReg)
                    {
                        ShowWindowLabel = ShowWindowLabel + " " + days.ToString() + "次";
                    }
                }
            }
            else
            {
                // With no uses left, the program runs only if the registration dialog sets sReg;
                // otherwise it exits.
                MessageBox.Show("试用次数已经用完，系统无法运行！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ldFormRegister Rg = new ldFormRegister(this);
                Rg.ShowDialog();
                Rg.Dispose();
                if (!sReg)
                {
                    Application.Exit();
                    return;
                }
            }
            //初始化摄像头
            ldCamera = new MyCameraLib(VideoMyPanel.Handle, 4, 4, 480, 360);
            // An empty XmlFileName is the "no film open" marker that the film, scene and record
            // handlers test before doing anything.
            currentFilm.XmlFileName = "";

        }

        /// <summary>
        /// 窗体加载后再启动摄像头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ldFormMain_Shown(object sender, EventArgs e)
        {
            // The camera is opened in Shown rather than Load, so it starts only after the window
            // and VideoMyPanel are on screen.
            openCamera = ldCamera.OpenCamera();
            if (!openCamera)
                MessageBox.Show("视频设备已打开或打开失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 窗体移动时控件也要同时移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ldFormMain_Move(object sender, EventArgs e)
        {
            // These offsets must stay equal to the ones used in StartCompareButton. 27 = 12 + 11 +
            // 4 and 84 = 69 + 11 + 4, which are the Location values of VideoPanel and VideoMyPanel
            // plus VideoMyPanel's padding.
            comparePic.Location = new Point(Location.X + 27, Location.Y + 84);
        }

        #endregion 窗体函数

        #region 与影片，镜头和帧影像管理相关

        /// <summary>
        /// 影片按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilmButton_Click(object sender, EventArgs e)
        {
            // All three film buttons share this handler, which branches on the control's Name, so
            // renaming a button in the designer silently breaks its case.
            switch (((Control)sender).Name)
            {
                case "NewFilmButton":               //新建影片
                    // The dialog is given this form, through which it can reach public members
                    // such as CurrentFilm and AddSceneToListView.
                    ldFormNewFilm NF = new ldFormNewFilm(this);
                    NF.ShowDialog();
                    NF.Dispose();
                    return;
                case "OpenFilmButton":              //打开影片
                    if (FilmOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        CurrentFilm = SystemLib.GetSystemInfo(FilmOpenFileDialog.FileName);
                    }
                    return;
                case "SetFilmButton":               //影片管理
                    if (currentFilm.XmlFileName != "")
                    {
                        // The open scene is cleared before the management dialog, so no frames of
                        // a scene that might change stay on screen.
                        SceneFrameList.LoadPicIntoFrameList(-1);
                        SceneLabel.Text = "";       //与镜头相关的信息清楚
                        SceneTimeLabel.Text = "00:00:0";
                        SceneFrameLabel.Text = "0";

                        ldFormSetFilm SF = new ldFormSetFilm(this);
                        SF.FormCaption = currentFilm.FilmName + " - 影片管理";
                        SF.ShowDialog();
                        SF.Dispose();

                        SystemLib.FromXmlToListView(ScenesListView, ScenesImageList, currentFilm.XmlFileName);               //调入镜头列表
                        // The film is reread from its file, and the CurrentFilm setter then
                        // reloads the scene list again and resets the scene.
                        CurrentFilm = SystemLib.GetSystemInfo(currentFilm.XmlFileName);
                    }
                    else
                    {
                        MessageBox.Show("请先新建或打开有效的影片。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
            }

        }

        /// <summary>
        /// 镜头按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SceneButton_Click(object sender, EventArgs e)
        {
            // Shared by the three scene buttons and by ScenesListView_DoubleClick, which passes
            // OpenSceneButton; dispatch is by control Name.
            switch (((Control)sender).Name)
            {
                case "NewSceneButton":             //新建镜头
                    if (currentFilm.XmlFileName != "")
                    {
                        ldFormNewScene NS = new ldFormNewScene(this);
                        NS.ShowDialog();
                        NS.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("请先新建或打开有效的影片。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                case "OpenSceneButton":             //打开镜头
                    // Only the first selected item is opened if several are selected.
                    if (ScenesListView.SelectedItems.Count > 0)
                    {
                        SceneDsp temp = new SceneDsp();         //必须这样,不然会影响listview
                        temp.SceneName = ((SceneDsp)ScenesListView.SelectedItems[0].Tag).SceneName;
                        temp.ScenePath=((SceneDsp)ScenesListView.SelectedItems[0].Tag).ScenePath;

                        CurrentScene = temp;
                    }
                    else
                    {
                        MessageBox.Show("请先选择需打开的镜头。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                case "PrviewSceneButton":           //镜头回放
                    // The camera is stopped during playback, and openCamera is left unchanged so
                    // the code below knows whether to reopen it.
                    if (SceneFrameList.FrameDspList.Length > 0)
                    {
                        ldCamera.StopCamera();
                        ldFormReplay RP = new ldFormReplay(this, SceneFrameList.FrameDspList, currentFilm);
                        RP.ShowDialog();
                        RP.Dispose();
                        if (openCamera)
                        {
                            openCamera = ldCamera.OpenCamera();
                            if (!openCamera)
                                MessageBox.Show("视频设备已打开或打开失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("无有效的视频帧。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
            }
        }

        /// <summary>
        /// 视频控制点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VideoButton_Click(object sender, EventArgs e)
        {
            // Starting and stopping the camera work without a scene; every other video action
            // needs a loaded scene, detected by an empty SceneLabel.
            if (SceneLabel.Text == "" && ((Control)sender).Name != "StratVideoButton" && ((Control)sender).Name != "StopVideoButton")
            {
                MessageBox.Show("请先选择有效的镜头。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            switch (((Control)sender).Name)
            {
                case "StratVideoButton":
                    openCamera = ldCamera.OpenCamera();
                    if (!openCamera)
                        MessageBox.Show("视频设备已打开或打开失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                case "StopVideoButton":
                    ldCamera.StopCamera();
                    openCamera = false;
                    return;
                case "LoadPicButton":               //添加图像
                    if (PicOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Success is recognised only by the exact text returned; any other string
                        // is shown to the user as the error message.
                        String sTemp = SceneFrameList.AddPicIntoFrameList(ldCamera, PicOpenFileDialog.FileName);
                        if (sTemp == "调入图像成功。")
                        {
                            SceneTimeLabel.Text = (new DateTime(SceneFrameList.FrameDspList.Length * 1000 / currentFilm.FrameTime * TimeSpan.TicksPerMillisecond)).ToString("mm:ss") + ":" + SceneFrameList.FrameDspList.Length % currentFilm.FrameTime;
                            SceneFrameLabel.Text = SceneFrameList.FrameDspList.Length.ToString();
                        }
                        else
                        {
                            MessageBox.Show( sTemp, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    return;
                case "SnapPicButton":               //抓取
                    // An empty file name makes AddPicIntoFrameList capture from the camera instead
                    // of loading a file; success is again matched by exact text.
                    String Temp = SceneFrameList.AddPicIntoFrameList(ldCamera, "");
                    if (Temp == "抓拍图像成功。")
                    {
                        SceneTimeLabel.Text = (new DateTime(SceneFrameList.FrameDspList.Length * 1000 / currentFilm.FrameTime * TimeSpan.TicksPerMillisecond)).ToString("mm:ss") + ":" + SceneFrameList.FrameDspList.Length % currentFilm.FrameTime;
                        SceneFrameLabel.Text = SceneFrameList.FrameDspList.Length.ToString();
                        // An open comparison overlay is switched to the frame just captured, so
                        // the next shot can be lined up against it.
                        if (comparePic.Visible)
                        {
                            comparePic.picturebox.Image = SceneFrameList.CurrentFrame.FrameImage;
                        }
                    }
                    else
                    {
                        MessageBox.Show(Temp, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                case "KeySnapPicButton":               //启用键盘抓拍
                    // With KeyPreview on, the form sees key presses before focused child controls
                    // do, so ldFormMain_KeyUp can turn Space into a capture; turning it off stops
                    // that.
                    if (!KeyPreview)
                    {
                        KeyPreview = true;
                        ((MyRoundButton)sender).Image = Resources.CloseKey;
                        MainToolTip.SetToolTip((Control)sender, "停止键盘抓拍模式");
                    }
                    else
                    {
                        KeyPreview = false;
                        ((MyRoundButton)sender).Image = Resources.OpenKey;
                        MainToolTip.SetToolTip((Control)sender, "开始键盘抓拍模式");
                    }
                    return;
                case "StopCompareButton":               //停止对比
                    if (comparePic.Visible)
                    {
                        comparePic.Hide();
                    }
                    return;
                case "StartCompareButton":              //启动图像对比
                    // A negative FrameIndex means no frame is selected.
                    if (SceneFrameList.CurrentFrame.FrameIndex>=0)
                    {
                        if (!comparePic.Visible)
                        {
                            comparePic.Location = new Point(Location.X + 27, Location.Y + 84);
                            // Shown with this form as owner, so it stays above the main window and
                            // moves as ldFormMain_Move repositions it.
                            comparePic.Show(this);
                        }
                        comparePic.picturebox.Image = SceneFrameList.CurrentFrame.FrameImage;
                        // Focus is taken back to the main form after the overlay is shown, so key
                        // presses reach this form again.
                        Focus();
                    }
                    else
                    {
                        MessageBox.Show("请先选择有效的图像才可以进行对比", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
            }

        }

        /// <summary>
        /// 帧事件框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrameButton_Click(object sender, EventArgs e)
        {
            // Recording audio needs only an open film, which is checked in its own case; every
            // other frame action needs a loaded scene.
            if (SceneLabel.Text == "" && ((Control)sender).Name != "RecordAudioButton")
            {
                MessageBox.Show("请先选择有效的镜头。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            switch (((Control)sender).Name)
            {
                case "DeleteFrameButton":           //删除选中的帧
                    // The default button is No, so pressing Enter does not delete.
                    if (MessageBox.Show("是否真的删除选中图像？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        String sTemp = SceneFrameList.DeletePicFormFrameList();
                        if (sTemp == "删除图像成功。")
                        {
                            SceneTimeLabel.Text = (new DateTime(SceneFrameList.FrameDspList.Length * 1000 / currentFilm.FrameTime * TimeSpan.TicksPerMillisecond)).ToString("mm:ss") + ":" + SceneFrameList.FrameDspList.Length % currentFilm.FrameTime;
                            SceneFrameLabel.Text = SceneFrameList.FrameDspList.Length.ToString();
                        }
                        else
                        {
                            MessageBox.Show(sTemp, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    return;
                case "InsertFrameButton":           //插入帧
                    if (PicOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The inserted picture is sized with the camera's PicSize, which the
                        // CurrentFilm setter took from the film's FrameSize.
                        String sTemp = SceneFrameList.InsertPicIntoFrameList(PicOpenFileDialog.FileName, ldCamera.PicSize);
                        if (sTemp == "插入图像成功。")
                        {
                            SceneTimeLabel.Text = (new DateTime(SceneFrameList.FrameDspList.Length * 1000 / currentFilm.FrameTime * TimeSpan.TicksPerMillisecond)).ToString("mm:ss") + ":" + SceneFrameList.FrameDspList.Length % currentFilm.FrameTime;
                            SceneFrameLabel.Text = SceneFrameList.FrameDspList.Length.ToString();
                        }
                        else
                        {
                            MessageBox.Show(sTemp, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    return;
                case "EditFrameButton":              //编辑
                    if (SceneFrameList.CurrentFrame.FrameImage != null)
                    {
                        ldFomrEditPic EFP = new ldFomrEditPic(SceneFrameList.CurrentFrame);
                        EFP.ShowDialog();
                        EFP.Dispose();
                        // 编辑后的图像已存入文件，重新调入镜头，缩略图才显示编辑后的图像
                        CurrentScene = currentScene;
                    }
                    else
                    {
                        MessageBox.Show("请先选择图像。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                case "InsertAudioButton":           //加入语音
                    if (WavOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            myWavFormat WaveFormat = MyImageWaveLib.GetWaveInfo(WavOpenFileDialog.FileName);
                            // An empty FileName from GetWaveInfo means the file could not be read
                            // as a wave file.
                            if (WaveFormat.FileName != "")
                            {
                                // The file's format is built into the same key shape as the film's
                                // WaveFormat. For example, 22050 samples per second, 16 bits and 2
                                // channels give "F22050H16B2C", and the insert proceeds only on an
                                // exact match.
                                if (currentFilm.WaveFormat == "F" + WaveFormat.SamplesPerSec + "H" + WaveFormat.BitsPerSample + "B" + WaveFormat.Channels + "C")
                                {
                                    String sTemp = SceneFrameList.InsertWavIntoFrameList(WavOpenFileDialog.FileName);
                                    if (sTemp != "插入声音成功。")
                                    {
                                        MessageBox.Show(sTemp, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }

                                }
                                else
                                {
                                    // The film's WaveFormat is parsed as a Quality name, ignoring
                                    // case, and its value indexes QualityName. If it is not a
                                    // valid name, Enum.Parse throws and the catch below reports a
                                    // format error.
                                    MessageBox.Show("声音文件必须为" + MyImageWaveLib.QualityName[(int)System.Enum.Parse(typeof(Quality), currentFilm.WaveFormat, true)] + "文件。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show("声音文件必须为" + MyImageWaveLib.QualityName[(int)System.Enum.Parse(typeof(Quality), currentFilm.WaveFormat, true)] + "文件。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch
                        {
                            MessageBox.Show("插入声音文件因为格式问题发生异常。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    return;
                case "DeleteAudioButton":            //删除语音
                    // An empty MusicFileName means the selected frame carries no sound.
                    if (SceneFrameList.CurrentFrame.MusicFileName == "")
                    {
                        MessageBox.Show("此位置没有声音。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (MessageBox.Show("是否真的删除选中位置的声音？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            String sTemp = SceneFrameList.DeleteWavFromFrameList();
                            if (sTemp != "删除声音成功。")
                            {
                                MessageBox.Show(sTemp, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    return;
                case "RecordAudioButton":          //录制声音
                    if (currentFilm.XmlFileName != "")
                    {
                        ldFormRecord ldRecord = new ldFormRecord(currentFilm);
                        ldRecord.ShowDialog();
                        ldRecord.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("请先新建或打开有效的影片。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
            }
        }

        #endregion

        #region 与挂点函数

        /// <summary>
        /// 拖动透明度调节条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TransScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // With the default Maximum of 100 and LargeChange 1, the bar reaches 0 to 100, giving
            // opacity 0.0 to 1.0; the designer's starting Value of 50 gives 0.5.
            comparePic.Opacity = TransScrollBar.Value / 100.0;
        }

        /// <summary>
        /// 菜单设置为摄像头属性菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraMenuItem_Click(object sender, EventArgs e)
        {
            // Dispatch is by menu item Name, the same pattern as the button handlers.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "CameraFormatMenuItem":            //选择视频格式
                    ldCamera.SetCameraFormat();
                    return;
                case "CameraSourceMenuItem":            //设置视频参数
                    ldCamera.SetCameraSource();
                    return;
            }
        }

        #endregion

        /// <summary>
        /// 键盘按键被松开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ldFormMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Key presses arrive here from child controls only while KeyPreview is on, which
            // KeySnapPicButton toggles. Space then runs the normal capture path, including its
            // scene check.
            if (e.KeyCode == Keys.Space)
            {
                VideoButton_Click(SnapPicButton, null);
            }
        }
        /// <summary>
        /// Adds one scene tile under the group named groupName, creating the group the first time
        /// that name is seen. The scene's path is both the image key in ScenesImageList and the
        /// item's image key, and the SceneDsp is kept in Tag for OpenSceneButton to read.
        /// </summary>
        public void AddSceneToListView(string groupName, SceneDsp sceneDsp)
        {
            try
            {
                // The string indexer finds a group by its Name, which is why the new group below
                // is created with groupName as both key and header.
                ListViewGroup lvg = ScenesListView.Groups[groupName];
                if (lvg == null)
                {
                    lvg = new ListViewGroup(groupName, groupName);
                    lvg.Tag = groupName;
                    ScenesListView.Groups.Add(lvg);
                }

                SystemLib.AddToScenesImageList(ScenesImageList, sceneDsp.ScenePath);
                ListViewItem lvi = new ListViewItem(sceneDsp.SceneName, sceneDsp.ScenePath, lvg);
                lvi.Tag = sceneDsp;
                ScenesListView.Items.Add(lvi);
            }
            catch 
            {
            }
        }

        private void ScenesListView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the selected scene through the same path as OpenSceneButton,
            // including its selection check.
            SceneButton_Click(OpenSceneButton, null);
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ldFormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exiting the application also ends the owned comparison form, which would otherwise
            // keep running as a hidden window.
            Application.Exit();
        }

        private void ldFormMain_OnAboutMenuItemClick(object sender)
        {
            // The dialog is disposed right after it closes because a form shown with ShowDialog is
            // not disposed automatically.
            ldFormAbout dlg = new ldFormAbout();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void ldFormMain_OnHelpMenuItemClick(object sender)
        {
            // The help file name is a relative path.
            Help.ShowHelp(this, "help.chm");
        }
     }
}
