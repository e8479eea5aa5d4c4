namespace DCSInstaller.Core.Troubleshooter.Models
{
    /// <summary>
    /// A row of the TroubleshooterItemText table: an item's text in one culture.
    /// </summary>
    public class TroubleshooterItemText
    {
        public int ItemId { get; set; }
        public string Culture { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
