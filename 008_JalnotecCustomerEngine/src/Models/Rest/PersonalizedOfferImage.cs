/*
 * Name and URL of an image; under Json.NET the Url property maps to a JSON field named "URL".
 */
using Newtonsoft.Json;

namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class PersonalizedOfferImage
    {
        public string Name { get; }
        [JsonProperty("URL")]
        public string Url { get; }

        public PersonalizedOfferImage(string name, string url)
        {
            Name = name;
            Url = url;
        }
    }
}
