/*
 * Serializes an ATH Movil Business object to JSON for debug output. Only the public token, plus
 * the IsSatisfy description and request-error flag, are copied into an anonymous object, so no
 * other field of Business reaches the text.
 */
#region Using Directives

using Newtonsoft.Json;

#endregion

namespace GarlaVik.Shared.Core.Extensions.AthMovil
{
    public static class BusinessExtensions
    {
        private static string ToJsonString(this ATHMovil.Purchase.Model.Business business, bool formatted = false)
        {
            var formatting = formatted ? Formatting.Indented : Formatting.None;

            // When IsSatisfy is absent it stays null in the JSON. The business argument itself
            // must not be null, because PublicToken is read directly.
            var safeBusiness = new
            {
                PublicToken = business.PublicToken,
                IsSatisfy = business.IsSatisfy is null
                    ? null
                    : new
                        {
                            Description = business.IsSatisfy?.Description,
                            IsRequestError = business.IsSatisfy?.IsRequestError
                        }
            };

            var jsonString = JsonConvert.SerializeObject(safeBusiness, formatting);
            return jsonString;
        }

        public static string ToSafeDebugJson(this ATHMovil.Purchase.Model.Business business) =>
            ToJsonString(business, true);
    }
}
