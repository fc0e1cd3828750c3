/*
 * Binding converter that negates a bool in both directions, for binding to the opposite of a flag.
 */
using Microsoft.Maui.Controls;
using System;

namespace PeakstoreRemoteApp.Converter
{
    class BoolInvertConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxing throws on null or non-bool input.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
