/*
 * Builds its content from the paired XAML in InitializeComponent and adds no logic.
 */
using System.Windows.Controls;

namespace Solredex.CC.StoryboardUserControl
{
    /// <summary>
    /// 加载中动画
    /// </summary>
    public partial class WaitStoryboard : UserControl
    {
        public WaitStoryboard()
        {
            InitializeComponent();
        }
    }
}
