/*
 * A user control built wholly from its paired XAML by InitializeComponent, with no logic of its
 * own.
 */
using System.Windows.Controls;

namespace Solredex.CC.CarteManageUserControl
{
    /// <summary>
    /// MyInfoControl.xaml 的交互逻辑
    /// </summary>
    public partial class MyInfoControl : UserControl
    {
        public MyInfoControl()
        {
            InitializeComponent();
        }
    }
}
