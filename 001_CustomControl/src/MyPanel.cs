using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CustomControl.Properties;

namespace CustomControl
{
    //带皮肤边框的面板，边框图片按形状选择，边框宽度与Padding一致
    public class MyPanel : Panel
    {
        /// <summary>
        /// Rectangle uses the p*1 border pieces and RoundRectangle the p*2 pieces.
        /// </summary>
        public enum MyPanelShapeType
        {
            Rectangle,
            RoundRectangle
        }

        private int borderWidth = 4;                                    //边框宽度
        private MyPanelShapeType myShapeType = MyPanelShapeType.Rectangle;   //边框形状

        //边框宽度，边角按此尺寸绘制，四边按此厚度拉伸
        public int BorderWidth
        {
            get { return borderWidth; }
            set
            {
                borderWidth = value;
                // Repaint at once so the new thickness shows without waiting for another
                // invalidation.
                this.Invalidate();
            }
        }

        //边框形状
        public MyPanelShapeType MyShapeType
        {
            get { return myShapeType; }
            set
            {
                myShapeType = value;
                this.Invalidate();
            }
        }

        //绘制边框
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The border is drawn after the base painting and any Paint handlers, so it always
            // sits on top.
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            //与MyRectButton相同，边框图片不做模糊插值
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            // With nearest-neighbour scaling, the half-pixel offset stops the stretched edge
            // strips from losing or smearing their outer pixel row.
            g.PixelOffsetMode = PixelOffsetMode.Half;

            bool round = (myShapeType == MyPanelShapeType.RoundRectangle);
            int w = borderWidth;
            //四角按原尺寸放在边框宽度的方块里，四边拉伸到控件尺寸减去两角
            g.DrawImage(round ? Resources.pLeftTop2 : Resources.pLeftTop1, 0, 0, w, w);
            // Example: Width 300 and BorderWidth 4 give a top strip from x=4 that is 292 pixels
            // wide.
            g.DrawImage(round ? Resources.pTop2 : Resources.pTop1, w, 0, this.Width - 2 * w, w);
            g.DrawImage(round ? Resources.pRightTop2 : Resources.pRightTop1, this.Width - w, 0, w, w);
            g.DrawImage(round ? Resources.pLeft2 : Resources.pLeft1, 0, w, w, this.Height - 2 * w);
            g.DrawImage(round ? Resources.pRight2 : Resources.pRight1, this.Width - w, w, w, this.Height - 2 * w);
            g.DrawImage(round ? Resources.pLeftBottom2 : Resources.pLeftBottom1, 0, this.Height - w, w, w);
            g.DrawImage(round ? Resources.pBottom2 : Resources.pBottom1, w, this.Height - w, this.Width - 2 * w, w);
            g.DrawImage(round ? Resources.pRigthBottom2 : Resources.pRigthBottom1, this.Width - w, this.Height - w, w, w);
        }
    }
}
