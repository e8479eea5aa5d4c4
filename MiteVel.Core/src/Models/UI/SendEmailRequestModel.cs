/*
 * Extends the share-text request with an array of recipient addresses.
 */
namespace MiteVel.Core.Models.UI
{
    using Newtonsoft.Json;

    public class SendEmailRequestModel : ShareTextRequestModel
    {
        [JsonProperty("recipients")]
        public string[] Recipients { get; set; }
    }
}
