/*
 * Finds one troubleshooter item by its url and path in a SQLite database reached through the data
 * provider, and turns it into a DTO, optionally with its direct children. GetItem normalises the
 * path and culture, then runs all of its queries inside a single UsingDbAsync callback. ToDto runs
 * one more query per item to load that item's texts, and it picks the requested culture's text or
 * else the default culture's. So a call that includes children costs two queries plus one per
 * child.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DCSInstaller.Core.Data;
using DCSInstaller.Core.Troubleshooter.Models;
using DCSInstaller.Core.Troubleshooter.Models.Dto;
using MiteVel.Core;
using SQLite;

namespace DCSInstaller.Core.Troubleshooter
{
    /// <summary>
    /// Reads troubleshooter items from the local database of its data provider.
    /// </summary>
    public class DCSTroubleshooterProvider : IDCSTroubleshooterProvider
    {
        private const string DefaultCulture = "en";

        private readonly ISQLiteDataProvider dataProvider;

        public DCSTroubleshooterProvider(ISQLiteDataProvider dataProvider)
        {
            this.dataProvider = dataProvider;
        }

        public Task<TroubleshooterItemDto> GetItem(string url, string culture, bool includeChildren, string path)
        {
            // A null path becomes empty, the value a top item's Path holds, so the equality filter
            // below finds top items.
            path = path ?? "";
            // The culture is lower-cased before the comparison, so it only matches texts whose
            // Culture is stored in lower case.
            culture = culture.SelfOrDefault(DefaultCulture).ToLower();

            return dataProvider.UsingDbAsync(async db =>
            {
                // Url and path together pick the item; if several rows match, FirstOrDefaultAsync
                // takes whichever one the query returns first.
                var item = await db.Table<TroubleshooterItem>().Where(x => x.Url == url && x.Path == path).FirstOrDefaultAsync();
                if (item == null)
                    return null;

                var result = await ToDto(db, item, culture);
                if (includeChildren)
                {
                    int? id = item.Id;
                    // Children is assigned only here, so it stays null when includeChildren is
                    // false and becomes an empty list when the item has no children.
                    result.Children = new List<TroubleshooterItemDto>();
                    // Only direct children are loaded, in Id order, and each one costs another
                    // texts query in ToDto.
                    foreach (var child in await db.Table<TroubleshooterItem>().Where(x => x.ParentId == id).OrderBy(x => x.Id).ToListAsync())
                        result.Children.Add(await ToDto(db, child, culture));
                }
                return result;
            });
        }

        private static async Task<TroubleshooterItemDto> ToDto(SQLiteAsyncConnection db, TroubleshooterItem item, string culture)
        {
            // The requested culture's text wins; the default culture's fills in when it has none,
            // as the core's locales do.
            var texts = await db.Table<TroubleshooterItemText>().Where(x => x.ItemId == item.Id && (x.Culture == culture || x.Culture == DefaultCulture)).ToListAsync();
            // For example, with culture "de" and rows in de and en, de is picked; with only an en
            // row, en is picked; with neither, text is null and Title and Text stay null.
            var text = texts.FirstOrDefault(x => x.Culture == culture) ?? texts.FirstOrDefault();

            return new TroubleshooterItemDto
            {
                Url = item.Url,
                Path = item.Path,
                Title = text?.Title,
                Text = text?.Text
            };
        }
    }
}
