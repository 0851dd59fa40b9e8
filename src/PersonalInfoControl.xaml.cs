/*
 * A user control whose content and behaviour come only from its paired XAML, loaded by
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Solredex.CC.CarteManageUserControl
{
    /// <summary>
    /// PersonalInfoControl.xaml 的交互逻辑
    /// </summary>
    public partial class PersonalInfoControl : UserControl
    {
        public PersonalInfoControl()
        {
            InitializeComponent();
        }
    }
}
