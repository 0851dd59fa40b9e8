/*
 * A user control whose content and behaviour come entirely from its paired XAML, loaded by
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Solredex.CC.CarteManageUserControl
{
    /// <summary>
    /// CompanyInfoControl.xaml 的交互逻辑
    /// </summary>
    public partial class CompanyInfoControl : UserControl
    {
        public CompanyInfoControl()
        {
            InitializeComponent();
        }
    }
}
