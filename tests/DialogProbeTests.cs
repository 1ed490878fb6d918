using System.Windows.Forms;
using Xunit;
public class DialogProbeTests
{
    [Fact]
    public void MessageBoxIsSeen()
    {
        var seen = TestUtil.WithDialogs(() => MessageBox.Show("你好", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information));
        Assert.Contains("你好", string.Join("|", seen));
    }
}
