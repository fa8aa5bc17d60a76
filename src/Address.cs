/*
 * Holds a postal address as six strings, each defaulting to empty so none is null after
 * construction. It has no Id and implements no interfaces, unlike the other models.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class Address
    {
        [JsonPropertyName("addressLine1")]
        public string AddressLine1 { get; set; } = string.Empty;

        [JsonPropertyName("addressLine2")]
        public string AddressLine2 { get; set; } = string.Empty;

        [JsonPropertyName("city")]
        public string City { get; set; } = string.Empty;

        [JsonPropertyName("provinceState")]
        public string ProvinceState { get; set; } = string.Empty;

        [JsonPropertyName("postalZipCode")]
        public string PostalZipCode { get; set; } = string.Empty;

        [JsonPropertyName("country")]
        public string Country { get; set; } = string.Empty;
    }
}
