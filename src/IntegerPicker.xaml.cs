/*
 * A WPF number spinner that keeps its label, bounds and current value as strings in dependency
 * properties and parses them to int on each button click or text change. The minus and plus
 * handlers move the value one step, or snap an out-of-range value to the nearer bound. The text
 * handler marks out-of-range or non-numeric input with a thick red border and copies valid typed
 * numbers into the value. If any parse fails, the value is left as it was.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace NorvaRa {
    public partial class IntegerPicker : UserControl {

        public string IntegerPickerLabel {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        public string IntegerPickerMinimum {
            get { return (string)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }
        public string IntegerPickerMaximum {
            get { return (string)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
        public string IntegerPickerValue {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("IntegerPickerLabel", typeof(string), typeof(IntegerPicker), new PropertyMetadata(""));
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("IntegerPickerMinimum", typeof(string), typeof(IntegerPicker), new PropertyMetadata("0"));
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("IntegerPickerMaximum", typeof(string), typeof(IntegerPicker), new PropertyMetadata("100"));
        /// <summary>
        /// The value binds two-way by default, so changes from the buttons or from typing reach a
        /// bound source without setting Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("IntegerPickerValue", typeof(string), typeof(IntegerPicker), new FrameworkPropertyMetadata("0", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public IntegerPicker() {
            InitializeComponent();
            // Only LayoutRoot gets this control as its context, so the XAML inside binds to these
            // properties while the UserControl itself keeps the DataContext it inherits from its
            // parent.
            LayoutRoot.DataContext = this;
        }

        private void Button_MinusClick(object sender, RoutedEventArgs e) {
            try {
                int min = int.Parse(IntegerPickerMinimum);
                int max = int.Parse(IntegerPickerMaximum);
                int val = int.Parse(IntegerPickerValue);
                // With min 0 and max 100, a value of 5 becomes 4 and 150 snaps to 100. A value of
                // 0 or below is left unchanged.
                if (val > min) {
                    if (val > max) {
                        val = max;
                    } else {
                        val--;
                    }
                    IntegerPickerValue = val.ToString();
                }
            } catch {
                // ignore the problem
            }
        }

        private void Button_PlusClick(object sender, RoutedEventArgs e) {
            try {
                int min = int.Parse(IntegerPickerMinimum);
                int max = int.Parse(IntegerPickerMaximum);
                int val = int.Parse(IntegerPickerValue);
                // With min 0 and max 100, a value of 5 becomes 6 and -3 snaps to 0. A value of 100
                // or above is left unchanged.
                if (val < max) {
                    if (val < min) {
                        val = min;
                    } else {
                        val++;
                    }
                    IntegerPickerValue = val.ToString();
                }
            } catch {
                // ignore the problem
            }
        }

        private void OnValueChanged(object sender, TextChangedEventArgs e) {
            try {
                int min = int.Parse(IntegerPickerMinimum);
                int max = int.Parse(IntegerPickerMaximum);
                // Non-integer text throws here and falls to the catch, which shows the same red
                // border as an out-of-range number.
                int val = int.Parse(((TextBox)sender).Text);
                if (val < min || val > max) {
                    IntegerPickerTextBoxBorder.BorderBrush = Brushes.Red;
                    IntegerPickerTextBoxBorder.BorderThickness = new Thickness(2);
                } else {
                    IntegerPickerTextBoxBorder.BorderBrush = Brushes.LightGray;
                    IntegerPickerTextBoxBorder.BorderThickness = new Thickness(1);
                    // The value is written only when the number differs, so typing "007" while the
                    // value is "7" does not replace the text. Out-of-range text never reaches the
                    // value.
                    if (int.Parse(IntegerPickerValue) != val) {
                        IntegerPickerValue = val.ToString();
                    }
                }
            } catch {
                IntegerPickerTextBoxBorder.BorderBrush = Brushes.Red;
                IntegerPickerTextBoxBorder.BorderThickness = new Thickness(2);
            }
        }
    }
}
