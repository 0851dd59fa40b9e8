using Solredex.CC.MainModel;

namespace Solredex.CC.AppStaticHelper
{
    /// <summary>
    /// 程序全局数据
    /// </summary>
    public static class AppStaticData
    {
        /// <summary>
        /// 当前登录用户，由宿主程序设置
        /// </summary>
        public static UserInfoModel CurrentUserInfo { get; set; }
    }
}
