/*
 * Shows a scene folder as a horizontal strip of frame thumbnails, with frame numbers and sound
 * file names in two rows below it, scrolled one frame at a time. Setting SceneFilePath scans
 * Frame\F_????.jpg and the matching Music\F_????.wav into frameDspList, LoadPicIntoFrameList fills
 * the visible slots from a start index, and a click copies a slot's FrameDsp into currentFrame.
 * The public edit methods act on that selection, rename files so the numbering has no gaps,
 * rescan, reload and return a status message. PicShowCount must be set first, because only its
 * setter creates the slot controls that later steps index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Media;

namespace LittleDirector
{
	public class myFrameList : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.FlowLayoutPanel PicPanel;
		private System.Windows.Forms.FlowLayoutPanel MusicPanel;
		private System.Windows.Forms.HScrollBar PicScrollBar;
		private System.Windows.Forms.FlowLayoutPanel TextPanel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public myFrameList()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// Rebuilds all three rows with one picture box and two labels per slot, in the same order,
		/// so slot i is Controls[i] in PicPanel, TextPanel and MusicPanel alike; the load, select
		/// and sound methods rely on this alignment. Old slots are dropped along with their images
		/// and tags.
		/// </summary>
		public byte PicShowCount
		{
			get {return this.picShowCount;}
			set
			{
				this.picShowCount = value;
				this.PicPanel.Controls.Clear();
				this.TextPanel.Controls.Clear();
				this.MusicPanel.Controls.Clear();
				for(int i=0; i<this.picShowCount; i++)
				{
					PictureBox pB = new PictureBox();
					pB.Width = 120;
					pB.Height = 90;
					pB.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
					pB.BackColor = Color.FromArgb(64, 64, 64);
					pB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
					pB.Name = "Pic" + i.ToString();
					pB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
					this.PicPanel.Controls.Add(pB);

					Label l = new Label();
					l.Width = 120;
					l.Height = 15;
					l.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
					l.BackColor = Color.FromArgb(64, 64, 64);
					l.ForeColor = Color.White;
					l.TextAlign = ContentAlignment.MiddleCenter;
					l.Name = "Label" + (i+1).ToString();
					this.TextPanel.Controls.Add(l);

					Label l2 = new Label();
					l2.Width = 120;
					l2.Height = 15;
					l2.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
					l2.BackColor = Color.DimGray;
					l2.ForeColor = Color.Yellow;
					l2.TextAlign = ContentAlignment.MiddleCenter;
					l2.Name = "Label" + (i+1).ToString();
					this.MusicPanel.Controls.Add(l2);
				}
			}
		}

		/// <summary>
		/// Rescans the folder and asks for scroll position 0; the thumbnails reload only if this
		/// changes the scroll bar value, since the reload runs from its ValueChanged event.
		/// </summary>
		public string SceneFilePath
		{
			get {return sceneFilePath;}
			set
			{
				this.sceneFilePath = value;
				this.GetPicFileNameList(0);
			}
		}

		public FrameDsp CurrentFrame
		{
			get {return this.currentFrame;}
			set {this.currentFrame = value;}
		}

		public FrameDsp[] FrameDspList
		{
			get {return this.frameDspList;}
			set {this.frameDspList = value;}
		}

		private string sceneFilePath;
		private byte picShowCount = 7;
		private FrameDsp[] frameDspList;			//把该场景文件夹中的所有图像文件的文件名字符串存入
		private FrameDsp currentFrame;			//保存被选择的图像的一些信息
		private int currentCtlIndex;				//保存被选择的图像控件的名字数字部分
		private System.Media.SoundPlayer soundPlayer =new System.Media.SoundPlayer(Properties.Resources.snap);  //快门声音

		/// <summary>
		/// 容器中的控件每次加载完毕后，就选择所有的图像文件把它们的文件名字存到数组里。
		/// 把传过来的索引值默认为0。
		/// </summary>
		private void GetPicFileNameList(int scrollBarValue)
		{
			// Rebuilds frameDspList from disk: each frame's index is its place among the sorted
			// jpg names, and it is paired with the wav of the same number if one exists. The
			// scroll maximum is the number of frames that do not fit, e.g. 10 frames and 7 slots
			// give 3, so values 0 to 3 start the strip at frames 1 to 4. Any exception, such as a
			// missing folder, leaves an empty list.
			try
			{
				// A frame's index is its position in the sorted file list. Only names of the
				// form F_ plus four characters count.
				string[] picFiles = Directory.GetFiles(this.sceneFilePath + Path.DirectorySeparatorChar + "Frame", "F_????.jpg");
				Array.Sort(picFiles);
				string[] wavFiles = Directory.GetFiles(this.sceneFilePath + Path.DirectorySeparatorChar + "Music", "F_????.wav");
				Array.Resize<FrameDsp>(ref this.frameDspList, picFiles.Length);

				for(int i=0; i<picFiles.Length; i++)
				{
					this.frameDspList[i].FrameIndex = i;
					this.frameDspList[i].FrameFileName = picFiles[i];
					// For F_0003.jpg the lookup path is <scene>\Music\F_0003.wav, built the same
					// way as the paths GetFiles returned; no match gives the empty string, which
					// the other methods read as no sound.
					int n = Array.IndexOf(wavFiles, this.sceneFilePath + Path.DirectorySeparatorChar + "Music" + Path.DirectorySeparatorChar + new FileInfo(picFiles[i]).Name.Replace("jpg", "wav"));
					if(n >= 0)
						this.frameDspList[i].MusicFileName = wavFiles[n];
					else
						this.frameDspList[i].MusicFileName = "";
				}

				if(this.frameDspList.Length >= this.picShowCount)
					PicScrollBar.Maximum = this.frameDspList.Length - this.picShowCount;
				else
					PicScrollBar.Maximum = 0;
				// Setting Value raises ValueChanged, and so a reload, only when the value actually
				// changes.
				PicScrollBar.Value = scrollBarValue;
			}
			catch
			{
				Array.Resize<FrameDsp>(ref this.frameDspList, 0);
			}
		}

		/// <summary>
		/// 从所选择的一级菜单出来后，点击"修改镜头图像"选项后执行。
		/// 或者一个镜头里图像变动后重新加载图像进来后执行。
		/// </summary>
		public bool LoadPicIntoFrameList(int picStartIndex)
		{
			// Clears the selection: a FrameIndex of -1 makes the edit methods refuse until a slot
			// is clicked again. Any start from 0 up to the frame count is accepted and slots past
			// the last frame are blanked; any other start blanks all slots and returns false.
			ComebackPanel();
			this.currentFrame.FrameIndex = -1;

			if (this.frameDspList.Length >= 0  &&  picStartIndex <= this.frameDspList.Length  &&  picStartIndex >= 0)
			{
				for(int i=0; i<this.picShowCount; i++)
				{
					if(picStartIndex+i < this.frameDspList.Length)
					{
						try
						{
							// The file is read through a stream that is closed straight away, so
							// the jpg stays free for the later rename and delete steps; the slot
							// keeps its own copy, which does not need the stream.
							using (FileStream fs = new FileStream(this.frameDspList[picStartIndex+i].FrameFileName, FileMode.Open, FileAccess.Read))
							using (Image img = Image.FromStream(fs))
								((PictureBox)(PicPanel.Controls[i])).Image = new Bitmap(img);		//装载图像进缩略图容器
							// The slot's Tag holds a copy of the frame's data plus its thumbnail,
							// and the number label is 1-based, e.g. index 0 shows 1.
							FrameDsp FD = this.frameDspList[picStartIndex+i];
							FD.FrameImage = ((PictureBox)(PicPanel.Controls[i])).Image;
							((PictureBox)(PicPanel.Controls[i])).Tag = FD;								//给图像分配Tag保存文件信息
							((Label)(TextPanel.Controls[i])).Text = (FD.FrameIndex+1).ToString();	//标签显示此图像的排序帧数
							if (FD.MusicFileName != "")
								((Label)(MusicPanel.Controls[i])).Text = Path.GetFileName(FD.MusicFileName);
							else
								((Label)(MusicPanel.Controls[i])).Text = "";
						}
						catch
						{
							// An unreadable frame leaves an empty slot, which cannot be selected.
							((PictureBox)(PicPanel.Controls[i])).Image = null;
						}
					}
					else
					{
						((PictureBox)(PicPanel.Controls[i])).Image = null;
						((Label)(TextPanel.Controls[i])).Text = "";
						((Label)(MusicPanel.Controls[i])).Text = "";
					}
				}
				return true;
			}
			else
			{
				for(int i=0; i<this.picShowCount; i++)
				{
					((PictureBox)(PicPanel.Controls[i])).Image = null;
					((Label)(TextPanel.Controls[i])).Text = "";
					((Label)(MusicPanel.Controls[i])).Text = "";
				}
				return false;
			}
		}

		/// <summary>
		/// 图像选框恢复成没被选择的样子
		/// </summary>
		private void ComebackPanel()
		{
			// Removes the selection look from every slot and drops the selected image, but keeps
			// currentFrame.FrameIndex, so the selection itself still counts for the edit methods.
			for(int i=0; i<this.picShowCount; i++)
			{
				((PictureBox)(PicPanel.Controls[i])).BorderStyle = BorderStyle.None;
				((Label)TextPanel.Controls[i]).BackColor = Color.FromArgb(64, 64, 64);
			}
			this.currentFrame.FrameImage = null;
		}

		/// <summary>
		/// 拖动滚动条让图像列表滚动。
		/// </summary>
		private void PicScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
			ComebackPanel();
			LoadPicIntoFrameList(this.PicScrollBar.Value);
		}

		/// <summary>
		/// 点击一个图像边框表示准备选择它。
		/// 被选中的边框显示样式，保存选中图像的各项信息。
		/// </summary>
		private void pictureBox_MouseClick(object sender, MouseEventArgs e)
		{
			// Only slots with an image can be selected; clicking an empty one still clears the
			// highlight while currentFrame keeps its earlier value. currentCtlIndex keeps the slot
			// position so the sound methods update that same slot's Tag and label.
			ComebackPanel();
			if ( ((PictureBox)sender).Image != null )
			{
				((PictureBox)sender).BorderStyle = BorderStyle.FixedSingle;
				this.currentFrame = (FrameDsp)((PictureBox)sender).Tag;
				TextPanel.Controls[PicPanel.Controls.IndexOf(((PictureBox)sender))].BackColor = Color.Silver;
				this.currentCtlIndex = PicPanel.Controls.IndexOf(((PictureBox)sender));
			}
		}

		/// <summary>
		/// 点击删除图像按钮后，删除图像且把后面的图像重命名，分别填上去。
		/// 如果是删除最后一个，就删除完毕后直接更新缩略图容器，不执行重命名。
		/// </summary>
		public string DeletePicFormFrameList()
		{
			// Deleting the selected frame also deletes its wav, then moves every later frame down
			// one name so no gap is left. E.g. with F_0001 to F_0005 and F_0002 deleted, F_0003
			// becomes F_0002, F_0004 becomes F_0003 and F_0005 becomes F_0004, and each wav
			// follows to the wav name of its new jpg.
			int i = this.currentFrame.FrameIndex;
			if (i>=0 && i<this.frameDspList.Length)
			{
				if (File.Exists(this.frameDspList[i].FrameFileName))
				{
					try
					{
						File.Delete(this.frameDspList[i].FrameFileName);
						if(this.frameDspList[i].MusicFileName != "")
							File.Delete(this.frameDspList[i].MusicFileName);
						// Ascending order is needed: each target name has just been freed by the
						// delete or by the previous move.
						for (int j=i; j<(this.frameDspList.Length-1); j++)
						{
							File.Move(this.frameDspList[j+1].FrameFileName, this.frameDspList[j].FrameFileName);
							if(this.frameDspList[j+1].MusicFileName != "")
								File.Move(this.frameDspList[j+1].MusicFileName, 
									this.sceneFilePath + Path.DirectorySeparatorChar + "Music" + Path.DirectorySeparatorChar + new FileInfo(this.frameDspList[j].FrameFileName).Name.Replace("jpg", "wav"));
						}
						// Rescanning with 0 may already reload through the scroll event; the
						// explicit load covers the case where the value was already 0.
						GetPicFileNameList(0);
						LoadPicIntoFrameList(0);
						return "删除图像成功。";
					}
					catch
					{
						return "删除图像失败。";
					}
				}
				else
				{
					return "需删除的图像文件不存在。";
				}
			}
			else
			{
				return "请先选择需删除的图像。";
			}
		}

		/// <summary>
		/// 点击插入图像按钮后，把已选择的图像及之后的图像重命名，把新的图像插在所选图像位置。
		/// 如果已选择的图像是最后一个，就插入新图像，把图像选框显示为没被选择的样子，
		/// 然后更新缩略图容器。
		/// </summary>
		public string InsertPicIntoFrameList(string picFileName, Size picSize)
		{
			// Inserts at the selected frame: the list grows by one, the name after the last frame
			// is computed, and frames from the selection onward move up one name, last first, so
			// each target name is free. E.g. with F_0001 to F_0004 and F_0002 selected, F_0004
			// becomes F_0005, F_0003 becomes F_0004, F_0002 becomes F_0003, and the new picture is
			// saved as F_0002.
			int i = this.currentFrame.FrameIndex;
			if (i>=0 && i<this.frameDspList.Length)
			{
				if (File.Exists(picFileName))
				{
					if(!MyImageWaveLib.JudgeIfImage(picFileName))
						return "选择的图像文件格式不支持。";

					Array.Resize<FrameDsp>(ref this.frameDspList, this.frameDspList.Length+1);
					try
					{
						// Length-8 points at the four digits before ".jpg", e.g. "0004" in
						// F_0004.jpg; an empty result from GetNumberString is taken to mean the
						// numbering is used up.
						string s = MyOtherLib.GetNumberString(this.frameDspList[this.frameDspList.Length-2].FrameFileName.
							Substring(this.frameDspList[this.frameDspList.Length-2].FrameFileName.Length-8, 4), 1, 4);
						if(s != "")
						{
							this.frameDspList[this.frameDspList.Length-1].FrameFileName = 
								this.frameDspList[this.frameDspList.Length-2].FrameFileName.Remove(
								this.frameDspList[this.frameDspList.Length-2].FrameFileName.Length-8) + s + ".jpg";

							if (!File.Exists(this.frameDspList[this.frameDspList.Length-1].FrameFileName))
							{
								for (int j=(this.frameDspList.Length-1); j>i; j--)
								{
									File.Move(this.frameDspList[j-1].FrameFileName, this.frameDspList[j].FrameFileName);
									if(this.frameDspList[j-1].MusicFileName != "")
										File.Move(this.frameDspList[j-1].MusicFileName, 
											this.sceneFilePath + Path.DirectorySeparatorChar + "Music" + Path.DirectorySeparatorChar + new FileInfo(this.frameDspList[j].FrameFileName).Name.Replace("jpg", "wav"));
								}
								bool saved = MyImageWaveLib.SaveImageAsJpg(Image.FromFile(picFileName), this.frameDspList[i].FrameFileName, 100, picSize);
								GetPicFileNameList(0);
								ComebackPanel();
								LoadPicIntoFrameList(0);
								return saved ? "插入图像成功。" : "插入图像失败。";
							}
							else
							{
								GetPicFileNameList(this.PicScrollBar.Value);
								return "插入图像失败，最后一个图像文件无法重新命名。";
							}
						}
						else
						{
							GetPicFileNameList(this.PicScrollBar.Value);
							return "插入图像失败，一个镜头的图像数量不能超过9999个。";
						}
					}
					catch
					{
						// The list grew by one above; it is read again from the disk.
						GetPicFileNameList(this.PicScrollBar.Value);
						return "插入图像失败，原因未知。";
					}
					

				}
				else
				{
					return "需插入的图像文件不存在。";
				}
			}
			else
			{
				return "请先选择需插入的图像位置。";
			}
		}

		/// <summary>
		/// 镜头里最后一个图像文件的编号则加1，形成新的图像文件名。
		/// 如果还没有图像文件，就选择第一个图像文件名。
		/// 抓拍图像并把拍的图像显示在最大的那个图像上。
		/// </summary>
		public string AddPicIntoFrameList(MyCameraLib snapCamera, string loadPicFileName)
		{
			// A null list means no scan has run yet; an empty list means the scene has no frames,
			// so numbering starts at F_0001.
			if (this.frameDspList == null)
			{
				return "请先进行有效的镜头选择。";
			}

			ComebackPanel();
			string tempFileName = "";
			if (this.frameDspList.Length == 0)
			{
				tempFileName = this.sceneFilePath + Path.DirectorySeparatorChar + "Frame" + Path.DirectorySeparatorChar + "F_0001.jpg";
			}
			else
			{
				string s = MyOtherLib.GetNumberString(this.frameDspList[this.frameDspList.Length-1].FrameFileName.
					Substring(this.frameDspList[this.frameDspList.Length-1].FrameFileName.Length-8, 4), 1, 4);
				if(s != "")
				{
					tempFileName = 
						this.frameDspList[this.frameDspList.Length-1].FrameFileName.Remove(
						this.frameDspList[this.frameDspList.Length-1].FrameFileName.Length-8) + s + ".jpg";
				}
				else
				{
					return "一个镜头的图像数量不能超过9999个。";
				}
			}

			string resultMsg = "";
			if (loadPicFileName != "")	//调图方式
			{
				if (!MyImageWaveLib.JudgeIfImage(loadPicFileName))
					return "选择的图像文件格式不支持。";

				if (MyImageWaveLib.SaveImageAsJpg(Image.FromFile(loadPicFileName), tempFileName, 100, snapCamera.PicSize))
				{
					// After the rescan the strip shows the last page so the new frame is visible,
					// e.g. 10 frames and 7 slots start at index 3, showing frames 4 to 10.
					GetPicFileNameList(this.PicScrollBar.Maximum);
					if(this.frameDspList.Length <= this.picShowCount)
						LoadPicIntoFrameList(0);
					else
						LoadPicIntoFrameList(this.frameDspList.Length - this.picShowCount);
					resultMsg = "调入图像成功。";
				}
				else
				{
					return "调入图像失败。";
				}
			}
			else 				//抓拍方式
			{
				if (snapCamera.GetCameraImage(tempFileName, 100, 100))
				{
					GetPicFileNameList(this.PicScrollBar.Maximum);
					if(this.frameDspList.Length <= this.picShowCount)
						LoadPicIntoFrameList(0);
					else
						LoadPicIntoFrameList(this.frameDspList.Length - this.picShowCount);

					//快门声音
					try
					{
						// A failure to play the shutter sound is ignored, so it cannot turn a good
						// capture into an error.
						this.soundPlayer.Play();
					}
					catch
					{
					}

					resultMsg = "抓拍图像成功。";
				}
				else
				{
					return "抓拍图像失败。";
				}
			}

			//把图像显示在大图像缩略图中
			//目的是显示声音关闭器时看到图像且不用点击图像。
			//抓拍或调入图像后不刷新大图像属于正常现象，因为选框还没重选。
			try
			{
				// The reload above set FrameIndex to -1, so this image is for display only and
				// does not select the new frame for the edit methods.
				using (FileStream fs = new FileStream(tempFileName, FileMode.Open, FileAccess.Read))
				using (Image img = Image.FromStream(fs))
					this.currentFrame.FrameImage = new Bitmap(img);
			}
			catch
			{
			}
			
			return resultMsg;
		}

		/// <summary>
		/// 在已被选择的图像位置插入声音文件。
		/// </summary>
		public string InsertWavIntoFrameList(string WavFileName)
		{
			// Copies the chosen wav next to the selected frame under the frame's name, e.g.
			// F_0002.jpg gets Music\F_0002.wav, overwriting any file with that name. The new name
			// goes into the list entry, currentFrame and the slot's Tag so later clicks and edits
			// see it; on failure the list entry is reset to no sound.
			int i = this.currentFrame.FrameIndex;
			if (i>=0 && i<this.frameDspList.Length)
			{
				if (File.Exists(WavFileName))
				{
					if (this.frameDspList[i].MusicFileName != "")
					{
						return "此图像位置已有声音文件。";
					}
					else
					{
						//保存此图像信息
						this.frameDspList[i].MusicFileName = 
							this.sceneFilePath + Path.DirectorySeparatorChar + "Music" + Path.DirectorySeparatorChar + new FileInfo(this.frameDspList[i].FrameFileName).Name.Replace("jpg", "wav");
						try
						{
							File.Copy(WavFileName, this.frameDspList[i].MusicFileName, true);
							//保存这个声音的图像信息
							this.currentFrame.MusicFileName = this.frameDspList[i].MusicFileName;
							((PictureBox)(PicPanel.Controls[this.currentCtlIndex])).Tag = this.currentFrame;
							//让标签显示声音名
							((Label)(MusicPanel.Controls[this.currentCtlIndex])).Text = Path.GetFileName(this.frameDspList[i].MusicFileName);

							return "插入声音成功。";
						}
						catch
						{
							this.frameDspList[i].MusicFileName = "";
							return "插入声音失败，原因未知。";
						}
					}
				}
				else
				{
					return "需插入的声音文件不存在。";
				}
			}
			else
			{
				return "请先选择需插入的图像位置。";
			}
		}

		/// <summary>
		/// 删除在已被选择的图像位置的声音文件。
		/// </summary>
		public string DeleteWavFromFrameList()
		{
			int i = this.currentFrame.FrameIndex;
			if (i>=0 && i<this.frameDspList.Length)
			{
				// A frame without sound holds the empty string, for which File.Exists returns
				// false, so it gets the not-exists message.
				if (File.Exists(this.frameDspList[i].MusicFileName))
				{
					try
					{
						File.Delete(this.frameDspList[i].MusicFileName);
						// Clearing the name in the list, in currentFrame and in the slot's Tag
						// keeps all three copies in agreement.
						this.frameDspList[i].MusicFileName = "";
						//保存这个声音的图像信息
						this.currentFrame.MusicFileName = "";
						((PictureBox)(PicPanel.Controls[this.currentCtlIndex])).Tag = this.currentFrame;
						//让标签不显示声音名
						((Label)(MusicPanel.Controls[this.currentCtlIndex])).Text = "";

						return "删除声音成功。";
					}
					catch
					{
						return "删除声音失败。";
					}
				}
				else
				{
					return "此位置的声音文件不存在。";
				}
			}
			else
			{
				return "请先选择需删除声音的图像。";
			}
		}



		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(myFrameList));
			this.PicPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.MusicPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.PicScrollBar = new System.Windows.Forms.HScrollBar();
			this.TextPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// PicPanel
			// 
			this.PicPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PicPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PicPanel.BackgroundImage")));
			this.PicPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PicPanel.Location = new System.Drawing.Point(0, 0);
			this.PicPanel.Name = "PicPanel";
			this.PicPanel.Padding = new System.Windows.Forms.Padding(0, 15, 0, 15);
			this.PicPanel.Size = new System.Drawing.Size(937, 120);
			this.PicPanel.TabIndex = 0;
			this.PicPanel.WrapContents = false;
			// 
			// MusicPanel
			// 
			this.MusicPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MusicPanel.BackColor = System.Drawing.Color.DimGray;
			this.MusicPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.MusicPanel.Location = new System.Drawing.Point(0, 146);
			this.MusicPanel.Name = "MusicPanel";
			this.MusicPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.MusicPanel.Size = new System.Drawing.Size(937, 25);
			this.MusicPanel.TabIndex = 1;
			this.MusicPanel.WrapContents = false;
			// 
			// PicScrollBar
			// 
			this.PicScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PicScrollBar.LargeChange = 1;
			this.PicScrollBar.Location = new System.Drawing.Point(0, 171);
			this.PicScrollBar.Name = "PicScrollBar";
			this.PicScrollBar.Size = new System.Drawing.Size(937, 18);
			this.PicScrollBar.TabIndex = 3;
			this.PicScrollBar.ValueChanged += new System.EventHandler(this.PicScrollBar_ValueChanged);
			// 
			// TextPanel
			// 
			this.TextPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TextPanel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.TextPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TextPanel.Location = new System.Drawing.Point(0, 121);
			this.TextPanel.Name = "TextPanel";
			this.TextPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.TextPanel.Size = new System.Drawing.Size(937, 25);
			this.TextPanel.TabIndex = 4;
			this.TextPanel.WrapContents = false;
			// 
			// panel1
			// 
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.TextPanel);
			this.panel1.Controls.Add(this.MusicPanel);
			this.panel1.Controls.Add(this.PicScrollBar);
			this.panel1.Controls.Add(this.PicPanel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(47, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(941, 193);
			this.panel1.TabIndex = 5;
			// 
			// panel3
			// 
			this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel3.BackColor = System.Drawing.Color.FromArgb(218, 216, 227);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(47, 193);
			this.panel3.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.label4.Location = new System.Drawing.Point(7, 65);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 14);
			this.label4.TabIndex = 3;
			this.label4.Text = "图像";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.label3.Location = new System.Drawing.Point(7, 154);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 14);
			this.label3.TabIndex = 2;
			this.label3.Text = "音频";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.label2.Location = new System.Drawing.Point(7, 128);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 14);
			this.label2.TabIndex = 1;
			this.label2.Text = "帧数";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.label1.Location = new System.Drawing.Point(7, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "镜头";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// myFrameList
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "myFrameList";
			this.Size = new System.Drawing.Size(988, 193);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
