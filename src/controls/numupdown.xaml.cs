using System;
using System.Windows;
using System.Windows.Controls;

namespace ColorPicker.Controls {
    /// <summary>
    /// Interaction logic for NumUpDown.xaml
    /// </summary>
    public partial class NumUpDown : UserControl {
        // Until setNumBounds is called the picker takes any value, in whole steps.
        private double value = 0;
        private double lower = double.MinValue;
        private double upper = double.MaxValue;
        private double step = 1;
        private int decimals = 0;

        public NumUpDown() {
            InitializeComponent();
            showValue();
        }

        /// <summary>
        /// The typed text is read first: an IsDefault button closes a dialog without moving focus
        /// out of the box.
        /// </summary>
        public double getValue() {
            readText();
            return value;
        }

        public void setValue(double value) {
            this.value = Math.Round(Math.Min(Math.Max(value, lower), upper), decimals);
            showValue();
        }

        /// <summary>
        /// The current value is judged again, so it stays inside the new range.
        /// </summary>
        public void setNumBounds(double lower, double upper, double step, int decimals) {
            this.lower = lower;
            this.upper = upper;
            this.step = step;
            this.decimals = decimals;
            setValue(value);
        }

        /// <summary>
        /// Text that is not a number, NaN included, puts the last value back in the box.
        /// </summary>
        private void readText() {
            double typed;
            if (double.TryParse(ValueBox.Text, out typed) && !double.IsNaN(typed)) {
                setValue(typed);
            } else {
                showValue();
            }
        }

        private void showValue() {
            ValueBox.Text = value.ToString("F" + decimals);
        }

        private void ValueBox_LostFocus(object sender, RoutedEventArgs e) {
            readText();
        }

        private void Up_Button_Click(object sender, RoutedEventArgs e) {
            setValue(getValue() + step);
        }

        private void Down_Button_Click(object sender, RoutedEventArgs e) {
            setValue(getValue() - step);
        }
    }
}
