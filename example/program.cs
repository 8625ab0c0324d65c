using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ColorPicker;

namespace Example {
    /// <summary>
    /// Starts the library's parts: a palette preview of five segments, and a button that asks for
    /// new X and Y values and shows them in the title.
    /// </summary>
    public static class Program {
        [STAThread]
        public static void Main() {
            PallettePreview preview = new PallettePreview { Height = 40 };
            preview.Reset(4);
            Brush[] brushes = { Brushes.Red, Brushes.Orange, Brushes.Yellow, Brushes.Green, Brushes.Blue };
            for (int i = 0; i < brushes.Length; i += 1) {
                preview.SetColor(brushes[i], i);
            }

            Window window = new Window { Title = "ColorPicker", Width = 300, SizeToContent = SizeToContent.Height };
            Button insert = new Button { Content = "Insert New Value..." };
            insert.Click += (sender, e) => {
                InsertNewValue dialog = new InsertNewValue { Owner = window };
                dialog.setX(130, 0, 255);
                dialog.setY(20, 0, 100);
                if (dialog.ShowDialog() == true) {
                    window.Title = "X = " + dialog.getX() + ", Y = " + dialog.getY();
                }
            };
            StackPanel panel = new StackPanel();
            panel.Children.Add(preview);
            panel.Children.Add(insert);
            window.Content = panel;
            new Application().Run(window);
        }
    }
}
