using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControl;

namespace Example
{
    //CustomControl控件库的示例程序
    static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread for its dialogs and
        /// COM-based features such as MessageBox.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any control is created, so it comes before MyForm is built.
            Application.EnableVisualStyles();

            //皮肤窗体
            MyForm form = new MyForm();
            form.FormCaption = "CustomControl示例";
            form.StartPosition = FormStartPosition.CenterScreen;
            // The handlers receive only the sender, matching the delegate signature used by
            // MyForm.
            form.OnHelpMenuItemClick += new MyForm.HelpMenuItemClick(HelpMenuItemClick);
            form.OnAboutMenuItemClick += new MyForm.AboutMenuItemClick(AboutMenuItemClick);

            //带文字和图片的矩形按钮
            MyRectButton rectButton = new MyRectButton();
            rectButton.Text = "矩形按钮";
            rectButton.Image = FlatPicture(Color.SeaGreen, 24);
            rectButton.MyTextImageRelation = TextImageRelation.ImageBeforeText;
            rectButton.MyTextImageSpace = 4;
            rectButton.SetBounds(40, 100, 130, 40);

            //大号圆形按钮
            MyRoundButton roundButton = new MyRoundButton();
            roundButton.MySizeType = MyRoundButton.MyRoundButtonSizeType.Big;
            roundButton.SetBounds(200, 88, 64, 64);

            //三态图片按钮
            MyPicButton picButton = new MyPicButton();
            picButton.MyMouseNormalImage = FlatPicture(Color.SteelBlue, 32);
            picButton.MyMouseEnterImage = FlatPicture(Color.Orange, 32);
            picButton.MyMouseDownImage = FlatPicture(Color.Firebrick, 32);
            // The bounds equal the 32-pixel images, so each state image fills the button exactly.
            picButton.SetBounds(300, 104, 32, 32);

            //两种形状的面板
            MyPanel rectPanel = new MyPanel();
            rectPanel.BorderWidth = 4;
            rectPanel.MyShapeType = MyPanel.MyPanelShapeType.Rectangle;
            rectPanel.BackColor = Color.White;
            rectPanel.SetBounds(40, 180, 300, 200);

            MyPanel roundPanel = new MyPanel();
            roundPanel.BorderWidth = 6;
            roundPanel.MyShapeType = MyPanel.MyPanelShapeType.RoundRectangle;
            roundPanel.BackColor = Color.White;
            roundPanel.SetBounds(380, 180, 300, 200);

            form.Controls.AddRange(new Control[] { rectButton, roundButton, picButton, rectPanel, roundPanel });
            Application.Run(form);
        }

        //单色图片
        static Bitmap FlatPicture(Color color, int size)
        {
            // A new bitmap is made on every call. The controls keep it and it is never disposed
            // here, so it lives as long as the process.
            Bitmap bmp = new Bitmap(size, size);
            // The Graphics is disposed before the bitmap is returned, so nothing is still drawing
            // on it.
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }

        static void HelpMenuItemClick(object sender)
        {
            MessageBox.Show("这是CustomControl控件库的示例程序。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        static void AboutMenuItemClick(object sender)
        {
            MessageBox.Show("CustomControl示例 1.0", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
