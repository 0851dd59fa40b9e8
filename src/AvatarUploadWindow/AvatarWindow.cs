/*
 * Sets only the title, a 400 by 300 size and screen-centred placement, and gives the window no
 * content.
 */
using System.Windows;

namespace Solredex.CC.AvatarUploadWindow
{
    /// <summary>
    /// 修改头像窗体
    /// </summary>
    public class AvatarWindow : Window
    {
        public AvatarWindow()
        {
            this.Title = "修改头像";
            this.Width = 400;
            this.Height = 300;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
    }
}
