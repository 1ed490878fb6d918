/*
 * Tests the trial counter that SystemLib.IfRegister keeps in a file. Tests that the register
 * dialog opened from the main form refuses a blank code and an invalid code before the trial
 * continues. Both tests write TestUtil.TrialFile first, and the dialogs are driven through a
 * callback given to TestUtil.WithDialogs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LittleDirector;
using Xunit;

/// <summary>试用次数与注册</summary>
public class TrialTests
{
    [Fact]
    public void TrialCountdown()
    {
        // 先取 TrialFile，TestUtil 由此记下原来的试用文件，测试结束后还原
        string file = TestUtil.TrialFile;
        File.WriteAllText(file, "30");
        // Each call with a stored count from 1 to 30 writes back one less and returns it, so 30
        // gives 29 and then 28.
        Assert.Equal(29, SystemLib.IfRegister());
        Assert.Equal(28, SystemLib.IfRegister());
        Assert.Equal("28", File.ReadAllText(file));
        File.WriteAllText(file, "1");
        // The lowest count in range, 1, drops to 0.
        Assert.Equal(0, SystemLib.IfRegister());
        // 1到30以外的值原样返回，文件不变
        foreach (string v in new[] { "0", "-3", "31" })
        {
            File.WriteAllText(file, v);
            Assert.Equal(int.Parse(v), SystemLib.IfRegister());
            Assert.Equal(v, File.ReadAllText(file));
        }
        // 读不出次数或没有文件：重新从30次算起
        File.WriteAllText(file, "abc");
        Assert.Equal(30, SystemLib.IfRegister());
        Assert.Equal("30", File.ReadAllText(file));
        File.Delete(file);
        Assert.Equal(30, SystemLib.IfRegister());
        Assert.Equal("30", File.ReadAllText(file));
    }

    [Fact]
    public void RegistrationRefused()
    {
        File.WriteAllText(TestUtil.TrialFile, "10");
        ldFormMain main = new ldFormMain();
        // Every form that opens reaches this callback, and seen gathers the dialog texts checked
        // below.
        var seen = TestUtil.WithDialogs(() => { main.Show(); Application.DoEvents(); }, f =>
        {
            if (!(f is ldFormRegister)) { f.Close(); return; }
            // 点击放到对话框自己的消息循环里，它弹出的提示框才会被计时器关掉
            f.BeginInvoke((MethodInvoker)delegate
            {
                TestUtil.Call(f, "RegisterButton_Click", null, EventArgs.Empty);
                TestUtil.Get<TextBox>(f, "CodeTextBox").Text = "ABCD-1234-EFGH";
                TestUtil.Call(f, "RegisterButton_Click", null, EventArgs.Empty);
                TestUtil.Call(f, "TrialButton_Click", null, EventArgs.Empty);
            });
        });
        Assert.Contains("请输入注册码。", seen);
        Assert.Contains("注册码无效，注册失败。", seen);
        Assert.False(main.sReg);
        // The stored 10 shows as 9, so one trial count was used during this run.
        Assert.EndsWith(" 9次", main.ShowWindowLabel);
        main.Dispose();
    }
}
