/*
 * Lets the user paint onto the image held in a PictureBox, using a toolbar of tools: freehand
 * dots, lines, rectangles, ellipses, text, a colour pipette and an eraser. Clicking a toolbar
 * button picks the tool by looking up the button's Name in a map. Pressing the mouse saves a clone
 * of the picture to an undo list and records a start point. Each mouse move then draws with the
 * current colour and width, until releasing the button resets the start point to a sentinel.
 * Rectangle, ellipse, line and text redraw from the newest snapshot on every move, so they show a
 * live preview. Undo puts the newest snapshot back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LittleDirector
{
    public class myBrushControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Get and set pass straight through to the PictureBox, so an image must be set before the
        /// user draws: the mouse handlers clone it and paint onto it.
        /// </summary>
        public Image Image
        {
            get { return EditPicture.Image; }
            set
            {
                EditPicture.Image = value;
            }
        }

        /*
         用于画点、线、矩形、椭圆、文字、去色
         */
        enum DrawType
        {
            Dot,
            Line,
            Rectagle,
            Ecllipse,
            Text,
            Pipette, //吸色管
            Erase
        }
        /// <summary>
        /// The current tool. It starts as the enum's default, Dot, which matches DotButton being
        /// checked in the designer.
        /// </summary>
        DrawType _DrawType;
        /// <summary>
        /// Maps a toolbar button's Name to its tool. It is filled in the constructor, so its keys
        /// must match the Name values set in InitializeComponent.
        /// </summary>
        Dictionary<string, DrawType> _DrawTypeList = new Dictionary<string, DrawType>();
        /// <summary>
        /// Font for the text tool. It starts as the control's own font and is replaced by the font
        /// dialog.
        /// </summary>
        Font _font;
        /// <summary>
        /// Start point of the current stroke. (int.MinValue, int.MinValue) means no button is held,
        /// and EditPicture_MouseMove then returns at once.
        /// </summary>
        Point _MouseDownPosition = new Point(int.MinValue, int.MinValue);

        /// <summary>
        /// One snapshot per mouse press, taken before drawing. The last one is the base for shape
        /// previews and what Undo restores. The first one is the source the eraser copies from.
        /// </summary>
        List<Image> UndoList = new List<Image>(); //用于撤销

        public myBrushControl()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Index 0 is the outline item; the drawing code compares DrawStyle.Text with it to
            // choose outline or fill.
            DrawStyle.SelectedIndex = 0;//默认是一个矩形轮廓
            _DrawTypeList.Add("DotButton", DrawType.Dot);
            _DrawTypeList.Add("LineButton", DrawType.Line);
            _DrawTypeList.Add("RectagleButton", DrawType.Rectagle);
            _DrawTypeList.Add("EcllipseButton", DrawType.Ecllipse);
            _DrawTypeList.Add("TextButton", DrawType.Text);
            _DrawTypeList.Add("PipetteButton", DrawType.Pipette);
            _DrawTypeList.Add("EraseButton", DrawType.Erase);

            //引用textbox的字体
            _font = this.Font;
            // The font button shows the font's name and point size, drawn in that font.
            TextFontStyle.Font = this.Font;
            TextFontStyle.Text = this.Font.FontFamily.Name + "(" + this.Font.SizeInPoints.ToString() + ")";
        }

        private void Color_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorButton.BackColor = colorDialog1.Color;
            }
        }


        /// <summary>
        /// Shared Click handler for every tool button, wired up in InitializeComponent.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            UnSelectedtoolStripButton(sender as ToolStripButton);
        }

        /// <summary>
        /// Unchecks each item whose exact type is ToolStripButton, including the colour and undo
        /// buttons, then checks the clicked one. If the button's Name is not in the map, the
        /// current tool stays unchanged.
        /// </summary>
        private void UnSelectedtoolStripButton(ToolStripButton button)
        {
            foreach (ToolStripItem i in toolStrip1.Items)
            {
                if (i.GetType() == typeof(ToolStripButton)) 
                {
                    (i as ToolStripButton).Checked = false;
                }
            }
            button.Checked = true;

            if (_DrawTypeList.ContainsKey(button.Name))
            {
                _DrawType = _DrawTypeList[button.Name];
            }
        }

        private void TextFontStyle_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                _font = fontDialog1.Font;

                // Keeps the button's own family and size and takes only the chosen style, while
                // the label shows the chosen family and point size.
                TextFontStyle.Font = new Font(TextFontStyle.Font.FontFamily, TextFontStyle.Font.Size, _font.Style);
                TextFontStyle.Text = _font.FontFamily.Name + "(" + _font.SizeInPoints.ToString() + ")";
            }
        }


        private void EditPicture_MouseDown(object sender, MouseEventArgs e)
        {
            // With the text tool and an empty text box, a message is shown and no stroke starts.
            if (_DrawType == DrawType.Text && ShowText.Text=="")
            {
                MessageBox.Show("请输入文字!");
                return;
            }

            if (_DrawType == DrawType.Pipette)
            {
                // The pipette returns before the start point and snapshot are set, so it adds no
                // undo entry and later moves draw nothing. The cast needs the picture to be a
                // Bitmap.
                ColorButton.BackColor = ((Bitmap)EditPicture.Image).GetPixel(e.X,e.Y);
                return;
            }

            _MouseDownPosition = e.Location;

            // The clone keeps the snapshot apart from the image that later drawing changes.
            UndoList.Add(EditPicture.Image.Clone() as Image); //撤销
            UndoButton.Enabled = true;

            // Draws once at the press point, so a click with no movement still leaves a dot, shape
            // or text.
            EditPicture_MouseMove(sender, e);  
        }

        private void EditPicture_MouseMove(object sender, MouseEventArgs e)
        {
            if (_MouseDownPosition == new Point(int.MinValue, int.MinValue))
            {
                return;
            }

            // Every tool except dot and erase swaps in a fresh clone of the newest snapshot and
            // disposes the old image. Each move therefore redraws from the state at the press, so
            // the shape, or the text, follows the mouse instead of leaving a trail.
            if (_DrawType != DrawType.Dot && _DrawType != DrawType.Erase)
            {
                Image old = EditPicture.Image;
                EditPicture.Image = UndoList[UndoList.Count - 1].Clone() as Image;
                old.Dispose();
            }

            // The width text starts as "1" and is changed only by the width menu items.
            int penWidth = int.Parse(PenWidth.Text);

            Graphics g = Graphics.FromImage(EditPicture.Image);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            SolidBrush mybrush = new SolidBrush(ColorButton.BackColor);
            Pen mypen = new Pen(mybrush, penWidth);

            switch (_DrawType)
            {
                case DrawType.Dot:
                    // Circles of diameter penWidth cap both ends of a line from the last point.
                    // With width 10 at (30,40) the cap is (25,35,10,10), and integer division
                    // makes width 5 offset by 2. Moving the start point joins consecutive moves
                    // into one stroke.
                    g.FillEllipse(mybrush, _MouseDownPosition.X - penWidth / 2, 
                        _MouseDownPosition.Y - penWidth / 2, penWidth, penWidth);
                    g.DrawLine(mypen, _MouseDownPosition, e.Location);
                    g.FillEllipse(mybrush, e.Location.X - penWidth / 2, e.Location.Y - penWidth / 2, penWidth, penWidth);
                    _MouseDownPosition = e.Location;
                    break;
                case DrawType.Line:
                    g.DrawLine(mypen, _MouseDownPosition, e.Location);
                    break;
                case DrawType.Rectagle:
                    Rectangle f = new Rectangle();
                    // The bounds are normalised so width and height are positive in any drag
                    // direction: a drag from (50,80) to (20,30) gives X=20, Y=30, W=30, H=50.
                    f.X = _MouseDownPosition.X < e.Location.X ? _MouseDownPosition.X : e.Location.X;
                    f.Y = _MouseDownPosition.Y < e.Location.Y ? _MouseDownPosition.Y : e.Location.Y;
                    f.Width = (_MouseDownPosition.X < e.Location.X) ? (e.Location.X - _MouseDownPosition.X) : (_MouseDownPosition.X - e.Location.X);
                    f.Height = (_MouseDownPosition.Y < e.Location.Y) ? (e.Location.Y - _MouseDownPosition.Y) : (_MouseDownPosition.Y - e.Location.Y);
                    // The outline item gives a border drawn with the pen; any other choice fills
                    // with the brush.
                    if (DrawStyle.Text == "轮廓")
                    {
                        g.DrawRectangle(mypen, f);
                    }
                    else
                    {
                        g.FillRectangle(mybrush, f);
                    }
                    break;
                case DrawType.Ecllipse:
                    Rectangle r = new Rectangle();
                    // Same normalisation as the rectangle case; the ellipse is fitted inside these
                    // bounds.
                    r.X = _MouseDownPosition.X < e.Location.X ? _MouseDownPosition.X : e.Location.X;
                    r.Y = _MouseDownPosition.Y < e.Location.Y ? _MouseDownPosition.Y : e.Location.Y;
                    r.Width = (_MouseDownPosition.X < e.Location.X) ? (e.Location.X - _MouseDownPosition.X) : (_MouseDownPosition.X - e.Location.X);
                    r.Height = (_MouseDownPosition.Y < e.Location.Y) ? (e.Location.Y - _MouseDownPosition.Y) : (_MouseDownPosition.Y - e.Location.Y);
                    if (DrawStyle.Text == "轮廓")
                    {
                        g.DrawEllipse(mypen, r);
                    }
                    else
                    {
                        g.FillEllipse(mybrush, r);
                    }
                    break;
                case DrawType.Text:
                    // The string is drawn at the previous point before the start moves on. Because
                    // the image was restored above, it trails the mouse by one event.
                    g.DrawString(ShowText.Text, _font, mybrush, _MouseDownPosition);
                    _MouseDownPosition = e.Location;
                    break;
                case DrawType.Erase:
                    // The eraser copies a penWidth square from the first snapshot onto the same
                    // spot, putting back that area as it was at the earliest saved press.
                    if (UndoList.Count > 0)
                    {
                        Image fromimage = UndoList[0];
                        // The square has its top-left corner at the previous point and is penWidth
                        // wide. For example, width 10 at (30,40) copies the source rect
                        // (30,40,10,10).
                        Rectangle fromrect = new Rectangle(_MouseDownPosition, new Size(penWidth, penWidth));
                        Bitmap imagescreen = new Bitmap(fromrect.Width, fromrect.Height);
                        Graphics screeng = Graphics.FromImage(imagescreen);
                        // DrawImage with a source rectangle in pixels copies that area into the
                        // small bitmap at (0,0).
                        screeng.DrawImage(fromimage, 0, 0, fromrect, GraphicsUnit.Pixel);
                        screeng.Dispose();

                        g.DrawImage(imagescreen, _MouseDownPosition);
                        imagescreen.Dispose();
                        _MouseDownPosition = e.Location;
                    }
                    
                    break;
            }
            // The Graphics, pen and brush are made on each move and freed here; Refresh repaints
            // the picture at once.
            g.Dispose();
            mypen.Dispose();
            mybrush.Dispose();
            EditPicture.Refresh();
        }

        /// <summary>
        /// Each width menu item writes its number into the dropdown's text, which
        /// EditPicture_MouseMove parses as the pen width.
        /// </summary>
        private void PenWidth_Click(object sender, EventArgs e)
        {
            PenWidth.Text = (sender as ToolStripItem).Text;
        }

        private void EditPicture_MouseUp(object sender, MouseEventArgs e)
        {
            // Setting the sentinel ends the stroke, so later moves draw nothing until the next
            // press.
            _MouseDownPosition = new Point(int.MinValue, int.MinValue);
        }

        /// <summary>
        /// Shows a clone of the newest snapshot, then removes that snapshot from the list. When the
        /// list is empty the button is disabled, so it cannot index an empty list.
        /// </summary>
        private void UndoButton_Click(object sender, EventArgs e)
        {
            Image tmp = UndoList[UndoList.Count - 1];
            EditPicture.Image = tmp.Clone() as Image;
            EditPicture.Refresh();
            UndoList.Remove(tmp);  //弹掉

            if (UndoList.Count == 0)
            {
                UndoButton.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing set, then hands
        /// off to the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton DotButton;
        private System.Windows.Forms.ToolStripButton LineButton;
        private System.Windows.Forms.ToolStripButton UndoButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox EditPicture;
        private System.Windows.Forms.ToolStripButton EcllipseButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripComboBox DrawStyle;
        private System.Windows.Forms.ToolStripButton TextFontStyle;
        private System.Windows.Forms.FontDialog fontDialog1;
        /// <summary>
        /// Its Text holds the current pen width as a number string.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton PenWidth;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8;
        private System.Windows.Forms.ToolStripButton RectagleButton;
        private System.Windows.Forms.ToolStripButton EraseButton;
        private System.Windows.Forms.ToolStripButton TextButton;
        private System.Windows.Forms.ToolStripTextBox ShowText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton ColorButton;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripLabel toolStripLabel2;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripButton PipetteButton;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DotButton = new System.Windows.Forms.ToolStripButton();
            this.LineButton = new System.Windows.Forms.ToolStripButton();
            this.RectagleButton = new System.Windows.Forms.ToolStripButton();
            this.EcllipseButton = new System.Windows.Forms.ToolStripButton();
            this.TextButton = new System.Windows.Forms.ToolStripButton();
            this.ShowText = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.EraseButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.PenWidth = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.DrawStyle = new System.Windows.Forms.ToolStripComboBox();
            this.ColorButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TextFontStyle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.UndoButton = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EditPicture = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.PipetteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DotButton,
            this.LineButton,
            this.RectagleButton,
            this.EcllipseButton,
            this.TextButton,
            this.ShowText,
            this.toolStripSeparator6,
            this.PipetteButton,
            this.EraseButton,
            this.toolStripSeparator3,
            this.PenWidth,
            this.toolStripLabel2,
            this.DrawStyle,
            this.ColorButton,
            this.toolStripSeparator4,
            this.TextFontStyle,
            this.toolStripSeparator2,
            this.UndoButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(599, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // DotButton
            // 
            this.DotButton.Checked = true;
            this.DotButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DotButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DotButton.Image = Properties.Resources.Pen;
            this.DotButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DotButton.Name = "DotButton";
            this.DotButton.Size = new System.Drawing.Size(23, 22);
            this.DotButton.Text = "画点";
            this.DotButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // LineButton
            // 
            this.LineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LineButton.Image = Properties.Resources.Line;
            this.LineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LineButton.Name = "LineButton";
            this.LineButton.Size = new System.Drawing.Size(23, 22);
            this.LineButton.Text = "画线";
            this.LineButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // RectagleButton
            // 
            this.RectagleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RectagleButton.Image = Properties.Resources.Rectagle;
            this.RectagleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RectagleButton.Name = "RectagleButton";
            this.RectagleButton.Size = new System.Drawing.Size(23, 22);
            this.RectagleButton.Text = "画矩形";
            this.RectagleButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // EcllipseButton
            // 
            this.EcllipseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EcllipseButton.Image = Properties.Resources.Ellipse;
            this.EcllipseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EcllipseButton.Name = "EcllipseButton";
            this.EcllipseButton.Size = new System.Drawing.Size(23, 22);
            this.EcllipseButton.Text = "画椭圆";
            this.EcllipseButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // TextButton
            // 
            this.TextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TextButton.Image = Properties.Resources.Text;
            this.TextButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TextButton.Name = "TextButton";
            this.TextButton.Size = new System.Drawing.Size(23, 22);
            this.TextButton.Text = "画文字";
            this.TextButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // ShowText
            // 
            this.ShowText.BackColor = System.Drawing.Color.White;
            this.ShowText.ForeColor = System.Drawing.Color.Black;
            this.ShowText.Name = "ShowText";
            this.ShowText.Size = new System.Drawing.Size(200, 25);
            this.ShowText.TextBox.MinimumSize = new System.Drawing.Size(200, 0);     //Mono按首选宽度0排列，不设最小宽度就看不到
            this.ShowText.ToolTipText = "要写的文本";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // EraseButton
            // 
            this.EraseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EraseButton.Image = Properties.Resources.Erase;
            this.EraseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EraseButton.Name = "EraseButton";
            this.EraseButton.Size = new System.Drawing.Size(23, 22);
            this.EraseButton.Text = "toolStripButton1";
            this.EraseButton.ToolTipText = "橡皮擦";
            this.EraseButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // PenWidth
            // 
            this.PenWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PenWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem,
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem2,
            this.ToolStripMenuItem3,
            this.ToolStripMenuItem4,
            this.ToolStripMenuItem5,
            this.ToolStripMenuItem6,
            this.ToolStripMenuItem7,
            this.ToolStripMenuItem8,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem14,
            this.toolStripMenuItem16,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22,
            this.toolStripMenuItem13});
            this.PenWidth.ForeColor = System.Drawing.Color.Black;
            this.PenWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PenWidth.Name = "PenWidth";
            this.PenWidth.Size = new System.Drawing.Size(24, 22);
            this.PenWidth.Text = "1";
            this.PenWidth.ToolTipText = "画线的宽度";
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem.Text = "1";
            this.ToolStripMenuItem.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem1.Text = "2";
            this.ToolStripMenuItem1.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem2.Text = "3";
            this.ToolStripMenuItem2.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem3.Text = "4";
            this.ToolStripMenuItem3.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem4.Text = "5";
            this.ToolStripMenuItem4.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem5.Text = "6";
            this.ToolStripMenuItem5.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem6
            // 
            this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            this.ToolStripMenuItem6.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem6.Text = "7";
            this.ToolStripMenuItem6.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem7
            // 
            this.ToolStripMenuItem7.Name = "ToolStripMenuItem7";
            this.ToolStripMenuItem7.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem7.Text = "8";
            this.ToolStripMenuItem7.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // ToolStripMenuItem8
            // 
            this.ToolStripMenuItem8.Name = "ToolStripMenuItem8";
            this.ToolStripMenuItem8.Size = new System.Drawing.Size(82, 22);
            this.ToolStripMenuItem8.Text = "9";
            this.ToolStripMenuItem8.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem10.Text = "10";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem11.Text = "12";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem12.Text = "15";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem14.Text = "20";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem16.Text = "30";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem18.Text = "40";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem19.Text = "50";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem20.Text = "60";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem21.Text = "70";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem22.Text = "80";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItem13.Text = "90";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.PenWidth_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "像素";
            // 
            // DrawStyle
            // 
            this.DrawStyle.AutoSize = false;
            this.DrawStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DrawStyle.DropDownWidth = 50;
            this.DrawStyle.ForeColor = System.Drawing.Color.Black;
            this.DrawStyle.Items.AddRange(new object[] {
            "轮廓",
            "实心"});
            this.DrawStyle.Name = "DrawStyle";
            this.DrawStyle.Size = new System.Drawing.Size(50, 20);
            this.DrawStyle.ToolTipText = "图形的边框样子";
            // 
            // ColorButton
            // 
            this.ColorButton.AutoSize = false;
            this.ColorButton.BackColor = System.Drawing.Color.Red;
            this.ColorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ColorButton.Image = Properties.Resources.BrushControl;
            this.ColorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ColorButton.Name = "ColorButton";
            this.ColorButton.Size = new System.Drawing.Size(23, 22);
            this.ColorButton.Text = "  ";
            this.ColorButton.ToolTipText = "颜色选择";
            this.ColorButton.Click += new System.EventHandler(this.Color_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TextFontStyle
            // 
            this.TextFontStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TextFontStyle.ForeColor = System.Drawing.Color.Black;
            this.TextFontStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TextFontStyle.Name = "TextFontStyle";
            this.TextFontStyle.Size = new System.Drawing.Size(57, 22);
            this.TextFontStyle.Text = "字体设置";
            this.TextFontStyle.Click += new System.EventHandler(this.TextFontStyle_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // UndoButton
            // 
            this.UndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndoButton.Enabled = false;
            this.UndoButton.Image = Properties.Resources.Undo;
            this.UndoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UndoButton.Name = "UndoButton";
            this.UndoButton.Size = new System.Drawing.Size(23, 22);
            this.UndoButton.Text = "toolStripButton5";
            this.UndoButton.ToolTipText = "撤销";
            this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.EditPicture);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(599, 429);
            this.panel1.TabIndex = 1;
            // 
            // EditPicture
            // 
            this.EditPicture.ErrorImage = null;
            this.EditPicture.InitialImage = null;
            this.EditPicture.Location = new System.Drawing.Point(0, 0);
            this.EditPicture.Name = "EditPicture";
            this.EditPicture.Size = new System.Drawing.Size(0, 0);
            this.EditPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.EditPicture.TabIndex = 3;
            this.EditPicture.TabStop = false;
            this.EditPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EditPicture_MouseMove);
            this.EditPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EditPicture_MouseDown);
            this.EditPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EditPicture_MouseUp);
            // 
            // PipetteButton
            // 
            this.PipetteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PipetteButton.Image = Properties.Resources.pipette;
            this.PipetteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PipetteButton.Name = "PipetteButton";
            this.PipetteButton.Size = new System.Drawing.Size(23, 22);
            this.PipetteButton.Text = "toolStripButton1";
            this.PipetteButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // myBrushControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "myBrushControl";
            this.Size = new System.Drawing.Size(599, 454);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
   }
}
