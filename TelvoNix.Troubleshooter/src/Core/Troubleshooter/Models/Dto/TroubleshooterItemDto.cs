using System.Collections.Generic;

namespace DCSInstaller.Core.Troubleshooter.Models.Dto
{
    public class TroubleshooterItemDto
    {
        public string Url { get; set; }
        public string Path { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Null when the children were not asked for.
        /// </summary>
        public List<TroubleshooterItemDto> Children { get; set; }
    }
}
