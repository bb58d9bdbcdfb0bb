using System.Globalization;
using MvvmCross.Converters;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ValueConverters
{
    public class DistanceMilesValueConverter : MvxValueConverter<float, string>
    {
        /// <summary>
        /// Any value under 0.1, negative ones included, reads as the current location. A value of
        /// 2.34 shows as "About 2.3 miles away".
        /// </summary>
        protected override string Convert(float value, Type targetType, object parameter, CultureInfo culture)
        {
            string result;

            /*
             *	If the value is within a range of 1/10th of a mile, it's 0 miles away.  
             *	Otherwise, it should say the value up to one decimal place as the value.
             */
            if (value < 0.1)
            {
                result = "At your current location";
            }
            else
            {
                result = $"About {value:0.0} miles away";
            }
            return result;
        }
    }
}
