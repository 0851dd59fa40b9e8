/*
 * Keeps a borderless WinForms form holding a WebBrowser over a WPF element, owned by that
 * element's window. Moves and layout passes reposition it through OnPlacementChanged. hiddenWindow
 * keeps the page loaded, and closeWindow disposes the form, after which the object cannot be shown
 * again.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using WinForms = System.Windows.Forms;

namespace Solredex.CC.WebBrowserHelper
{
    /// <summary>
    /// 浮在 WPF 元素上方的无边框 WinForms 窗体，内含 WebBrowser。
    /// 窗体归承载该元素的 WPF 窗口所有，窗口移动或元素布局变化时跟随元素的位置与大小。
    /// </summary>
    public class WebBrowserOverlayWF
    {
        private readonly FrameworkElement m_placementTarget;
        private readonly Window m_owner;
        /// <summary>
        /// Wraps the owner window's handle so it can be passed as the owner to Form.Show, which
        /// keeps the form above that window.
        /// </summary>
        private readonly WinForms.NativeWindow m_ownerHandle = new WinForms.NativeWindow();
        private readonly WinForms.Form m_form;

        public WinForms.WebBrowser WebBrowser { get; private set; }

        public WebBrowserOverlayWF(FrameworkElement placementTarget)
        {
            m_placementTarget = placementTarget;
            // The element must already sit in a shown window: GetWindow returns null otherwise,
            // and an unshown window has no handle yet.
            m_owner = Window.GetWindow(placementTarget);
            m_ownerHandle.AssignHandle(new WindowInteropHelper(m_owner).Handle);

            m_form = new WinForms.Form
            {
                FormBorderStyle = WinForms.FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = WinForms.FormStartPosition.Manual
            };
            WebBrowser = new WinForms.WebBrowser { Dock = WinForms.DockStyle.Fill };
            m_form.Controls.Add(WebBrowser);
            // 先创建窗体句柄，隐藏时浏览器也能加载页面
            m_form.CreateControl();

            m_owner.LocationChanged += OnPlacementChanged;
            // LayoutUpdated fires after any layout pass on the dispatcher, not just this
            // element's, so placement is redone often.
            m_placementTarget.LayoutUpdated += OnPlacementChanged;
        }

        /// <summary>
        /// 显示浮动窗体
        /// </summary>
        public void showWindow()
        {
            if (!m_form.Visible)
            {
                m_form.Show(m_ownerHandle);
            }
            // Places the form at once rather than waiting for the next move or layout event.
            OnPlacementChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// 隐藏浮动窗体
        /// </summary>
        public void hiddenWindow()
        {
            m_form.Hide();
        }

        /// <summary>
        /// 关闭浮动窗体
        /// </summary>
        public void closeWindow()
        {
            // Handlers come off first, so later moves and layout passes stop reaching the form.
            m_owner.LocationChanged -= OnPlacementChanged;
            m_placementTarget.LayoutUpdated -= OnPlacementChanged;
            m_form.Close();
            m_form.Dispose();
            m_ownerHandle.ReleaseHandle();
        }

        /// <summary>
        /// 把浮动窗体放到元素在屏幕上的位置（元素不在界面上时不动）
        /// </summary>
        private void OnPlacementChanged(object sender, EventArgs e)
        {
            PresentationSource source = PresentationSource.FromVisual(m_placementTarget);
            // PointToScreen throws for an element with no presentation source, and a hidden form
            // needs no placing.
            if (source == null || !m_form.Visible)
            {
                return;
            }
            Point topLeft = m_placementTarget.PointToScreen(new Point(0, 0));
            Matrix toDevice = source.CompositionTarget.TransformToDevice;
            // PointToScreen gives device pixels, but ActualWidth is in 1/96-inch units, so the
            // size is scaled. At 150% scaling, M11 is 1.5 and a 400-wide element becomes 600
            // pixels; fractions are truncated.
            m_form.SetBounds((int)topLeft.X, (int)topLeft.Y,
                (int)(m_placementTarget.ActualWidth * toDevice.M11), (int)(m_placementTarget.ActualHeight * toDevice.M22));
        }
    }
}
