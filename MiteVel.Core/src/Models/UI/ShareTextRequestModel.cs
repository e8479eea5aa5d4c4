/*
 * Subject and body text for a share request, also the base of the email request.
 */
namespace MiteVel.Core.Models.UI
{
    using Newtonsoft.Json;

    public class ShareTextRequestModel
    {
        [JsonProperty("subject")]
        public string Subject { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }
    }
}
