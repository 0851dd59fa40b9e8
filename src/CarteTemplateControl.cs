using System.Windows.Controls;

namespace Solredex.CC.CarteManageUserControl
{
    /// <summary>
    /// 名片设计页的空白页，浏览器浮动窗体放上去之前先显示它
    /// </summary>
    public class CarteTemplateControl : UserControl
    {
    }
}
