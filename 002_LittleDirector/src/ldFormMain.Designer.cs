namespace LittleDirector
{
    partial class ldFormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFormMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.PrviewSceneButton = new CustomControl.MyRectButton();
            this.OpenSceneButton = new CustomControl.MyRectButton();
            this.NewSceneButton = new CustomControl.MyRectButton();
            this.SetFilmButton = new CustomControl.MyRectButton();
            this.OpenFilmButton = new CustomControl.MyRectButton();
            this.NewFilmButton = new CustomControl.MyRectButton();
            this.MainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.KeySnapPicButton = new CustomControl.MyRoundButton();
            this.LoadPicButton = new CustomControl.MyRoundButton();
            this.TransScrollBar = new System.Windows.Forms.HScrollBar();
            this.SnapPicButton = new CustomControl.MyRoundButton();
            this.StartCompareButton = new CustomControl.MyRoundButton();
            this.StopCompareButton = new CustomControl.MyRoundButton();
            this.StratVideoButton = new CustomControl.MyRoundButton();
            this.StopVideoButton = new CustomControl.MyRoundButton();
            this.DeleteFrameButton = new CustomControl.MyPicButton();
            this.InsertFrameButton = new CustomControl.MyPicButton();
            this.EditFrameButton = new CustomControl.MyPicButton();
            this.InsertAudioButton = new CustomControl.MyPicButton();
            this.DeleteAudioButton = new CustomControl.MyPicButton();
            this.RecordAudioButton = new CustomControl.MyPicButton();
            this.SceneLabel = new System.Windows.Forms.Label();
            this.SceneFrameLabel = new System.Windows.Forms.Label();
            this.SceneTimeLabel = new System.Windows.Forms.Label();
            this.VideoPanel = new CustomControl.MyPanel();
            this.VideoMyPanel = new CustomControl.MyPanel();
            this.CameraMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CameraFormatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CameraSourceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FramesPanel = new CustomControl.MyPanel();
            this.SceneFrameList = new LittleDirector.myFrameList();
            this.ScenesPanel = new CustomControl.MyPanel();
            this.ScenesListView = new System.Windows.Forms.ListView();
            this.ScenesImageList = new System.Windows.Forms.ImageList(this.components);
            this.FramePanel = new CustomControl.MyPanel();
            this.myPanel2 = new CustomControl.MyPanel();
            this.myPanel4 = new CustomControl.MyPanel();
            this.myPanel1 = new CustomControl.MyPanel();
            this.PicOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FilmOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.WavOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrviewSceneButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenSceneButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewSceneButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetFilmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenFilmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewFilmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeySnapPicButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadPicButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SnapPicButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartCompareButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopCompareButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StratVideoButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopVideoButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteFrameButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertFrameButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditFrameButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertAudioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteAudioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordAudioButton)).BeginInit();
            this.VideoPanel.SuspendLayout();
            this.CameraMenuStrip.SuspendLayout();
            this.FramesPanel.SuspendLayout();
            this.ScenesPanel.SuspendLayout();
            this.FramePanel.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.PrviewSceneButton);
            this.panel1.Controls.Add(this.OpenSceneButton);
            this.panel1.Controls.Add(this.NewSceneButton);
            this.panel1.Controls.Add(this.SetFilmButton);
            this.panel1.Controls.Add(this.OpenFilmButton);
            this.panel1.Controls.Add(this.NewFilmButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(4, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 37);
            this.panel1.TabIndex = 9;
            // 
            // PrviewSceneButton
            // 
            this.PrviewSceneButton.BackColor = System.Drawing.Color.Transparent;
            this.PrviewSceneButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PrviewSceneButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PrviewSceneButton.Image = ((System.Drawing.Image)(resources.GetObject("PrviewSceneButton.Image")));
            this.PrviewSceneButton.Location = new System.Drawing.Point(918, 7);
            this.PrviewSceneButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrviewSceneButton.MyTextImageSpace = 5;
            this.PrviewSceneButton.Name = "PrviewSceneButton";
            this.PrviewSceneButton.Size = new System.Drawing.Size(90, 27);
            this.PrviewSceneButton.TabIndex = 21;
            this.PrviewSceneButton.TabStop = false;
            this.PrviewSceneButton.Text = "镜头预览";
            this.PrviewSceneButton.Click += new System.EventHandler(this.SceneButton_Click);
            // 
            // OpenSceneButton
            // 
            this.OpenSceneButton.BackColor = System.Drawing.Color.Transparent;
            this.OpenSceneButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenSceneButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.OpenSceneButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenSceneButton.Image")));
            this.OpenSceneButton.Location = new System.Drawing.Point(806, 7);
            this.OpenSceneButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OpenSceneButton.MyTextImageSpace = 5;
            this.OpenSceneButton.Name = "OpenSceneButton";
            this.OpenSceneButton.Size = new System.Drawing.Size(90, 27);
            this.OpenSceneButton.TabIndex = 18;
            this.OpenSceneButton.TabStop = false;
            this.OpenSceneButton.Text = "打开镜头";
            this.OpenSceneButton.Click += new System.EventHandler(this.SceneButton_Click);
            // 
            // NewSceneButton
            // 
            this.NewSceneButton.BackColor = System.Drawing.Color.Transparent;
            this.NewSceneButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NewSceneButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.NewSceneButton.Image = ((System.Drawing.Image)(resources.GetObject("NewSceneButton.Image")));
            this.NewSceneButton.Location = new System.Drawing.Point(694, 7);
            this.NewSceneButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewSceneButton.MyTextImageSpace = 5;
            this.NewSceneButton.Name = "NewSceneButton";
            this.NewSceneButton.Size = new System.Drawing.Size(90, 27);
            this.NewSceneButton.TabIndex = 17;
            this.NewSceneButton.TabStop = false;
            this.NewSceneButton.Text = "新建镜头";
            this.NewSceneButton.Click += new System.EventHandler(this.SceneButton_Click);
            // 
            // SetFilmButton
            // 
            this.SetFilmButton.BackColor = System.Drawing.Color.Transparent;
            this.SetFilmButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SetFilmButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetFilmButton.Image = ((System.Drawing.Image)(resources.GetObject("SetFilmButton.Image")));
            this.SetFilmButton.Location = new System.Drawing.Point(232, 7);
            this.SetFilmButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SetFilmButton.MyTextImageSpace = 5;
            this.SetFilmButton.Name = "SetFilmButton";
            this.SetFilmButton.Size = new System.Drawing.Size(90, 27);
            this.SetFilmButton.TabIndex = 16;
            this.SetFilmButton.TabStop = false;
            this.SetFilmButton.Text = "影片管理";
            this.SetFilmButton.Click += new System.EventHandler(this.FilmButton_Click);
            // 
            // OpenFilmButton
            // 
            this.OpenFilmButton.BackColor = System.Drawing.Color.Transparent;
            this.OpenFilmButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenFilmButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.OpenFilmButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenFilmButton.Image")));
            this.OpenFilmButton.Location = new System.Drawing.Point(120, 7);
            this.OpenFilmButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OpenFilmButton.MyTextImageSpace = 5;
            this.OpenFilmButton.Name = "OpenFilmButton";
            this.OpenFilmButton.Size = new System.Drawing.Size(90, 27);
            this.OpenFilmButton.TabIndex = 15;
            this.OpenFilmButton.TabStop = false;
            this.OpenFilmButton.Text = "打开影片";
            this.OpenFilmButton.Click += new System.EventHandler(this.FilmButton_Click);
            // 
            // NewFilmButton
            // 
            this.NewFilmButton.BackColor = System.Drawing.Color.Transparent;
            this.NewFilmButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NewFilmButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.NewFilmButton.Image = ((System.Drawing.Image)(resources.GetObject("NewFilmButton.Image")));
            this.NewFilmButton.Location = new System.Drawing.Point(8, 7);
            this.NewFilmButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewFilmButton.MyTextImageSpace = 5;
            this.NewFilmButton.Name = "NewFilmButton";
            this.NewFilmButton.Size = new System.Drawing.Size(90, 27);
            this.NewFilmButton.TabIndex = 14;
            this.NewFilmButton.TabStop = false;
            this.NewFilmButton.Text = "新建影片";
            this.NewFilmButton.Click += new System.EventHandler(this.FilmButton_Click);
            // 
            // MainToolTip
            // 
            this.MainToolTip.AutoPopDelay = 2000;
            this.MainToolTip.BackColor = System.Drawing.Color.Moccasin;
            this.MainToolTip.ForeColor = System.Drawing.Color.OrangeRed;
            this.MainToolTip.InitialDelay = 1000;
            this.MainToolTip.IsBalloon = true;
            this.MainToolTip.ReshowDelay = 100;
            this.MainToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.MainToolTip.ToolTipTitle = "提示";
            this.MainToolTip.UseAnimation = false;
            this.MainToolTip.UseFading = false;
            // 
            // KeySnapPicButton
            // 
            this.KeySnapPicButton.BackColor = System.Drawing.Color.Transparent;
            this.KeySnapPicButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("KeySnapPicButton.BackgroundImage")));
            this.KeySnapPicButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.KeySnapPicButton.Image = ((System.Drawing.Image)(resources.GetObject("KeySnapPicButton.Image")));
            this.KeySnapPicButton.Location = new System.Drawing.Point(303, 414);
            this.KeySnapPicButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Small;
            this.KeySnapPicButton.Name = "KeySnapPicButton";
            this.KeySnapPicButton.Size = new System.Drawing.Size(32, 32);
            this.KeySnapPicButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.KeySnapPicButton.TabIndex = 22;
            this.KeySnapPicButton.TabStop = false;
            this.MainToolTip.SetToolTip(this.KeySnapPicButton, "开始键盘抓拍模式");
            this.KeySnapPicButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // LoadPicButton
            // 
            this.LoadPicButton.BackColor = System.Drawing.Color.Transparent;
            this.LoadPicButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LoadPicButton.BackgroundImage")));
            this.LoadPicButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LoadPicButton.Image = ((System.Drawing.Image)(resources.GetObject("LoadPicButton.Image")));
            this.LoadPicButton.Location = new System.Drawing.Point(175, 414);
            this.LoadPicButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Small;
            this.LoadPicButton.Name = "LoadPicButton";
            this.LoadPicButton.Size = new System.Drawing.Size(32, 32);
            this.LoadPicButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LoadPicButton.TabIndex = 21;
            this.LoadPicButton.TabStop = false;
            this.MainToolTip.SetToolTip(this.LoadPicButton, "调入已有图像");
            this.LoadPicButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // TransScrollBar
            // 
            this.TransScrollBar.LargeChange = 1;
            this.TransScrollBar.Location = new System.Drawing.Point(11, 382);
            this.TransScrollBar.Name = "TransScrollBar";
            this.TransScrollBar.Size = new System.Drawing.Size(488, 13);
            this.TransScrollBar.TabIndex = 20;
            this.MainToolTip.SetToolTip(this.TransScrollBar, "透明度调节");
            this.TransScrollBar.Value = 50;
            this.TransScrollBar.ValueChanged += new System.EventHandler(this.TransScrollBar_ValueChanged);
            // 
            // SnapPicButton
            // 
            this.SnapPicButton.BackColor = System.Drawing.Color.Transparent;
            this.SnapPicButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SnapPicButton.BackgroundImage")));
            this.SnapPicButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SnapPicButton.Image = ((System.Drawing.Image)(resources.GetObject("SnapPicButton.Image")));
            this.SnapPicButton.Location = new System.Drawing.Point(223, 398);
            this.SnapPicButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Big;
            this.SnapPicButton.Name = "SnapPicButton";
            this.SnapPicButton.Size = new System.Drawing.Size(64, 64);
            this.SnapPicButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.SnapPicButton.TabIndex = 19;
            this.SnapPicButton.TabStop = false;
            this.MainToolTip.SetToolTip(this.SnapPicButton, "抓拍图像");
            this.SnapPicButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // StartCompareButton
            // 
            this.StartCompareButton.BackColor = System.Drawing.Color.Transparent;
            this.StartCompareButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StartCompareButton.BackgroundImage")));
            this.StartCompareButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.StartCompareButton.Image = ((System.Drawing.Image)(resources.GetObject("StartCompareButton.Image")));
            this.StartCompareButton.Location = new System.Drawing.Point(431, 406);
            this.StartCompareButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Big;
            this.StartCompareButton.Name = "StartCompareButton";
            this.StartCompareButton.Size = new System.Drawing.Size(48, 48);
            this.StartCompareButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.StartCompareButton.TabIndex = 16;
            this.StartCompareButton.TabStop = false;
            this.MainToolTip.SetToolTip(this.StartCompareButton, "开始图像对比");
            this.StartCompareButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // StopCompareButton
            // 
            this.StopCompareButton.BackColor = System.Drawing.Color.Transparent;
            this.StopCompareButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StopCompareButton.BackgroundImage")));
            this.StopCompareButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StopCompareButton.Image = ((System.Drawing.Image)(resources.GetObject("StopCompareButton.Image")));
            this.StopCompareButton.Location = new System.Drawing.Point(383, 414);
            this.StopCompareButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Small;
            this.StopCompareButton.Name = "StopCompareButton";
            this.StopCompareButton.Size = new System.Drawing.Size(32, 32);
            this.StopCompareButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.StopCompareButton.TabIndex = 15;
            this.StopCompareButton.TabStop = false;
            this.MainToolTip.SetToolTip(this.StopCompareButton, "停止图像对比");
            this.StopCompareButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // StratVideoButton
            // 
            this.StratVideoButton.BackColor = System.Drawing.Color.Transparent;
            this.StratVideoButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StratVideoButton.BackgroundImage")));
            this.StratVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.StratVideoButton.Image = ((System.Drawing.Image)(resources.GetObject("StratVideoButton.Image")));
            this.StratVideoButton.Location = new System.Drawing.Point(33, 406);
            this.StratVideoButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Big;
            this.StratVideoButton.Name = "StratVideoButton";
            this.StratVideoButton.Size = new System.Drawing.Size(48, 48);
            this.StratVideoButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.StratVideoButton.TabIndex = 12;
            this.StratVideoButton.TabStop = false;
            this.MainToolTip.SetToolTip(this.StratVideoButton, "打开实时视频");
            this.StratVideoButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // StopVideoButton
            // 
            this.StopVideoButton.BackColor = System.Drawing.Color.Transparent;
            this.StopVideoButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StopVideoButton.BackgroundImage")));
            this.StopVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StopVideoButton.Image = ((System.Drawing.Image)(resources.GetObject("StopVideoButton.Image")));
            this.StopVideoButton.Location = new System.Drawing.Point(97, 414);
            this.StopVideoButton.MySizeType = CustomControl.MyRoundButton.MyRoundButtonSizeType.Small;
            this.StopVideoButton.Name = "StopVideoButton";
            this.StopVideoButton.Size = new System.Drawing.Size(32, 32);
            this.StopVideoButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.StopVideoButton.TabIndex = 11;
            this.StopVideoButton.TabStop = false;
            this.MainToolTip.SetToolTip(this.StopVideoButton, "停止实时视频");
            this.StopVideoButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // DeleteFrameButton
            // 
            this.DeleteFrameButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteFrameButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteFrameButton.BackgroundImage")));
            this.DeleteFrameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteFrameButton.Location = new System.Drawing.Point(270, 5);
            this.DeleteFrameButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("DeleteFrameButton.MyMouseDownImage")));
            this.DeleteFrameButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("DeleteFrameButton.MyMouseEnterImage")));
            this.DeleteFrameButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("DeleteFrameButton.MyMouseNormalImage")));
            this.DeleteFrameButton.Name = "DeleteFrameButton";
            this.DeleteFrameButton.Size = new System.Drawing.Size(28, 28);
            this.DeleteFrameButton.TabIndex = 18;
            this.DeleteFrameButton.TabStop = false;
            this.DeleteFrameButton.Tag = "";
            this.MainToolTip.SetToolTip(this.DeleteFrameButton, "删除所选位置图像");
            this.DeleteFrameButton.Click += new System.EventHandler(this.FrameButton_Click);
            // 
            // InsertFrameButton
            // 
            this.InsertFrameButton.BackColor = System.Drawing.Color.Transparent;
            this.InsertFrameButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("InsertFrameButton.BackgroundImage")));
            this.InsertFrameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.InsertFrameButton.Location = new System.Drawing.Point(302, 5);
            this.InsertFrameButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("InsertFrameButton.MyMouseDownImage")));
            this.InsertFrameButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("InsertFrameButton.MyMouseEnterImage")));
            this.InsertFrameButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("InsertFrameButton.MyMouseNormalImage")));
            this.InsertFrameButton.Name = "InsertFrameButton";
            this.InsertFrameButton.Size = new System.Drawing.Size(28, 28);
            this.InsertFrameButton.TabIndex = 19;
            this.InsertFrameButton.TabStop = false;
            this.InsertFrameButton.Tag = "";
            this.MainToolTip.SetToolTip(this.InsertFrameButton, "插入图像到所选位置");
            this.InsertFrameButton.Click += new System.EventHandler(this.FrameButton_Click);
            // 
            // EditFrameButton
            // 
            this.EditFrameButton.BackColor = System.Drawing.Color.Transparent;
            this.EditFrameButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditFrameButton.BackgroundImage")));
            this.EditFrameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.EditFrameButton.Location = new System.Drawing.Point(334, 5);
            this.EditFrameButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("EditFrameButton.MyMouseDownImage")));
            this.EditFrameButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("EditFrameButton.MyMouseEnterImage")));
            this.EditFrameButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("EditFrameButton.MyMouseNormalImage")));
            this.EditFrameButton.Name = "EditFrameButton";
            this.EditFrameButton.Size = new System.Drawing.Size(28, 28);
            this.EditFrameButton.TabIndex = 20;
            this.EditFrameButton.TabStop = false;
            this.EditFrameButton.Tag = "";
            this.MainToolTip.SetToolTip(this.EditFrameButton, "编辑所选位置图像");
            this.EditFrameButton.Click += new System.EventHandler(this.FrameButton_Click);
            // 
            // InsertAudioButton
            // 
            this.InsertAudioButton.BackColor = System.Drawing.Color.Transparent;
            this.InsertAudioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("InsertAudioButton.BackgroundImage")));
            this.InsertAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.InsertAudioButton.Location = new System.Drawing.Point(374, 5);
            this.InsertAudioButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("InsertAudioButton.MyMouseDownImage")));
            this.InsertAudioButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("InsertAudioButton.MyMouseEnterImage")));
            this.InsertAudioButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("InsertAudioButton.MyMouseNormalImage")));
            this.InsertAudioButton.Name = "InsertAudioButton";
            this.InsertAudioButton.Size = new System.Drawing.Size(28, 28);
            this.InsertAudioButton.TabIndex = 21;
            this.InsertAudioButton.TabStop = false;
            this.InsertAudioButton.Tag = "";
            this.MainToolTip.SetToolTip(this.InsertAudioButton, "插入音频到所选位置");
            this.InsertAudioButton.Click += new System.EventHandler(this.FrameButton_Click);
            // 
            // DeleteAudioButton
            // 
            this.DeleteAudioButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteAudioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteAudioButton.BackgroundImage")));
            this.DeleteAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteAudioButton.Location = new System.Drawing.Point(406, 5);
            this.DeleteAudioButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("DeleteAudioButton.MyMouseDownImage")));
            this.DeleteAudioButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("DeleteAudioButton.MyMouseEnterImage")));
            this.DeleteAudioButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("DeleteAudioButton.MyMouseNormalImage")));
            this.DeleteAudioButton.Name = "DeleteAudioButton";
            this.DeleteAudioButton.Size = new System.Drawing.Size(28, 28);
            this.DeleteAudioButton.TabIndex = 19;
            this.DeleteAudioButton.TabStop = false;
            this.DeleteAudioButton.Tag = "";
            this.MainToolTip.SetToolTip(this.DeleteAudioButton, "删除所选位置音频");
            this.DeleteAudioButton.Click += new System.EventHandler(this.FrameButton_Click);
            // 
            // RecordAudioButton
            // 
            this.RecordAudioButton.BackColor = System.Drawing.Color.Transparent;
            this.RecordAudioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RecordAudioButton.BackgroundImage")));
            this.RecordAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.RecordAudioButton.Location = new System.Drawing.Point(438, 5);
            this.RecordAudioButton.MyMouseDownImage = ((System.Drawing.Image)(resources.GetObject("RecordAudioButton.MyMouseDownImage")));
            this.RecordAudioButton.MyMouseEnterImage = ((System.Drawing.Image)(resources.GetObject("RecordAudioButton.MyMouseEnterImage")));
            this.RecordAudioButton.MyMouseNormalImage = ((System.Drawing.Image)(resources.GetObject("RecordAudioButton.MyMouseNormalImage")));
            this.RecordAudioButton.Name = "RecordAudioButton";
            this.RecordAudioButton.Size = new System.Drawing.Size(28, 28);
            this.RecordAudioButton.TabIndex = 22;
            this.RecordAudioButton.TabStop = false;
            this.RecordAudioButton.Tag = "";
            this.MainToolTip.SetToolTip(this.RecordAudioButton, "进行音频录制");
            this.RecordAudioButton.Click += new System.EventHandler(this.FrameButton_Click);
            // 
            // SceneLabel
            // 
            this.SceneLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SceneLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.SceneLabel.Location = new System.Drawing.Point(4, 4);
            this.SceneLabel.Name = "SceneLabel";
            this.SceneLabel.Size = new System.Drawing.Size(91, 16);
            this.SceneLabel.TabIndex = 0;
            this.SceneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MainToolTip.SetToolTip(this.SceneLabel, "当前镜头名称");
            // 
            // SceneFrameLabel
            // 
            this.SceneFrameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SceneFrameLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SceneFrameLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.SceneFrameLabel.Location = new System.Drawing.Point(4, 4);
            this.SceneFrameLabel.Name = "SceneFrameLabel";
            this.SceneFrameLabel.Size = new System.Drawing.Size(45, 16);
            this.SceneFrameLabel.TabIndex = 4;
            this.SceneFrameLabel.Text = "0";
            this.SceneFrameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MainToolTip.SetToolTip(this.SceneFrameLabel, "当前镜头总帧数");
            // 
            // SceneTimeLabel
            // 
            this.SceneTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SceneTimeLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SceneTimeLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.SceneTimeLabel.Location = new System.Drawing.Point(4, 4);
            this.SceneTimeLabel.Name = "SceneTimeLabel";
            this.SceneTimeLabel.Size = new System.Drawing.Size(93, 16);
            this.SceneTimeLabel.TabIndex = 2;
            this.SceneTimeLabel.Text = "00:00:0";
            this.SceneTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MainToolTip.SetToolTip(this.SceneTimeLabel, "当前镜头所需总时间");
            // 
            // VideoPanel
            // 
            this.VideoPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VideoPanel.BorderWidth = 6;
            this.VideoPanel.Controls.Add(this.KeySnapPicButton);
            this.VideoPanel.Controls.Add(this.StratVideoButton);
            this.VideoPanel.Controls.Add(this.LoadPicButton);
            this.VideoPanel.Controls.Add(this.VideoMyPanel);
            this.VideoPanel.Controls.Add(this.TransScrollBar);
            this.VideoPanel.Controls.Add(this.StopVideoButton);
            this.VideoPanel.Controls.Add(this.SnapPicButton);
            this.VideoPanel.Controls.Add(this.StopCompareButton);
            this.VideoPanel.Controls.Add(this.StartCompareButton);
            this.VideoPanel.Location = new System.Drawing.Point(12, 69);
            this.VideoPanel.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.RoundRectangle;
            this.VideoPanel.Name = "VideoPanel";
            this.VideoPanel.Padding = new System.Windows.Forms.Padding(6);
            this.VideoPanel.Size = new System.Drawing.Size(510, 467);
            this.VideoPanel.TabIndex = 11;
            // 
            // VideoMyPanel
            // 
            this.VideoMyPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VideoMyPanel.BackColor = System.Drawing.Color.Black;
            this.VideoMyPanel.BorderWidth = 4;
            this.VideoMyPanel.ContextMenuStrip = this.CameraMenuStrip;
            this.VideoMyPanel.Location = new System.Drawing.Point(11, 11);
            this.VideoMyPanel.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
            this.VideoMyPanel.Name = "VideoMyPanel";
            this.VideoMyPanel.Padding = new System.Windows.Forms.Padding(4);
            this.VideoMyPanel.Size = new System.Drawing.Size(488, 368);
            this.VideoMyPanel.TabIndex = 4;
            // 
            // CameraMenuStrip
            // 
            this.CameraMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CameraFormatMenuItem,
            this.CameraSourceMenuItem});
            this.CameraMenuStrip.Name = "CameraMenuStrip";
            this.CameraMenuStrip.Size = new System.Drawing.Size(143, 48);
            // 
            // CameraFormatMenuItem
            // 
            this.CameraFormatMenuItem.ForeColor = System.Drawing.Color.Black;
            this.CameraFormatMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CameraFormatMenuItem.Image")));
            this.CameraFormatMenuItem.Name = "CameraFormatMenuItem";
            this.CameraFormatMenuItem.Size = new System.Drawing.Size(142, 22);
            this.CameraFormatMenuItem.Text = "视频格式设置";
            this.CameraFormatMenuItem.Click += new System.EventHandler(this.CameraMenuItem_Click);
            // 
            // CameraSourceMenuItem
            // 
            this.CameraSourceMenuItem.ForeColor = System.Drawing.Color.Black;
            this.CameraSourceMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CameraSourceMenuItem.Image")));
            this.CameraSourceMenuItem.Name = "CameraSourceMenuItem";
            this.CameraSourceMenuItem.Size = new System.Drawing.Size(142, 22);
            this.CameraSourceMenuItem.Text = "视频效果调整";
            this.CameraSourceMenuItem.Click += new System.EventHandler(this.CameraMenuItem_Click);
            // 
            // FramesPanel
            // 
            this.FramesPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FramesPanel.BorderWidth = 6;
            this.FramesPanel.Controls.Add(this.SceneFrameList);
            this.FramesPanel.Location = new System.Drawing.Point(12, 549);
            this.FramesPanel.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.RoundRectangle;
            this.FramesPanel.Name = "FramesPanel";
            this.FramesPanel.Padding = new System.Windows.Forms.Padding(6);
            this.FramesPanel.Size = new System.Drawing.Size(1000, 205);
            this.FramesPanel.TabIndex = 13;
            // 
            // SceneFrameList
            // 
            this.SceneFrameList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SceneFrameList.BackColor = System.Drawing.Color.White;
            this.SceneFrameList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SceneFrameList.FrameDspList = new LittleDirector.FrameDsp[0];
            this.SceneFrameList.Location = new System.Drawing.Point(6, 6);
            this.SceneFrameList.Margin = new System.Windows.Forms.Padding(0);
            this.SceneFrameList.Name = "SceneFrameList";
            this.SceneFrameList.PicShowCount = 7;
            this.SceneFrameList.SceneFilePath = null;
            this.SceneFrameList.Size = new System.Drawing.Size(988, 193);
            this.SceneFrameList.TabIndex = 1;
            // 
            // ScenesPanel
            // 
            this.ScenesPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ScenesPanel.BorderWidth = 4;
            this.ScenesPanel.Controls.Add(this.ScenesListView);
            this.ScenesPanel.Location = new System.Drawing.Point(538, 69);
            this.ScenesPanel.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
            this.ScenesPanel.Name = "ScenesPanel";
            this.ScenesPanel.Padding = new System.Windows.Forms.Padding(4);
            this.ScenesPanel.Size = new System.Drawing.Size(474, 429);
            this.ScenesPanel.TabIndex = 16;
            // 
            // ScenesListView
            // 
            this.ScenesListView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ScenesListView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ScenesListView.BackgroundImage")));
            this.ScenesListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ScenesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScenesListView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ScenesListView.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.ScenesListView.LargeImageList = this.ScenesImageList;
            this.ScenesListView.Location = new System.Drawing.Point(4, 4);
            this.ScenesListView.Name = "ScenesListView";
            this.ScenesListView.Size = new System.Drawing.Size(466, 421);
            this.ScenesListView.TabIndex = 0;
            this.ScenesListView.TileSize = new System.Drawing.Size(140, 70);
            this.ScenesListView.UseCompatibleStateImageBehavior = false;
            this.ScenesListView.View = System.Windows.Forms.View.Tile;
            this.ScenesListView.DoubleClick += new System.EventHandler(this.ScenesListView_DoubleClick);
            // 
            // ScenesImageList
            // 
            this.ScenesImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ScenesImageList.ImageSize = new System.Drawing.Size(64, 48);
            this.ScenesImageList.TransparentColor = System.Drawing.Color.White;
            // 
            // FramePanel
            // 
            this.FramePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FramePanel.BorderWidth = 6;
            this.FramePanel.Controls.Add(this.myPanel2);
            this.FramePanel.Controls.Add(this.myPanel4);
            this.FramePanel.Controls.Add(this.myPanel1);
            this.FramePanel.Controls.Add(this.RecordAudioButton);
            this.FramePanel.Controls.Add(this.DeleteAudioButton);
            this.FramePanel.Controls.Add(this.InsertAudioButton);
            this.FramePanel.Controls.Add(this.EditFrameButton);
            this.FramePanel.Controls.Add(this.InsertFrameButton);
            this.FramePanel.Controls.Add(this.DeleteFrameButton);
            this.FramePanel.Location = new System.Drawing.Point(538, 514);
            this.FramePanel.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.RoundRectangle;
            this.FramePanel.Name = "FramePanel";
            this.FramePanel.Padding = new System.Windows.Forms.Padding(6);
            this.FramePanel.Size = new System.Drawing.Size(474, 40);
            this.FramePanel.TabIndex = 17;
            // 
            // myPanel2
            // 
            this.myPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(218, 216, 227);
            this.myPanel2.BorderWidth = 4;
            this.myPanel2.Controls.Add(this.SceneFrameLabel);
            this.myPanel2.Location = new System.Drawing.Point(106, 7);
            this.myPanel2.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(4);
            this.myPanel2.Size = new System.Drawing.Size(53, 24);
            this.myPanel2.TabIndex = 30;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(218, 216, 227);
            this.myPanel4.BorderWidth = 4;
            this.myPanel4.Controls.Add(this.SceneTimeLabel);
            this.myPanel4.Location = new System.Drawing.Point(158, 7);
            this.myPanel4.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.myPanel4.Size = new System.Drawing.Size(101, 24);
            this.myPanel4.TabIndex = 29;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(218, 216, 227);
            this.myPanel1.BorderWidth = 4;
            this.myPanel1.Controls.Add(this.SceneLabel);
            this.myPanel1.Location = new System.Drawing.Point(8, 7);
            this.myPanel1.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.myPanel1.Size = new System.Drawing.Size(99, 24);
            this.myPanel1.TabIndex = 24;
            // 
            // PicOpenFileDialog
            // 
            this.PicOpenFileDialog.Filter = "图像文件(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF;*.bmp;*.jpg;*.gif";
            this.PicOpenFileDialog.Title = "请选择图像文件";
            // 
            // FilmOpenFileDialog
            // 
            this.FilmOpenFileDialog.Filter = "影片文件(*.lds)|*.lds";
            this.FilmOpenFileDialog.Title = "请选择影片文件";
            // 
            // WavOpenFileDialog
            // 
            this.WavOpenFileDialog.Filter = "声音文件(*.WAV)|*.WAV;*.wav";
            this.WavOpenFileDialog.Title = "请选择声音文件";
            // 
            // ldFormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BottonButtonHeight = 0;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ScenesPanel);
            this.Controls.Add(this.FramesPanel);
            this.Controls.Add(this.VideoPanel);
            this.Controls.Add(this.FramePanel);
            this.FormCaption = "ｉ动画";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ldFormMain";
            this.ShowMaxFormButton = false;
            this.ShowWindowLabel = "VER:1.0.0.0";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ｉ动画";
            this.OnAboutMenuItemClick += new CustomControl.MyForm.AboutMenuItemClick(this.ldFormMain_OnAboutMenuItemClick);
            this.Load += new System.EventHandler(this.ldFormMain_Load);
            this.Shown += new System.EventHandler(this.ldFormMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ldFormMain_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ldFormMain_KeyUp);
            this.Move += new System.EventHandler(this.ldFormMain_Move);
            this.OnHelpMenuItemClick += new CustomControl.MyForm.HelpMenuItemClick(this.ldFormMain_OnHelpMenuItemClick);
            this.Controls.SetChildIndex(this.FramePanel, 0);
            this.Controls.SetChildIndex(this.VideoPanel, 0);
            this.Controls.SetChildIndex(this.FramesPanel, 0);
            this.Controls.SetChildIndex(this.ScenesPanel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrviewSceneButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenSceneButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewSceneButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetFilmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenFilmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewFilmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeySnapPicButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadPicButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SnapPicButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartCompareButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopCompareButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StratVideoButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopVideoButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteFrameButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertFrameButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditFrameButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertAudioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteAudioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordAudioButton)).EndInit();
            this.VideoPanel.ResumeLayout(false);
            this.CameraMenuStrip.ResumeLayout(false);
            this.FramesPanel.ResumeLayout(false);
            this.ScenesPanel.ResumeLayout(false);
            this.FramePanel.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip MainToolTip;
        private CustomControl.MyPanel VideoPanel;
        private CustomControl.MyPanel FramesPanel;
        private CustomControl.MyPanel ScenesPanel;
        private myFrameList SceneFrameList;
        private CustomControl.MyRoundButton KeySnapPicButton;
        private CustomControl.MyRoundButton LoadPicButton;
        private System.Windows.Forms.HScrollBar TransScrollBar;
        private CustomControl.MyRoundButton SnapPicButton;
        private CustomControl.MyRoundButton StartCompareButton;
        private CustomControl.MyRoundButton StopCompareButton;
        private CustomControl.MyRoundButton StratVideoButton;
        private CustomControl.MyRoundButton StopVideoButton;
        private CustomControl.MyPanel VideoMyPanel;
        private CustomControl.MyPanel FramePanel;
        private CustomControl.MyPicButton DeleteFrameButton;
        private CustomControl.MyPicButton RecordAudioButton;
        private CustomControl.MyPicButton DeleteAudioButton;
        private CustomControl.MyPicButton InsertAudioButton;
        private CustomControl.MyPicButton EditFrameButton;
        private CustomControl.MyPicButton InsertFrameButton;
        private System.Windows.Forms.OpenFileDialog PicOpenFileDialog;
        private CustomControl.MyRectButton NewFilmButton;
        private CustomControl.MyRectButton OpenFilmButton;
        private CustomControl.MyRectButton OpenSceneButton;
        private CustomControl.MyRectButton NewSceneButton;
        private CustomControl.MyRectButton SetFilmButton;
        private CustomControl.MyPanel myPanel1;
        private System.Windows.Forms.Label SceneLabel;
        private System.Windows.Forms.ContextMenuStrip CameraMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem CameraFormatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CameraSourceMenuItem;
        private System.Windows.Forms.OpenFileDialog FilmOpenFileDialog;
        private CustomControl.MyRectButton PrviewSceneButton;
        private System.Windows.Forms.ListView ScenesListView;
        private System.Windows.Forms.ImageList ScenesImageList;
        private System.Windows.Forms.OpenFileDialog WavOpenFileDialog;
        private CustomControl.MyPanel myPanel4;
        private System.Windows.Forms.Label SceneTimeLabel;
        private CustomControl.MyPanel myPanel2;
        private System.Windows.Forms.Label SceneFrameLabel;
    }
}
