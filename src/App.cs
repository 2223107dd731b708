namespace Avatar
{
    /// <summary>
    /// 版本信息，每次发布新版本时修改
    /// </summary> 
    public class App
    {
        //编译版本，1-单机版，2-网络版
        public const int COMPILE = 1;

        /// <summary>
        /// 编译软件年月日
        /// </summary>
        public const string COMPILE_DATE = "2020-02-05";

        /// <summary>
        /// 软件编译版本号
        /// </summary>
        public const string VERSION = "3.1";

        /// <summary>
        /// 软件的编译版本1
        /// </summary>
        public const string COMPILE1 = "单机版";

        /// <summary>
        /// 软件的编译版本2
        /// </summary>
        public const string COMPILE2 = "网络版";

        /// <summary>
        /// 是否启用本地验证码加密
        /// </summary>  
        public const bool IsAuthLocalEncrypt = true;
    }
}
