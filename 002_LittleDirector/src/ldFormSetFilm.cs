/*
 * Shows the current film's scenes and shots as a tree, filled from the film's XML file. The user
 * can reorder, rename and delete nodes, set frames per second and export the images under the
 * selected node to an AVI file. Scene and shot deletions are written to the XML at once. Drag
 * moves, label edits and delete clicks only set a change flag, and the whole tree plus frame rate
 * is written back to the XML when the form closes. Export collects image file names for the
 * selected node and passes them, with frame rate, codec text and quality, to AviUtil.
 */
namespace LittleDirector {
   using System;
   using System.Windows.Forms;
   using System.Data;
   using System.IO;
   using System.Drawing;
   using CustomControl;
   public class ldFormSetFilm : MyForm {
      /// <summary>
      /// Main form whose CurrentFilm supplies the XML file name, frame time and film path used by
      /// every handler here.
      /// </summary>
      private ldFormMain exvsFormMain;
      /// <summary>
      /// Read in the FormClosed handler to decide whether the tree must be written back to the XML.
      /// </summary>
      private bool ifChange;
      private System.ComponentModel.IContainer components;
      private CustomControl.MyPanel myPanel1;
      private ImageList ScenesImageList;
      private MyRectButton DelGroupButton;
      private MyRectButton ExitButton;
      private MyRectButton OutButton;
      private TreeView SceneTreeView;
      private NumericUpDown FilmTimeUpDown;
      private Label label4;
      private SaveFileDialog AviSaveFileDialog;
      private HScrollBar QualityScrollBar;
      private Label label1;
      private Label QualityLabel;
      private ComboBox TypeComboBox;
      public ldFormSetFilm(ldFormMain ldFM) {
         InitializeComponent();
         exvsFormMain = ldFM;
      }
      private void ldFormSetFilm_Load(object sender, EventArgs e) {
         TypeComboBox.SelectedIndex = 0;
         // FrameTime must lie in the control's 1 to 30 range, or setting Value throws
         // ArgumentOutOfRangeException.
         FilmTimeUpDown.Value = exvsFormMain.CurrentFilm.FrameTime;
         // Expanding every level after filling lets the user see and drag shots without opening
         // each scene.
         SystemLib.FromXmlToTreeView(SceneTreeView, ScenesImageList, exvsFormMain.CurrentFilm.XmlFileName);
         SceneTreeView.ExpandAll();
      }
      private void SceneTreeView_ItemDrag(object sender, ItemDragEventArgs e) {
         TreeNode tn = (TreeNode)e.Item;
         // The film node at level 0 can never be dragged; only scenes and shots move.
         if (e.Button == MouseButtons.Left && tn.Level > 0) {
            DoDragDrop(e.Item, DragDropEffects.Move);
         }
      }
      private void SceneTreeView_DragDrop(object sender, DragEventArgs e) {
         TreeNode sournode = (TreeNode)e.Data.GetData(typeof(TreeNode));
         Point point = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
         TreeNode tarnode = ((TreeView)sender).GetNodeAt(point.X, point.Y);
         // Rejects drops onto empty space, onto the dragged node itself, onto a deeper node (its
         // own child among them), or more than one level up; a shot can land on a scene or a
         // sibling shot, but a scene cannot go under a shot.
         if (null == tarnode || sournode == tarnode || tarnode.Level > sournode.Level || sournode.Level - tarnode.Level > 1) {
            return;
         }
         // Clone copies the text, Tag and child nodes, so a moved scene keeps its shots and a shot
         // keeps its SceneDsp.
         TreeNode newnode = (TreeNode)sournode.Clone();
         // Same level inserts before the target among its siblings; otherwise the node is appended
         // as the target's last child, e.g. a shot dropped on a scene becomes that scene's final
         // shot.
         if (tarnode.Level == sournode.Level) {
            tarnode.Parent.Nodes.Insert(tarnode.Index, newnode);
         } else {
            tarnode.Nodes.Insert(tarnode.Nodes.Count, newnode);
         }
         this.SceneTreeView.SelectedNode = newnode;
         // The source is removed only after the copy is in place and selected.
         sournode.Remove();
         tarnode.Expand();
         this.ifChange = true;
      }
      private void SceneTreeView_DragEnter(object sender, DragEventArgs e) {
         if (e.Data.GetDataPresent(typeof(TreeNode))) {
            e.Effect = DragDropEffects.Move;
         } else {
            e.Effect = DragDropEffects.None;
         }
      }
      /// <summary>
      /// Level 0 is refused, a level 1 scene is deleted only when it has no shots, and a level 2
      /// shot can always be deleted after confirmation.
      /// </summary>
      private void DelButton_Click(object sender, EventArgs e) {
         if (SceneTreeView.SelectedNode != null) {
            switch (SceneTreeView.SelectedNode.Level) {
               case 0://影片不能整体删除
                  MessageBox.Show("影片不能整体删除。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  break;
               case 1://删除场景
                  if (SceneTreeView.SelectedNode.Nodes.Count > 0) {
                     MessageBox.Show("此场景下包含有镜头，不能删除此场景。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                     return;
                  }
                  if (MessageBox.Show("是否真的删除场景“" + SceneTreeView.SelectedNode.Text + "”？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                     // The XML is updated first, and the tree node is removed only when that call
                     // returns true, so tree and file stay in step.
                     if (SystemLib.DelGroupFromXml(exvsFormMain.CurrentFilm.XmlFileName, SceneTreeView.SelectedNode.Text)) {
                        SceneTreeView.SelectedNode.Remove();
                     } else {
                        MessageBox.Show("场景删除失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                     }
                  }
                  break;
               case 2: //删除镜头
                  if (MessageBox.Show("是否真的删除镜头“" + SceneTreeView.SelectedNode.Text + "”？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                     if (SystemLib.DelSceneFromXml(exvsFormMain.CurrentFilm.XmlFileName, SceneTreeView.SelectedNode.Parent.Text, SceneTreeView.SelectedNode.Text)) {
                        if (MessageBox.Show("是否删除镜头“" + SceneTreeView.SelectedNode.Text + "”所存储的文件夹及图像文件？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                           try {
                              // The folder is FilmPath joined with the ScenePath of the shot's
                              // SceneDsp Tag, deleted recursively. A failure is only reported; the
                              // node is still removed because the XML entry is already gone.
                              Directory.Delete(exvsFormMain.CurrentFilm.FilmPath + ((SceneDsp)SceneTreeView.SelectedNode.Tag).ScenePath, true);
                           } catch {
                              MessageBox.Show("删除文件夹及图像文件失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                           }
                        }
                        SceneTreeView.SelectedNode.Remove();
                     } else {
                        MessageBox.Show("镜头删除失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                     }
                  }
                  break;
            }
            // Set after every branch, including refusals and a No answer.
            ifChange = true;
         } else {
            MessageBox.Show("请先选择需删除的项目。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
         }
      }
      private void ExitButton_Click(object sender, System.EventArgs e) {
         this.Close();
      }
      private void ldFormSetFilm_FormClosed(object sender, FormClosedEventArgs e) {
         // Runs however the form closes; a changed frame rate alone is enough to trigger the
         // rewrite.
         if (ifChange || (int)FilmTimeUpDown.Value != exvsFormMain.CurrentFilm.FrameTime) {
            // Rewrites the XML from the whole tree rather than applying single edits.
            if (!SystemLib.FromTreeViewToXml(SceneTreeView, exvsFormMain.CurrentFilm.XmlFileName, (int)FilmTimeUpDown.Value)) {
               MessageBox.Show("影片管理设置失败。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
         }
      }
      private void OutButton_Click(object sender, EventArgs e) {
         // Without a selected node the click does nothing.
         if(SceneTreeView.SelectedNode !=null) {
            if (this.AviSaveFileDialog.ShowDialog() == DialogResult.OK) {
               AviUtil.FileNameStruct[] flslist = SystemLib.GetFileNameList(SceneTreeView.SelectedNode, exvsFormMain.CurrentFilm);
               if (flslist.Length>0) {
                  // The message form is shown and DoEvents pumps messages so it paints before
                  // CreateAvi blocks the UI thread.
                  ldFormMsg fm = new ldFormMsg();
                  try {
                     fm.Show(this);
                     Application.DoEvents();
                     AviUtil.CompressAvi = true;
                     // The scroll bar tops out at 100 with LargeChange 1, so quality is 1 to 100
                     // times 100, e.g. 85 becomes 8500; the codec is the combo text, such as
                     // "xvid".
                     AviUtil.Result result = AviUtil.CreateAvi(flslist, (int)FilmTimeUpDown.Value, AviSaveFileDialog.FileName, TypeComboBox.Text,(uint)(QualityScrollBar.Value*100));
                     fm.Close();
                     if(result==AviUtil.Result.Success) {
                        MessageBox.Show("生成文件完毕。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                     } else {
                        MessageBox.Show("生成文件失败，原因“" + AviUtil.ReturnResultMsg((int )result) + "”。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                     }
                  } catch(Exception ex) {
                     // The message form is also closed when CreateAvi throws, so it never stays
                     // open.
                     fm.Close();
                     MessageBox.Show("错误信息:\r\n" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  }
                  
               } else {
                  MessageBox.Show("所选项目不包括图像文件，不能生成AVI文件。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               }
            }
         }
      }

      private void SceneTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
         // Any finished edit sets the flag, even one that leaves the text unchanged.
         ifChange = true;
      }

      private void QualityScrollBar_ValueChanged(object sender, EventArgs e) {
         // Keeps the percentage text in step; the designer sets the initial text to match the
         // starting value 85.
         QualityLabel.Text = "压缩质量：" + QualityScrollBar.Value.ToString() + "%";
      }

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      /// <summary>
      /// Designer layout; AllowDrop and LabelEdit on the tree are what make the drag handlers and
      /// rename flag work.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ldFormSetFilm));
         this.ScenesImageList = new System.Windows.Forms.ImageList(this.components);
         this.myPanel1 = new CustomControl.MyPanel();
         this.SceneTreeView = new System.Windows.Forms.TreeView();
         this.DelGroupButton = new CustomControl.MyRectButton();
         this.ExitButton = new CustomControl.MyRectButton();
         this.OutButton = new CustomControl.MyRectButton();
         this.FilmTimeUpDown = new System.Windows.Forms.NumericUpDown();
         this.label4 = new System.Windows.Forms.Label();
         this.AviSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
         this.QualityScrollBar = new System.Windows.Forms.HScrollBar();
         this.label1 = new System.Windows.Forms.Label();
         this.QualityLabel = new System.Windows.Forms.Label();
         this.TypeComboBox = new System.Windows.Forms.ComboBox();
         this.myPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.DelGroupButton)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.OutButton)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.FilmTimeUpDown)).BeginInit();
         this.SuspendLayout();
         // 
         // ScenesImageList
         // 
         this.ScenesImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
         this.ScenesImageList.ImageSize = new System.Drawing.Size(32, 24);
         this.ScenesImageList.TransparentColor = System.Drawing.Color.White;
         // 
         // myPanel1
         // 
         this.myPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.myPanel1.BorderWidth = 4;
         this.myPanel1.Controls.Add(this.SceneTreeView);
         this.myPanel1.Location = new System.Drawing.Point(18, 41);
         this.myPanel1.MyShapeType = CustomControl.MyPanel.MyPanelShapeType.Rectangle;
         this.myPanel1.Name = "myPanel1";
         this.myPanel1.Padding = new System.Windows.Forms.Padding(4);
         this.myPanel1.Size = new System.Drawing.Size(475, 486);
         this.myPanel1.TabIndex = 5;
         // 
         // SceneTreeView
         // 
         this.SceneTreeView.AllowDrop = true;
         this.SceneTreeView.BackColor = System.Drawing.Color.WhiteSmoke;
         this.SceneTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.SceneTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
         this.SceneTreeView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.SceneTreeView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
         this.SceneTreeView.FullRowSelect = true;
         this.SceneTreeView.HideSelection = false;
         this.SceneTreeView.ImageIndex = 0;
         this.SceneTreeView.ImageList = this.ScenesImageList;
         this.SceneTreeView.ItemHeight = 32;
         this.SceneTreeView.LabelEdit = true;
         this.SceneTreeView.Location = new System.Drawing.Point(4, 4);
         this.SceneTreeView.Name = "SceneTreeView";
         this.SceneTreeView.SelectedImageIndex = 0;
         this.SceneTreeView.Size = new System.Drawing.Size(467, 478);
         this.SceneTreeView.TabIndex = 0;
         this.SceneTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.SceneTreeView_AfterLabelEdit);
         this.SceneTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.SceneTreeView_DragDrop);
         this.SceneTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.SceneTreeView_DragEnter);
         this.SceneTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.SceneTreeView_ItemDrag);
         // 
         // DelGroupButton
         // 
         this.DelGroupButton.BackColor = System.Drawing.Color.Transparent;
         this.DelGroupButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.DelGroupButton.ForeColor = System.Drawing.Color.WhiteSmoke;
         this.DelGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("DelGroupButton.Image")));
         this.DelGroupButton.Location = new System.Drawing.Point(146, 595);
         this.DelGroupButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.DelGroupButton.MyTextImageSpace = 5;
         this.DelGroupButton.Name = "DelGroupButton";
         this.DelGroupButton.Size = new System.Drawing.Size(99, 29);
         this.DelGroupButton.TabIndex = 18;
         this.DelGroupButton.TabStop = false;
         this.DelGroupButton.Text = "删除项目";
         this.DelGroupButton.Click += new System.EventHandler(this.DelButton_Click);
         // 
         // ExitButton
         // 
         this.ExitButton.BackColor = System.Drawing.Color.Transparent;
         this.ExitButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.ExitButton.ForeColor = System.Drawing.Color.WhiteSmoke;
         this.ExitButton.Image = ((System.Drawing.Image)(resources.GetObject("ExitButton.Image")));
         this.ExitButton.Location = new System.Drawing.Point(388, 595);
         this.ExitButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.ExitButton.MyTextImageSpace = 5;
         this.ExitButton.Name = "ExitButton";
         this.ExitButton.Size = new System.Drawing.Size(99, 29);
         this.ExitButton.TabIndex = 21;
         this.ExitButton.TabStop = false;
         this.ExitButton.Text = "退出管理";
         this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
         // 
         // OutButton
         // 
         this.OutButton.BackColor = System.Drawing.Color.Transparent;
         this.OutButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.OutButton.ForeColor = System.Drawing.Color.WhiteSmoke;
         this.OutButton.Image = ((System.Drawing.Image)(resources.GetObject("OutButton.Image")));
         this.OutButton.Location = new System.Drawing.Point(267, 595);
         this.OutButton.MyTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.OutButton.MyTextImageSpace = 5;
         this.OutButton.Name = "OutButton";
         this.OutButton.Size = new System.Drawing.Size(99, 29);
         this.OutButton.TabIndex = 22;
         this.OutButton.TabStop = false;
         this.OutButton.Text = "生成文件";
         this.OutButton.Click += new System.EventHandler(this.OutButton_Click);
         // 
         // FilmTimeUpDown
         // 
         this.FilmTimeUpDown.BackColor = System.Drawing.Color.White;
         this.FilmTimeUpDown.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.FilmTimeUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
         this.FilmTimeUpDown.Location = new System.Drawing.Point(86, 598);
         this.FilmTimeUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
         this.FilmTimeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.FilmTimeUpDown.Name = "FilmTimeUpDown";
         this.FilmTimeUpDown.Size = new System.Drawing.Size(52, 23);
         this.FilmTimeUpDown.TabIndex = 25;
         this.FilmTimeUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.BackColor = System.Drawing.Color.Transparent;
         this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.label4.ForeColor = System.Drawing.Color.Teal;
         this.label4.Location = new System.Drawing.Point(20, 602);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(77, 14);
         this.label4.TabIndex = 26;
         this.label4.Text = "每秒帧数：";
         // 
         // AviSaveFileDialog
         // 
         this.AviSaveFileDialog.DefaultExt = "avi";
         this.AviSaveFileDialog.Filter = "AVI files|*.avi";
         // 
         // QualityScrollBar
         // 
         this.QualityScrollBar.LargeChange = 1;
         this.QualityScrollBar.Location = new System.Drawing.Point(329, 557);
         this.QualityScrollBar.Minimum = 1;
         this.QualityScrollBar.Name = "QualityScrollBar";
         this.QualityScrollBar.Size = new System.Drawing.Size(158, 22);
         this.QualityScrollBar.TabIndex = 27;
         this.QualityScrollBar.Value = 85;
         this.QualityScrollBar.ValueChanged += new System.EventHandler(this.QualityScrollBar_ValueChanged);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.label1.ForeColor = System.Drawing.Color.Teal;
         this.label1.Location = new System.Drawing.Point(20, 561);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(77, 14);
         this.label1.TabIndex = 28;
         this.label1.Text = "压缩算法：";
         // 
         // QualityLabel
         // 
         this.QualityLabel.AutoSize = true;
         this.QualityLabel.BackColor = System.Drawing.Color.Transparent;
         this.QualityLabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.QualityLabel.ForeColor = System.Drawing.Color.Teal;
         this.QualityLabel.Location = new System.Drawing.Point(227, 561);
         this.QualityLabel.Name = "QualityLabel";
         this.QualityLabel.Size = new System.Drawing.Size(98, 14);
         this.QualityLabel.TabIndex = 29;
         this.QualityLabel.Text = "压缩质量：85%";
         // 
         // TypeComboBox
         // 
         this.TypeComboBox.BackColor = System.Drawing.Color.White;
         this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.TypeComboBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.TypeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
         this.TypeComboBox.FormattingEnabled = true;
         this.TypeComboBox.Items.AddRange(new object[] {
            "msvc",
            "iv41",
            "iv50",
            "divx",
            "xvid",
            "mp4v",
            "h264"});
         this.TypeComboBox.Location = new System.Drawing.Point(86, 557);
         this.TypeComboBox.Name = "TypeComboBox";
         this.TypeComboBox.Size = new System.Drawing.Size(115, 22);
         this.TypeComboBox.TabIndex = 30;
         // 
         // ldFormSetFilm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.BottonButtonHeight = 96;
         this.ClientSize = new System.Drawing.Size(510, 640);
         this.Controls.Add(this.TypeComboBox);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.QualityScrollBar);
         this.Controls.Add(this.FilmTimeUpDown);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.OutButton);
         this.Controls.Add(this.ExitButton);
         this.Controls.Add(this.DelGroupButton);
         this.Controls.Add(this.myPanel1);
         this.Controls.Add(this.QualityLabel);
         this.FormCaption = "影片管理";
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "ldFormSetFilm";
         this.ShowHelpFormButton = false;
         this.ShowInTaskbar = false;
         this.ShowMaxFormButton = false;
         this.ShowMinFormButton = false;
         this.ShowWindowLabel = "";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "影片管理";
         this.TopButtonHeight = 8;
         this.Load += new System.EventHandler(this.ldFormSetFilm_Load);
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ldFormSetFilm_FormClosed);
         this.Controls.SetChildIndex(this.QualityLabel, 0);
         this.Controls.SetChildIndex(this.myPanel1, 0);
         this.Controls.SetChildIndex(this.DelGroupButton, 0);
         this.Controls.SetChildIndex(this.ExitButton, 0);
         this.Controls.SetChildIndex(this.OutButton, 0);
         this.Controls.SetChildIndex(this.label4, 0);
         this.Controls.SetChildIndex(this.FilmTimeUpDown, 0);
         this.Controls.SetChildIndex(this.QualityScrollBar, 0);
         this.Controls.SetChildIndex(this.label1, 0);
         this.Controls.SetChildIndex(this.TypeComboBox, 0);
         this.myPanel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.DelGroupButton)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.OutButton)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.FilmTimeUpDown)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
   }
}
