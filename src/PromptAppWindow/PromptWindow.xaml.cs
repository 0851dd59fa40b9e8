/*
 * A prompt window: SetPromptText writes into txt_Prompt, which exists only once the constructor's
 * InitializeComponent has run, and bnt_OK_Click closes the window.
 */
using System.Windows;

namespace Solredex.CC.PromptAppWindow
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public partial class PromptWindow : Window
    {
        public PromptWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置提示内容
        /// </summary>
        public void SetPromptText(string promptText)
        {
            this.txt_Prompt.Text = promptText;
        }

        void bnt_OK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
