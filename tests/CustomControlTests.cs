/*
 * Tests the CustomControl forms and buttons by painting them into bitmaps with DrawToBitmap and
 * reading pixel colours, and by calling their private mouse handlers through TestUtil.Call.
 * Colours are compared as 0xRRGGBB integers with the alpha masked off. Drive runs one fixed mouse
 * sequence on a button hosted in a shown form and records the colour of the picture it shows after
 * each step. States holds the expected colours for that sequence and is shared by MyPicButton,
 * MyRoundButton and MyRectButton. MyPanel is checked at the pixels on either side of its border.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CustomControl;
using Xunit;

/// <summary>
/// CustomControl控件库：皮肤窗体、三种按钮的状态图片和面板边框。
/// </summary>
public class CustomControlTests
{
    //占位图片的颜色：普通、鼠标经过、按下
    const int Normal = 0x5E5C7A, Over = 0x4A6A9A, Down = 0x34446A;

    static int Rgb(Bitmap b, int x, int y)
    {
        // Masking with 0xFFFFFF drops the alpha byte, so opaque colours compare as plain RGB
        // values.
        return b.GetPixel(x, y).ToArgb() & 0xFFFFFF;
    }

    //图片中心的颜色
    static int Rgb(Image img)
    {
        // The cast requires the image to be a Bitmap; the centre pixel stands for a flat
        // placeholder picture.
        return Rgb((Bitmap)img, img.Width / 2, img.Height / 2);
    }

    static Bitmap Paint(Control c)
    {
        Bitmap b = new Bitmap(c.Width, c.Height);
        // Renders the control's current appearance into a bitmap of the same size so that single
        // pixels can be checked.
        c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
        return b;
    }

    [Fact]
    public void FormCaptionMaxButtonFlagsBandsRegionAndDrag()
    {
        using (MyForm f = new MyForm())
        {
            f.FormCaption = "示例";
            Assert.Equal("示例", TestUtil.Get<Label>(f, "Titlelabel").Text);
            Assert.Equal("示例", f.Text);

            //未显示的窗体直接保存窗口状态（Xvfb下没有窗口管理器来最大化）
            MyPicButton max = TestUtil.Get<MyPicButton>(f, "MaxButton");
            TestUtil.Call(f, "MaxButton_Click", max, EventArgs.Empty);
            Assert.Equal(FormWindowState.Maximized, f.WindowState);
            TestUtil.Call(f, "MaxButton_Click", max, EventArgs.Empty);
            Assert.Equal(FormWindowState.Normal, f.WindowState);

            f.StartPosition = FormStartPosition.Manual;
            f.Location = new Point(0, 0);
            f.Show();
            // Lets the form finish showing before the button switches and painting are tested.
            Application.DoEvents();
            //按钮开关在下一次绘制时生效
            f.ShowMaxFormButton = false;
            Assert.True(max.Visible);
            f.Refresh();
            Assert.False(max.Visible);
            Assert.True(TestUtil.Get<MyPicButton>(f, "CloseButton").Visible);
            f.ShowMaxFormButton = true;
            f.Refresh();
            Assert.True(max.Visible);

            //顶部和底部按钮区，高度都为0时不绘制
            Bitmap b = Paint(f);
            // With button areas, both y = 40 near the top and the row 10 pixels above the bottom
            // are painted 0xDAD8E3. With both heights at 0, the same point shows 0xE0E0E0.
            Assert.Equal(0xDAD8E3, Rgb(b, 10, 40));
            Assert.Equal(0xDAD8E3, Rgb(b, 10, f.Height - 10));
            f.TopButtonHeight = 0;
            f.BottonButtonHeight = 0;
            Assert.Equal(0xE0E0E0, Rgb(Paint(f), 10, 40));

            //改变大小时重建圆角区域
            f.Size = new Size(400, 300);
            // At 400x300, the corner (0,0) is cut off and the middle of the right edge (399,150)
            // is inside. At 500x400, (450,350) is inside and the new corner (499,399) is cut, so
            // the region follows the new size.
            Assert.False(f.Region.IsVisible(0, 0));
            Assert.True(f.Region.IsVisible(399, 150));
            f.Size = new Size(500, 400);
            Assert.True(f.Region.IsVisible(450, 350));
            Assert.False(f.Region.IsVisible(499, 399));

            //拖动标题栏移动窗体，CanMove为false时不动
            Control title = TestUtil.Get<Panel>(f, "TitlePanel");
            // The mouse goes down at (10,5) inside the title. Moving the cursor to (300,200) then
            // puts the form at the cursor minus that offset, (290,195).
            TestUtil.Call(f, "TitlePanel_MouseDown", title, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Cursor.Position = new Point(300, 200);
            TestUtil.Call(f, "TitlePanel_MouseMove", title, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            Assert.Equal(new Point(290, 195), f.Location);
            f.CanMove = false;
            Cursor.Position = new Point(400, 300);
            // With CanMove false, a further drag leaves the location unchanged.
            TestUtil.Call(f, "TitlePanel_MouseMove", title, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            Assert.Equal(new Point(290, 195), f.Location);
        }
    }

    [Fact]
    public void HelpAndAboutMenuItemsRaiseTheirEvents()
    {
        using (MyForm f = new MyForm())
        {
            ToolStripMenuItem help = TestUtil.Get<ToolStripMenuItem>(f, "HelpMenuItem");
            ToolStripMenuItem about = TestUtil.Get<ToolStripMenuItem>(f, "AboutMenuItem");
            //没有订阅时什么也不做
            help.PerformClick();
            List<object> seen = new List<object>();
            f.OnHelpMenuItemClick += s => seen.Add("help");
            // The About handler records its argument so that the next assertion can check it is
            // the form itself.
            f.OnAboutMenuItemClick += s => seen.Add(s);
            help.PerformClick();
            Assert.Equal(new object[] { "help" }, seen);
            about.PerformClick();
            //事件参数是窗体本身
            Assert.Equal(new object[] { "help", f }, seen);
        }
    }

    //依次：进入、按下、在按钮内松开、按下、在按钮外松开、进入、离开；返回开始和每一步后显示图片的颜色
    static int[] Drive(Control btn, Func<Image> shown)
    {
        // A button only gets screen coordinates for the cursor tests once it is in a form that is
        // shown.
        using (Form host = new Form())
        {
            btn.SetBounds(10, 10, 64, 64);
            host.Controls.Add(btn);
            host.Show();
            Application.DoEvents();
            // inside is the screen position of the button's centre. "out" moves the cursor 200
            // pixels right and down, well past the 64-pixel button.
            Point inside = btn.PointToScreen(new Point(32, 32));
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, 32, 32, 0);
            List<int> seen = new List<int> { Rgb(shown()) };
            foreach (string step in new[] { "myMouseEnter", "myMouseDown", "in", "myMouseDown", "out", "myMouseEnter", "myMouseLeave" })
            {
                if (step == "in" || step == "out")
                {
                    Cursor.Position = step == "in" ? inside : new Point(inside.X + 200, inside.Y + 200);
                    // Both releases pass the same event arguments, so only the cursor position
                    // decides whether the release counts as inside the button.
                    TestUtil.Call(btn, "myMouseUp", btn, m);
                }
                else
                {
                    // myMouseDown takes the MouseEventArgs, while enter and leave get
                    // EventArgs.Empty.
                    TestUtil.Call(btn, step, btn, step == "myMouseDown" ? (object)m : EventArgs.Empty);
                }
                seen.Add(Rgb(shown()));
            }
            return seen.ToArray();
        }
    }

    /// <summary>
    /// After each step the picture is: start Normal, enter Over, down Down, release inside Over,
    /// down Down, release outside Normal, enter Over, leave Normal.
    /// </summary>
    static readonly int[] States = { Normal, Over, Down, Over, Down, Normal, Over, Normal };

    static Bitmap Flat(int rgb)
    {
        Bitmap b = new Bitmap(16, 16);
        // The fill is fully opaque, so the centre pixel reads back as exactly rgb.
        using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.FromArgb(255, Color.FromArgb(rgb)));
        return b;
    }

    [Fact]
    public void ButtonsSwapPicturesOnEnterLeaveDownUp()
    {
        MyPicButton pic = new MyPicButton();
        pic.MyMouseNormalImage = Flat(Normal);
        pic.MyMouseEnterImage = Flat(Over);
        pic.MyMouseDownImage = Flat(Down);
        Assert.Equal(States, Drive(pic, () => pic.BackgroundImage));

        MyRoundButton round = new MyRoundButton();
        round.MySizeType = MyRoundButton.MyRoundButtonSizeType.Big;
        // No pictures are assigned here, so the round button's own placeholder pictures must have
        // the same three colours.
        Assert.Equal(States, Drive(round, () => round.BackgroundImage));
        // The Big size gives a 64-pixel-wide picture, and Small gives 32.
        Assert.Equal(64, round.BackgroundImage.Width);
        round.MySizeType = MyRoundButton.MyRoundButtonSizeType.Small;
        Assert.Equal(32, round.BackgroundImage.Width);

        //填充图画在边框里面
        MyRectButton rect = new MyRectButton();
        rect.Size = new Size(64, 64);
        TestUtil.Call(rect, "myMouseEnter", rect, EventArgs.Empty);
        Bitmap b = Paint(rect);
        // The hover colour fills the inside, while the left edge pixel (0,32) is the 0x8080A0
        // border.
        Assert.Equal(Over, Rgb(b, 32, 32));
        Assert.Equal(0x8080A0, Rgb(b, 0, 32));
        // Leaving first returns the button to the normal picture, which Drive expects at the
        // start.
        TestUtil.Call(rect, "myMouseLeave", rect, EventArgs.Empty);
        // This button keeps its current picture in the private field myMouseImage rather than in
        // BackgroundImage.
        Assert.Equal(States, Drive(rect, () => TestUtil.Get<Image>(rect, "myMouseImage")));
    }

    [Theory]
    [InlineData(MyPanel.MyPanelShapeType.Rectangle, 3, 0x9C9AB0)]
    [InlineData(MyPanel.MyPanelShapeType.RoundRectangle, 6, 0x7C7A98)]
    public void PanelPaintsBorderOfItsShapeAtBorderWidth(MyPanel.MyPanelShapeType shape, int width, int colour)
    {
        using (MyPanel p = new MyPanel())
        {
            p.BackColor = Color.White;
            p.Size = new Size(60, 40);
            p.MyShapeType = shape;
            p.BorderWidth = width;
            Bitmap b = Paint(p);
            // The top right corner carries the border for both shapes. For width 3, columns 0–2
            // and rows 37–39 are border, while column 3 and row 36 are already the white
            // background.
            Assert.Equal(colour, Rgb(b, 59, 0));
            Assert.Equal(colour, Rgb(b, width - 1, 20));
            Assert.Equal(colour, Rgb(b, 30, 40 - width));
            Assert.Equal(0xFFFFFF, Rgb(b, width, 20));
            Assert.Equal(0xFFFFFF, Rgb(b, 30, 39 - width));
        }
    }
}
