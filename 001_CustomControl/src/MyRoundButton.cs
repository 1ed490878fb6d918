/*
 * Round image button with two bitmap sets: the 64 set for Big and the 32 set for any other size.
 * Every mouse handler and the MySizeType setter re-read mySizeType and write base.BackgroundImage
 * directly. The handlers then invalidate, while the setter only stores and shows the normal image.
 * The constructor fixes a transparent, centred, borderless background, and the shadowed properties
 * are hidden from the designer.
 */
namespace CustomControl
{
    using CustomControl.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MyRoundButton : PictureBox
    {
        /// <summary>
        /// Defaults to Small. No image is set until MySizeType is assigned, so until then the
        /// button shows no picture until the mouse enters.
        /// </summary>
        private MyRoundButtonSizeType mySizeType;

        public MyRoundButton()
        {
            this.MouseEnter += new EventHandler(this.myMouseEnter);
            this.MouseLeave += new EventHandler(this.myMouseLeave);
            this.MouseDown += new MouseEventHandler(this.myMouseDown);
            this.MouseUp += new MouseEventHandler(this.myMouseUp);
            // Writes the base property directly, with the same effect as the hidden BackColor
            // wrapper.
            base.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.BorderStyle = BorderStyle.None;
        }

        private void myMouseDown(object sender, MouseEventArgs e)
        {
            // Any value other than Big uses the 32 images, here and in every handler below.
            if (this.mySizeType == MyRoundButtonSizeType.Big)
            {
                base.BackgroundImage = Resources.RoundDown64;
            }
            else
            {
                base.BackgroundImage = Resources.RoundDown32;
            }
            // Forces a repaint so the pressed image appears while the button is held.
            this.Invalidate();
        }

        private void myMouseEnter(object sender, EventArgs e)
        {
            if (this.mySizeType == MyRoundButtonSizeType.Big)
            {
                base.BackgroundImage = Resources.RoundOver64;
            }
            else
            {
                base.BackgroundImage = Resources.RoundOver32;
            }
            this.Invalidate();
        }

        private void myMouseLeave(object sender, EventArgs e)
        {
            if (this.mySizeType == MyRoundButtonSizeType.Big)
            {
                base.BackgroundImage = Resources.RoundNormal64;
            }
            else
            {
                base.BackgroundImage = Resources.RoundNormal32;
            }
            this.Invalidate();
        }

        private void myMouseUp(object sender, MouseEventArgs e)
        {
            // Release inside keeps the hover image of the current size; a drag-off release returns
            // to the normal one.
            if (((Control) sender).ClientRectangle.Contains(((Control) sender).PointToClient(Control.MousePosition)))
            {
                if (this.mySizeType == MyRoundButtonSizeType.Big)
                {
                    base.BackgroundImage = Resources.RoundOver64;
                }
                else
                {
                    base.BackgroundImage = Resources.RoundOver32;
                }
            }
            else if (this.mySizeType == MyRoundButtonSizeType.Big)
            {
                base.BackgroundImage = Resources.RoundNormal64;
            }
            else
            {
                base.BackgroundImage = Resources.RoundNormal32;
            }
            this.Invalidate();
        }

        [Browsable(false)]
        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set
            {
                base.BorderStyle = value;
            }
        }

        [Browsable(false)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
            }
        }

        [Browsable(false)]
        public new Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set
            {
                base.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Assigning any value, even the default Small, gives the button its first picture, since
        /// the setter always writes the normal image for the chosen size.
        /// </summary>
        public MyRoundButtonSizeType MySizeType
        {
            get
            {
                return this.mySizeType;
            }
            set
            {
                this.mySizeType = value;
                if (this.mySizeType == MyRoundButtonSizeType.Big)
                {
                    base.BackgroundImage = Resources.RoundNormal64;
                }
                else
                {
                    base.BackgroundImage = Resources.RoundNormal32;
                }
            }
        }

        /// <summary>
        /// Normal is a distinct value but follows the same 32 path as Small in every handler and in
        /// the setter.
        /// </summary>
        public enum MyRoundButtonSizeType
        {
            Small,
            Big,
            Normal
        }
    }
}
