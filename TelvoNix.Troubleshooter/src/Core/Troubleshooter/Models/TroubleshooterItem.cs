namespace DCSInstaller.Core.Troubleshooter.Models
{
    /// <summary>
    /// A row of the TroubleshooterItem table. Path joins the urls of the item's ancestors with "/",
    /// empty for a top item.
    /// </summary>
    public class TroubleshooterItem
    {
        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string Url { get; set; }
        public string Path { get; set; }
    }
}
