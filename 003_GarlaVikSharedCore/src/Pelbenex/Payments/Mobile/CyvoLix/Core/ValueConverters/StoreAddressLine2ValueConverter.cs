/*
 * Builds the second address line as city, comma, state, two spaces, zip; Austin, TX and 78701 give
 * "Austin, TX  78701". A null location gives an empty string.
 */
using System.Globalization;
using MvvmCross.Converters;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ValueConverters
{
    public class StoreAddressLine2ValueConverter : MvxValueConverter<MPayStoreLocation, string>
    {
        protected override string Convert(MPayStoreLocation value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null ? $"{value.City}, {value.State}  {value.Zip}" : "";
        }
    }
}
