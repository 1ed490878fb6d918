/*
 * Draws a rounded, skinnable button with text and an optional image, painting everything itself in
 * OnPaint. Mouse handlers only choose which fill bitmap (normal, over or down) sits in
 * myMouseImage and then invalidate. OnPaint stretches that fill over the inner area, draws the
 * eight border pieces from the resources around it, and places Image and Text according to
 * MyTextImageRelation and MyTextImageSpace. Text, ForeColor and Font are re-exposed to the
 * designer, while the size-mode, border and background properties are hidden from it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System;
using CustomControl.Properties;

namespace CustomControl
{
    //继续圆角按钮，有文字显示并可以设置图片与文字的相对位置
    public class MyRectButton : PictureBox
    {
        /// <summary>
        /// Pixel gap used only by the four stacked or side-by-side layouts; Overlay and the
        /// no-image path ignore it. It defaults to 0, so image and text touch.
        /// </summary>
        private int myTextImageSpace;                                   //文字和图像之间的间距

        private TextImageRelation myTextImageRelation = TextImageRelation.ImageAboveText;

        /// <summary>
        /// Starts as bNormal so that the first paint, before any mouse event, already has a fill.
        /// </summary>
        private Image myMouseImage = Resources.bNormal;                 //背景填充图片

        //构造函数，定义事件处理器
        public MyRectButton()
        {
            MouseEnter += new System.EventHandler(myMouseEnter);
            MouseLeave += new System.EventHandler(myMouseLeave);
            MouseDown += new System.Windows.Forms.MouseEventHandler(myMouseDown);
            MouseUp += new System.Windows.Forms.MouseEventHandler(myMouseUp);

            //背景色设为透明
            this.BackColor = Color.Transparent;
        }

        //自定义控件显示结果
        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;

            //如果定义了背景填充图，那么使用图像拉伸的方法来填充控件为空的部分
            if (myMouseImage != null)
            {
                // The fill is inset by the left border width and top border height and shrunk by
                // both borders on each axis, so the border pieces frame it. With 4 px border
                // pieces on a 100x40 control, it lands at (4,4) with size 92x32. It is drawn
                // before the interpolation settings below, so it scales with the Graphics
                // defaults.
                g.DrawImage(myMouseImage, Resources.bLeft.Width, Resources.bTop.Height, this.Width - Resources.bLeft.Width - Resources.bRight.Width, this.Height - Resources.bTop.Height - Resources.bBottom.Height);

            }

            //按边框的缩放方式设定图像缩放方式
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            // Nearest-neighbour sampling with a half-pixel offset stretches the edge pieces
            // without blending neighbouring pixels, keeping hard edges where they meet the
            // corners.
            g.PixelOffsetMode = PixelOffsetMode.Half;

            //设定按钮边框
            g.DrawImage(Resources.bLeftTop, 0, 0, Resources.bLeftTop.Width, Resources.bLeftTop.Height);
            // Edge pieces are stretched along their length to fill the span between two corners:
            // control width or height minus both corner sizes.
            g.DrawImage(Resources.bTop, Resources.bLeftTop.Width, 0, this.Width - Resources.bLeftTop.Width - Resources.bRightTop.Width, Resources.bTop.Height);
            g.DrawImage(Resources.bRightTop, this.Width - Resources.bRightTop.Width, 0, Resources.bRightTop.Width, Resources.bRightTop.Height);
            g.DrawImage(Resources.bLeft, 0, Resources.bLeftTop.Height, Resources.bLeft.Width, this.Height - Resources.bLeftTop.Height - Resources.bLeftBottom.Height);
            g.DrawImage(Resources.bRight, this.Width - Resources.bRight.Width, Resources.bRightTop.Height, Resources.bRight.Width, this.Height - Resources.bRightTop.Height - Resources.bRigthBottom.Height);
            // Corners are drawn at natural size and anchored to the control's edges, so they never
            // scale when the control is resized.
            g.DrawImage(Resources.bLeftBottom, 0, this.Height - Resources.bLeftBottom.Height, Resources.bLeftBottom.Width, Resources.bLeftBottom.Height);
            g.DrawImage(Resources.bBottom, Resources.bLeftBottom.Width, this.Height - Resources.bBottom.Height, this.Width - Resources.bLeftBottom.Width - Resources.bRigthBottom.Width, Resources.bBottom.Height);
            g.DrawImage(Resources.bRigthBottom, this.Width - Resources.bRigthBottom.Width, this.Height - Resources.bRigthBottom.Height, Resources.bRigthBottom.Width, Resources.bRigthBottom.Height);

            //定义文字的字体和颜色
            Brush brush = new SolidBrush(this.ForeColor);

            //在控件中对文字和图像进行定位
            Point textPoint = new Point();
            // A relation outside the five cases below leaves both origins at (0,0).
            Point imagePoint = new Point();

            //获取控件的绘制面并使用控件的显示文字获取文字的尺寸
            Graphics nowGraphics = this.CreateGraphics();
            // Measures with a separate Graphics from CreateGraphics, disposed right away. The
            // float size is truncated by the (int) casts below.
            SizeF textSize = nowGraphics.MeasureString(this.Text, this.Font);
            nowGraphics.Dispose();

            //如果控件的Image属性不为空，即添加了图像，则根据所有可能的布局方式计算文字位置点和图像位置点
            if (this.Image != null)
            {
                // Each stacked case centres the whole image + gap + text block along one axis and
                // centres each item alone on the other. Integer division truncates, and when
                // content is larger than the control an origin goes negative and the content is
                // clipped.
                switch (myTextImageRelation)
                {
                    case TextImageRelation.Overlay:
                        {
                            // Both items are centred on the same point; text is drawn after the
                            // image, so it lies on top.
                            imagePoint.X = (this.Width - this.Image.Width) / 2;
                            imagePoint.Y = (this.Height - this.Image.Height) / 2;
                            textPoint.X = (this.Width - (int)textSize.Width) / 2;
                            textPoint.Y = (this.Height - (int)textSize.Height) / 2;
                        }
                        break;
                    case TextImageRelation.ImageAboveText:
                        {
                            imagePoint.X = (this.Width - this.Image.Width) / 2;
                            // With Height 60, image height 24, gap 4 and text height 16, the block
                            // is 44 tall: the image Y is (60-44)/2 = 8 and the text Y is 8+24+4 =
                            // 36.
                            imagePoint.Y = (this.Height - (this.Image.Height + this.myTextImageSpace + (int)textSize.Height)) / 2;
                            textPoint.X = (this.Width - (int)textSize.Width) / 2;
                            textPoint.Y = imagePoint.Y + this.Image.Height + this.myTextImageSpace;
                        }
                        break;
                    case TextImageRelation.ImageBeforeText:
                        {
                            // Same centring as the vertical stack, done along X with widths, with
                            // the image first.
                            imagePoint.X = (this.Width - (this.Image.Width + this.myTextImageSpace + (int)textSize.Width)) / 2;
                            imagePoint.Y = (this.Height - this.Image.Height) / 2;
                            textPoint.X = imagePoint.X + this.Image.Width + this.myTextImageSpace;
                            textPoint.Y = (this.Height - (int)textSize.Height) / 2;
                        }
                        break;
                    case TextImageRelation.TextAboveImage:
                        {
                            imagePoint.X = (this.Width - this.Image.Width) / 2;
                            textPoint.X = (this.Width - (int)textSize.Width) / 2;
                            // Mirror of ImageAboveText: the text takes the block's top and the
                            // image follows after the gap.
                            textPoint.Y = (this.Height - ((int)textSize.Height + this.myTextImageSpace + this.Image.Height)) / 2;
                            imagePoint.Y = textPoint.Y + (int)textSize.Height + this.myTextImageSpace;
                        }
                        break;
                    case TextImageRelation.TextBeforeImage:
                        {
                            imagePoint.Y = (this.Height - this.Image.Height) / 2;
                            // Mirror of ImageBeforeText: the text starts the block and the image
                            // follows after the gap.
                            textPoint.X = (this.Width - ((int)textSize.Width + this.myTextImageSpace + this.Image.Width)) / 2;
                            imagePoint.X = textPoint.X + (int)textSize.Width + this.myTextImageSpace;
                            textPoint.Y = (this.Height - (int)textSize.Height) / 2;
                        }
                        break;
                }
                //绘制图像
                g.DrawImage(this.Image, imagePoint.X, imagePoint.Y, this.Image.Width, this.Image.Height);

            }
            else
            {
                //如果控件的Image属性为空，即未添加图像，则只需把显示文字居中即可
                textPoint.X = (this.Width - (int)textSize.Width) / 2;
                // With no image, the text alone is centred on both axes and the gap plays no part.
                textPoint.Y = (this.Height - (int)textSize.Height) / 2;
            }

            //绘制文字
            g.DrawString(this.Text, this.Font, brush, textPoint.X, textPoint.Y);
            // Only the brush made here is disposed; pe.Graphics belongs to the paint event.
            brush.Dispose();
        }

        //响应鼠标进入事件
        private void myMouseEnter(object sender, System.EventArgs e)
        {
            // Only the fill changes between states; borders, image and text are redrawn unchanged.
            myMouseImage = Resources.bOver;
            this.Invalidate();
        }

        //响应鼠标离开事件
        private void myMouseLeave(object sender, System.EventArgs e)
        {
            myMouseImage = Resources.bNormal;
            this.Invalidate();
        }

        //响应鼠标单击事件
        private void myMouseDown(object sender, MouseEventArgs e)
        {
            myMouseImage = Resources.bDown;
            this.Invalidate();
        }

        private void myMouseUp(object sender, MouseEventArgs e)
        {
            // Release inside the client area returns to the hover fill, and a drag-off release
            // returns to normal, so the pressed fill never outlasts the button.
            if (((Control)sender).ClientRectangle.Contains(((Control)sender).PointToClient(Control.MousePosition)))
            {
                myMouseImage = Resources.bOver;
            }
            else
            {
                myMouseImage = Resources.bNormal;
            }
            this.Invalidate();
        }

        //为了控制文字的属性开放的属性设置
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Read on every paint to build the text brush.
        /// </summary>
        [Browsable(true)]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
            }
        }

        [Browsable(true)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
            }
        }

        //设置文字和图片的相对位置
        public TextImageRelation MyTextImageRelation
        {
            get
            {
                return myTextImageRelation;
            }
            set
            {
                // Only stores the value; the new layout appears on the next repaint.
                myTextImageRelation = value;
            }
        }

        //设置文字和图片之间的间距
        public int MyTextImageSpace
        {
            get
            {
                return myTextImageSpace;
            }
            set
            {
                // A negative value pulls image and text together until they overlap; like the
                // relation, it takes effect on the next repaint.
                myTextImageSpace = value;
            }
        }

        //去掉下面属性的默认设置图片
        [Browsable(false)]
        public new PictureBoxSizeMode SizeMode
        {
            get
            {
                return base.SizeMode;
            }
            set
            {
                base.SizeMode = value;
            }
        }

        [Browsable(false)]
        public new BorderStyle BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }

        /// <summary>
        /// Hidden because the constructor already fixes it to transparent so the rounded corners
        /// show the parent.
        /// </summary>
        [Browsable(false)]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        [Browsable(false)]
        public new Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }


        [Browsable(false)]
        public new ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }
    }
}
