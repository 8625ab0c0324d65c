/*
 * Modal dialog that collects an X and a Y integer from two picker controls. A caller sets each
 * picker's range and starting value with setX and setY, shows the window, and after OK reads the
 * results back through getX and getY.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ColorPicker {
    /// <summary>
    /// Interaction logic for InsertNewValue.xaml
    /// </summary>
    public partial class InsertNewValue : Window {
        public InsertNewValue()  {
            InitializeComponent();
        }

        public int getX() {
            return Convert.ToInt32(XPicker.getValue());
        }

        public int getY() {
            return Convert.ToInt32(YPicker.getValue());
        }

        public void setX(double value, double lower, double upper) {
            XPicker.setNumBounds(lower, upper, 1, 0);
            XPicker.setValue(value);
        }

        public void setY(double value, double lower, double upper) {
            YPicker.setNumBounds(lower, upper, 1, 0);
            YPicker.setValue(value);
        }

        private void OK_Button_Click(object sender, RoutedEventArgs e) {
            // Setting DialogResult closes a window opened with ShowDialog and makes that call
            // return true.
            this.DialogResult = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            GlassHelper.ExtendGlassBottom(this, 40);
        }

    }
}
