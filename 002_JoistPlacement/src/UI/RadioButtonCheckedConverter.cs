/*
 * Keeps a radio button's checked state in step with one shared value: the button is checked when
 * the value equals its parameter, and checking it writes that parameter back.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace JoistPlacement.UI
{
    public class RadioButtonCheckedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Equals(true) ? parameter : Binding.DoNothing;
        }
    }
}
