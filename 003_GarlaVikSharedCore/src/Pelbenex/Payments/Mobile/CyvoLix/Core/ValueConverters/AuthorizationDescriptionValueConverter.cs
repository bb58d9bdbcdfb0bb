/*
 * Turns a pair of an amount-required flag and an optional amount into the authorization label. A
 * null tuple counts as not required and gives the default label.
 */
using System.Globalization;
using MvvmCross.Converters;
using GarlaVik.Shared.Core.Extensions;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ValueConverters
{
    public sealed class AuthorizationDescriptionValueConverter : MvxValueConverter<Tuple<bool, decimal?>, string>
    {
        protected override string Convert(Tuple<bool, decimal?> value, Type targetType, object parameter, CultureInfo culture)
        {
            bool authorizationAmountRequired = value?.Item1 ?? false;
            decimal? authorizationAmount = value?.Item2;
            string description;

            if (authorizationAmountRequired)
            {
                if (authorizationAmount != null)
                {
                    // For example (true, 50m) gives "Fuel up to " followed by 50 as formatted by
                    // ToCurrency.
                    description = $"Fuel up to {authorizationAmount.Value.ToCurrency()}";
                }
                else
                {
                    // Reached when an amount is required but none has been chosen yet, such as
                    // (true, null).
                    description = "Select Authorization";

                }
            }
            else
            {
                description = "Default Authorization";
            }
            return description;
        }
    }
}
