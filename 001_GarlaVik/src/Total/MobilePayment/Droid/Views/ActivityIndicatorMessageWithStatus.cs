using System.Globalization;
using MvvmCross.Converters;

namespace Total.MobilePayment.Droid.Views
{
    /// <summary>
    /// Value converter: the activity indicator's message and status (a view model's
    /// <c>ActivityIndicatorMessageAndStatus</c>) as the text of its label, the status on the line below the message.
    /// </summary>
    public class ActivityIndicatorMessageWithStatus : MvxValueConverter<Tuple<string, string>, Java.Lang.ICharSequence>
    {
        protected override Java.Lang.ICharSequence Convert(Tuple<string, string> value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = string.IsNullOrEmpty(value?.Item2) ? value?.Item1 ?? string.Empty : $"{value.Item1}\n{value.Item2}";
            return new Java.Lang.String(text);
        }
    }
}
