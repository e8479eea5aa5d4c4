/*
 * Holds a single value whose type must implement IConvertible, such as a number.
 */
using System;

namespace MiteVel.Core.Models.Store
{
    public class QueryResult<T> where T : IConvertible
    {
        public T Value { get; set; }
    }
}
