/*
 * Draws a palette as a row of colored bands. Reset must run before SetColor, because it rebuilds
 * the grid's columns and the Border children that SetColor colors by index.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ColorPicker
{
    /// <summary>
    /// Interaction logic for PallettePreview.xaml
    /// </summary>
    public partial class PallettePreview : UserControl
    {
        public PallettePreview()
        {
            InitializeComponent();
        }

        public void Reset(int segments) {
            this.DataGrid.ColumnDefinitions.Clear();
            this.DataGrid.Children.Clear();
            // The inclusive bound makes segments + 1 borders, so Reset(3) gives borders 0 to 3,
            // each spanning its own column and the next.
            for (int i = 0; i <= segments; i += 1) {
                Border b = new Border();
                Grid.SetColumn(b, i);
                Grid.SetColumnSpan(b, 2);
                this.DataGrid.ColumnDefinitions.Add(new ColumnDefinition());
                this.DataGrid.Children.Add(b);
            }
        }

        public void SetColor(Brush c, int segment) {
            Border b = (Border)DataGrid.Children[segment];
            b.Background = c;
            b.BorderBrush = c;
        }
    }
}
