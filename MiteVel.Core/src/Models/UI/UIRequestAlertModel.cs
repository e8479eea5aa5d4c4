/*
 * Models for alert and confirm requests, both sharing a subject and message from the base class.
 * An alert has one button labelled OK, and a confirm has yes and no labels, OK and Cancel, plus a
 * destructive flag; these labels are the defaults when the JSON omits them.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models.UI
{
    public class UIRequestAlertBaseModel
    {
        [JsonProperty("subject")]
        public string Subject { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }

    // alert model
    public class UIRequestAlertModel : UIRequestAlertBaseModel
    {

        [JsonProperty("button")]
        public string Button { get; set; } = "OK";
    }

    // confirm model
    public class UIRequestConfirmModel : UIRequestAlertBaseModel
    {
        [JsonProperty("destructive")]
        public bool Destructive { get; set; }

        [JsonProperty("yesButton")]
        public string YesButton { get; set; } = "OK";

        [JsonProperty("noButton")]
        public string NoButton { get; set; } = "Cancel";
    };
}
