/*
 * Tests scene replay and frame editing by calling the forms' private handlers through reflection
 * and reading pixels of the shown or saved pictures. The replay test times a play call that a UI
 * timer stops once the third frame shows, then checks the label, the picture and the sound
 * player's file. The editing tests draw with each tool of the brush control, save, and read the
 * jpg back. Blue and White are loose colour tests because JPEG compression moves exact values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using LittleDirector;
using Xunit;

/// <summary>Scene replay (ldFormReplay) and frame editing (ldFomrEditPic with myBrushControl).</summary>
public class ReplayEditTests
{
    /// <summary>
    /// Wide thresholds absorb JPEG noise around pure blue and white.
    /// </summary>
    static bool Blue(Color c) { return c.B > 180 && c.R < 80 && c.G < 80; }
    static bool White(Color c) { return c.R > 220 && c.G > 220 && c.B > 220; }

    [Fact]
    public void ReplayShowsFramesAtFilmSpeedWithSoundAndStopsMidway()
    {
        string dir = TestUtil.TempDir();
        FrameDsp[] frames = new FrameDsp[6];
        for (int i = 0; i < frames.Length; i++)
        {
            frames[i].FrameIndex = i;
            // Frame i has red i*50 (0, 50, 100, 150, 200, 250), so the third frame's red of 100
            // identifies it at 262.
            frames[i].FrameFileName = TestUtil.WriteJpg(Path.Combine(dir, "F_000" + (i + 1) + ".jpg"), Color.FromArgb(i * 50, 0, 0), 160, 120);
            frames[i].MusicFileName = "";
        }
        // Only the second frame has sound: 2205 samples at 22050 Hz last 0.1 s, one frame at 10
        // frames per second.
        frames[1].MusicFileName = TestUtil.WriteWav(Path.Combine(dir, "F_0002.wav"), 22050, 8, 1, 2205, 0);
        ldFormReplay rp = new ldFormReplay(null, frames, new FilmDsp { FrameTime = 10 });
        try
        {
            rp.Show();
            // Pumping messages once lets the form load and show its first frame before the label
            // is read.
            Application.DoEvents();
            Label label = TestUtil.Get<Label>(rp, "FrameLabel");
            Assert.Equal("1/6", label.Text);

            // The stop button is pressed as soon as the third frame (of six) is on screen.
            Timer t = new Timer();
            // A 5 ms poll lets the stop land well within the third frame's 100 ms on screen.
            t.Interval = 5;
            t.Tick += delegate { if (label.Text == "3/6") TestUtil.Call(rp, "StopButton_Click", null, EventArgs.Empty); };
            t.Start();
            Stopwatch sw = Stopwatch.StartNew();
            // The stopwatch depends on this call returning only when playing ends. The tick
            // handler above is what ends it, so timer ticks must still be delivered during the
            // call.
            TestUtil.Call(rp, "PlayButton_Click", null, EventArgs.Empty);
            sw.Stop();
            t.Dispose();

            // At 10 frames per second each frame stays 100 ms: two whole frames came before it.
            Assert.Equal("3/6", label.Text);
            // The lower bound is two whole frames of 100 ms less 5 ms; the upper bound leaves room
            // for slow machines.
            Assert.InRange(sw.ElapsedMilliseconds, 195, 2000);
            // (80, 60) is the centre of the 160x120 frame.
            Color c = ((Bitmap)TestUtil.Get<PictureBox>(rp, "ReplayPicture").Image).GetPixel(80, 60);
            Assert.InRange(c.R, 95, 105);
            // The third frame has no sound, so the player still holds the second frame's file.
            Assert.Equal(frames[1].MusicFileName, TestUtil.Get<SoundPlayer>(rp, "wavePlayer").SoundLocation);
        }
        finally { rp.Dispose(); }
    }

    [Fact]
    public void EditedFrameShowsInFilmstrip()
    {
        // A 32x24 film with one white frame; (16, 12) below is its centre.
        FilmDsp film = TestUtil.NewFilm(32, 24, 10, "F44100H16B2C");
        TestUtil.AddScene(film, "G1", "S1", Color.White);
        ldFormMain main = TestUtil.OpenScene(film);
        try
        {
            // The frame is painted blue in the editor and saved.
            TestUtil.SelectFrame(main, 0);
            TestUtil.ClickButton(main, "FrameButton_Click", "EditFrameButton", f =>
            {
                // The edit form opened for the selected frame has its brush control's image
                // cleared to blue, then it is saved.
                myBrushControl bc = TestUtil.Get<myBrushControl>(f, "BrushControl");
                using (Graphics g = Graphics.FromImage(bc.Image)) g.Clear(Color.Blue);
                TestUtil.Call(f, "SaveButton_Click", null, EventArgs.Empty);
            });
            PictureBox slot = (PictureBox)TestUtil.Get<FlowLayoutPanel>(TestUtil.Get<myFrameList>(main, "SceneFrameList"), "PicPanel").Controls[0];
            // The image is copied into a new Bitmap so GetPixel works whatever the PictureBox
            // holds.
            Assert.True(Blue(new Bitmap(slot.Image).GetPixel(16, 12)));
        }
        finally { main.Dispose(); }
    }

    [Fact]
    public void EditFrameWithEveryToolAndSave()
    {
        string dir = TestUtil.TempDir();
        FrameDsp frame = new FrameDsp();
        // A 200x150 white frame; every pixel checked after saving is either drawn on or left
        // white.
        frame.FrameFileName = TestUtil.WriteJpg(Path.Combine(dir, "F_0001.jpg"), Color.White, 200, 150);
        frame.MusicFileName = "";
        ldFomrEditPic ep = new ldFomrEditPic(frame);
        try
        {
            ep.Show();
            myBrushControl bc = TestUtil.Get<myBrushControl>(ep, "BrushControl");
            PictureBox pic = TestUtil.Get<PictureBox>(bc, "EditPicture");
            // Every tool button shares Button_Click, so a tool is chosen by passing its button as
            // the sender.
            Action<string> tool = name => TestUtil.Call(bc, "Button_Click", TestUtil.Get<ToolStripButton>(bc, name), EventArgs.Empty);
            Func<int, int, MouseEventArgs> at = (x, y) => new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            // A drag is a press, a move to the midpoint, a move to the end and a release, so tools
            // that track the movement get a path.
            Action<int, int, int, int> drag = (x1, y1, x2, y2) =>
            {
                TestUtil.Call(bc, "EditPicture_MouseDown", pic, at(x1, y1));
                TestUtil.Call(bc, "EditPicture_MouseMove", pic, at((x1 + x2) / 2, (y1 + y2) / 2));
                TestUtil.Call(bc, "EditPicture_MouseMove", pic, at(x2, y2));
                TestUtil.Call(bc, "EditPicture_MouseUp", pic, at(x2, y2));
            };

            // Colour and font come from their dialogs; the width from its menu.
            TestUtil.WithDialogs(() => TestUtil.Call(bc, "Color_Click", null, EventArgs.Empty), f =>
            {
                // The colour is set on the dialog field before OK, so the handler finds it there
                // when the dialog returns.
                TestUtil.Get<ColorDialog>(bc, "colorDialog1").Color = Color.Blue;
                f.DialogResult = DialogResult.OK;
            });
            TestUtil.WithDialogs(() => TestUtil.Call(bc, "TextFontStyle_Click", null, EventArgs.Empty), f =>
            {
                TestUtil.Get<FontDialog>(bc, "fontDialog1").Font = new Font(FontFamily.GenericSansSerif, 24F, FontStyle.Bold);
                f.DialogResult = DialogResult.OK;
            });
            // The font button's text ends with the chosen size.
            Assert.EndsWith("(24)", TestUtil.Get<ToolStripButton>(bc, "TextFontStyle").Text);
            // PenWidth_Click is shared by the width menu items; the item passed as sender picks
            // the width.
            TestUtil.Call(bc, "PenWidth_Click", TestUtil.Get<ToolStripMenuItem>(bc, "ToolStripMenuItem4"), EventArgs.Empty);

            // The dots row at y=10 from x=10 to 30 is erased later, so its pixels are checked as
            // white.
            tool("DotButton"); drag(10, 10, 30, 10);
            tool("LineButton"); drag(10, 30, 60, 30);
            tool("RectagleButton"); drag(70, 10, 110, 40);
            tool("EcllipseButton"); drag(120, 10, 180, 50);
            // Style index 1 makes the next rectangle and ellipse filled, as checked at 371 and
            // 372.
            TestUtil.Get<ToolStripComboBox>(bc, "DrawStyle").SelectedIndex = 1;
            tool("RectagleButton"); drag(10, 60, 40, 90);
            tool("EcllipseButton"); drag(50, 60, 90, 100);

            // Text: the box shows; an empty text only gives its message; then "A" in the chosen font.
            Assert.True(TestUtil.Get<ToolStripTextBox>(bc, "ShowText").Width >= 200);
            tool("TextButton");
            // With an empty text box, a click only brings the message.
            List<string> seen = TestUtil.WithDialogs(() => TestUtil.Call(bc, "EditPicture_MouseDown", pic, at(100, 60)));
            Assert.Contains("请输入文字!", seen);
            TestUtil.Get<ToolStripTextBox>(bc, "ShowText").Text = "A";
            // "A" is placed at (100, 60) in the 24-point bold font; the pixel count at 375 looks
            // for it below and right of that point.
            TestUtil.Call(bc, "EditPicture_MouseDown", pic, at(100, 60));
            TestUtil.Call(bc, "EditPicture_MouseUp", pic, at(100, 60));

            // The eraser (width 10) copies the picture from before the first stroke over the dots.
            TestUtil.Call(bc, "PenWidth_Click", TestUtil.Get<ToolStripMenuItem>(bc, "toolStripMenuItem10"), EventArgs.Empty);
            tool("EraseButton");
            // The eraser's path at y=6, from x=5 to 45, at width 10 covers the dot row at y=10 and
            // restores the white of the picture before any stroke.
            TestUtil.Call(bc, "EditPicture_MouseDown", pic, at(5, 6));
            for (int x = 15; x <= 45; x += 10) TestUtil.Call(bc, "EditPicture_MouseMove", pic, at(x, 6));
            TestUtil.Call(bc, "EditPicture_MouseUp", pic, at(45, 6));

            // Undo takes back a line across the bottom.
            tool("LineButton"); drag(10, 140, 190, 140);
            // Undo takes back only the last stroke, the bottom line, as checked at 373.
            TestUtil.Call(bc, "UndoButton_Click", null, EventArgs.Empty);

            // The pipette takes the colour under it and draws nothing.
            tool("PipetteButton");
            // (25, 75) lies inside the filled rectangle drawn from (10, 60) to (40, 90).
            TestUtil.Call(bc, "EditPicture_MouseDown", pic, at(25, 75));
            Assert.True(Blue(TestUtil.Get<ToolStripButton>(bc, "ColorButton").BackColor));
            // (150, 120) was never drawn on, so the colour becomes white again.
            TestUtil.Call(bc, "EditPicture_MouseDown", pic, at(150, 120));
            Assert.True(White(TestUtil.Get<ToolStripButton>(bc, "ColorButton").BackColor));

            TestUtil.Call(ep, "SaveButton_Click", null, EventArgs.Empty);
            // Saving also closes the editor.
            Assert.True(ep.IsDisposed);

            Bitmap saved = TestUtil.LoadBitmap(frame.FrameFileName);
            // The saved frame keeps its 200x150 size.
            Assert.Equal(new Size(200, 150), saved.Size);
            Assert.True(White(saved.GetPixel(20, 10)));                                  // dots erased
            Assert.True(Blue(saved.GetPixel(35, 30)));                                   // line
            // x=70 is the rectangle's left edge; x=90 is inside its unfilled middle.
            Assert.True(Blue(saved.GetPixel(70, 25)) && White(saved.GetPixel(90, 25)));  // rectangle outline
            // (120, 30) is the ellipse's leftmost point, at the vertical middle of 10..50; (150,
            // 30) is its unfilled centre.
            Assert.True(Blue(saved.GetPixel(120, 30)) && White(saved.GetPixel(150, 30))); // ellipse outline
            Assert.True(Blue(saved.GetPixel(25, 75)));                                   // filled rectangle
            Assert.True(Blue(saved.GetPixel(70, 80)));                                   // filled ellipse
            Assert.True(White(saved.GetPixel(100, 140)));                                // undone line
            int text = 0;
            // Blue pixels are counted in the 30x40 area right of and below the text point.
            for (int x = 100; x < 130; x++) for (int y = 60; y < 100; y++) if (Blue(saved.GetPixel(x, y))) text++;
            Assert.True(text > 20, "text pixels: " + text);
        }
        finally { ep.Dispose(); }
    }
}
