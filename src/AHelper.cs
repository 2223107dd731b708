namespace Avatar
{
    /// <summary>
    /// 软件名称、试用提示及全局标志
    /// </summary>
    public class AHelper
    {
        /// <summary>
        /// 软件名称，程序文件必须为 Avatar.exe
        /// </summary>
        public const string SOFTNAME = "Avatar";

        /// <summary>
        /// 未注册软件的试用提示
        /// </summary>
        public const string TRIAL = "未注册软件限制: 试用 10 天";

        /// <summary>
        /// 正在向窗口填写初始值，此时编辑事件不回写
        /// </summary>
        public static bool IsFirstLoad = false;
    }
}
