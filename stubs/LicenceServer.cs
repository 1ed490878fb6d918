// 代替注册服务器：真正的注册服务器不在本机。本替身没有发出过任何注册码，所以收到的注册码一律不通过。
namespace LittleDirector.Stubs
{
    /// <summary>
    /// 注册服务器
    /// </summary>
    public static class LicenceServer
    {
        /// <summary>
        /// 发送注册码，返回服务器是否接受
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static bool Register(string code)
        {
            return false;
        }
    }
}
