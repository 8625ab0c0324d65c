using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace ColorPicker {
    /// <summary>
    /// Shows the window frame's glass behind a band at the bottom of a window, through the
    /// Desktop Window Manager.
    /// </summary>
    public static class GlassHelper {
        [StructLayout(LayoutKind.Sequential)]
        private struct MARGINS {
            public int cxLeftWidth;
            public int cxRightWidth;
            public int cyTopHeight;
            public int cyBottomHeight;
        }

        [DllImport("dwmapi.dll")]
        private static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);

        /// <summary>
        /// DWM counts device pixels, so the height in WPF units is turned into them first. When
        /// composition is off the call fails and the window is left plain.
        /// </summary>
        public static void ExtendGlassBottom(Window window, int height) {
            HwndSource source = (HwndSource)PresentationSource.FromVisual(window);
            MARGINS margins = new MARGINS();
            margins.cyBottomHeight = (int)Math.Round(source.CompositionTarget.TransformToDevice.Transform(new Point(0, height)).Y);
            if (DwmExtendFrameIntoClientArea(source.Handle, ref margins) < 0) {
                return;
            }
            source.CompositionTarget.BackgroundColor = Colors.Transparent;
            // The window's first visual child fills its client area; only its bottom band lets
            // the glass through, so the fields above keep the plain window background.
            double top = 1 - height / ((FrameworkElement)VisualTreeHelper.GetChild(window, 0)).ActualHeight;
            GradientStopCollection stops = new GradientStopCollection();
            stops.Add(new GradientStop(SystemColors.WindowColor, top));
            stops.Add(new GradientStop(Colors.Transparent, top));
            window.Background = new LinearGradientBrush(stops, new Point(0, 0), new Point(0, 1));
        }
    }
}
