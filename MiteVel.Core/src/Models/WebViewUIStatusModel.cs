/*
 * Reports whether a modal is visible, from the JSON modalVisible key.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models
{
    public class WebViewUIStatusModel
    {
        [JsonProperty("modalVisible")]
        public bool IsModalVisible { get; set; }
    }
}
