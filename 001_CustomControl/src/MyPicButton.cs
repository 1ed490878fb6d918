/*
 * Turns a PictureBox into a three-state image button. It swaps its BackgroundImage between
 * caller-supplied normal, hover and pressed images as the mouse enters, leaves, presses and
 * releases, and invalidates after each swap. Of the three images, only setting MyMouseNormalImage
 * shows a picture at once; the hover and pressed images wait in fields until a mouse event selects
 * them. The constructor fixes a transparent, borderless, centred background, and the shadowed
 * background and border properties are kept out of the property grid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace CustomControl
{
    public class MyPicButton : PictureBox
    {
        /// <summary>
        /// Image shown at rest; MouseLeave brings it back, and so does a release outside the
        /// control.
        /// </summary>
        private Image myMouseNormalImage;

        private Image myMouseEnterImage;
        /// <summary>
        /// Read only by the event handlers; if it is still null when one of them picks it, the
        /// control shows no background in that state.
        /// </summary>
        private Image myMouseDownImage;

        public Image MyMouseDownImage
        {
            get { return myMouseDownImage; }
            set { myMouseDownImage = value; }
        }

        public Image MyMouseNormalImage
        {
            get { return myMouseNormalImage; }
            set
            {
                myMouseNormalImage = value;
                // Pushes the image to the display at once, so the button is visible before any
                // mouse event; the hover and pressed setters only store.
                this.BackgroundImage = value;
            }
        }

        public Image MyMouseEnterImage
        {
            get { return myMouseEnterImage; }
            set { myMouseEnterImage = value; }
        }

        public MyPicButton()
        {
            MouseEnter += new System.EventHandler(myMouseEnter);
            MouseLeave += new System.EventHandler(myMouseLeave);
            MouseDown += new System.Windows.Forms.MouseEventHandler(myMouseDown);
            MouseUp += new System.Windows.Forms.MouseEventHandler(myMouseUp);

            //背景色设为透明
            BackColor = Color.Transparent;
            BackgroundImageLayout = ImageLayout.Center;
            this.BorderStyle = BorderStyle.None;
        }

        private void myMouseEnter(object sender, System.EventArgs e)
        {
            this.BackgroundImage = myMouseEnterImage;
            this.Invalidate();
        }

        private void myMouseLeave(object sender, System.EventArgs e)
        {
            this.BackgroundImage = myMouseNormalImage;
            this.Invalidate();
        }

        private void myMouseDown(object sender, MouseEventArgs e)
        {
            this.BackgroundImage = myMouseDownImage;
            this.Invalidate();
        }

        private void myMouseUp(object sender, MouseEventArgs e)
        {
            // With no parent, the handler returns before any swap, so the pressed image stays.
            if (((Control)sender).Parent == null) return;

            // Converts the screen cursor position to client coordinates to tell a release inside
            // from a drag-off. For example, a release at client (120, 10) on a 100-wide control
            // falls outside, so the normal image returns.
            if (((Control)sender).ClientRectangle.Contains(((Control)sender).PointToClient(Control.MousePosition)))
            {
                this.BackgroundImage = myMouseEnterImage;
            }
            else
            {
                this.BackgroundImage = myMouseNormalImage;
            }

            this.Invalidate();
        }

        /// <summary>
        /// Declaring these with new plus Browsable(false) hides them from the designer, while code
        /// can still set them.
        /// </summary>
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
