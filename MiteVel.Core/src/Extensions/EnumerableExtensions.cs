/*
 * Returns the final count items of a sequence as a list. A count larger than the sequence yields
 * every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVel.Core.Extensions
{
    public static class EnumerableExtensions
    {
        public static List<TSource> TakeLast<TSource>(this IEnumerable<TSource> items, int count)
        {
            return items.Skip(items.Count() - count).ToList();
        }
    }
}
