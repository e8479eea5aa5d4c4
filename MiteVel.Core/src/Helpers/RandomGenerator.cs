/*
 * Produces random strings and integers from one static Random shared by every call.
 */
using System;
using System.Linq;

namespace MiteVel.Core.Helpers
{
    public class RandomGenerator
    {
        static readonly Random random = new Random();
        const string numbers = "123456789";
        const string letters = "ABCDEFGHJKLMNOPQRSTUVWXYZabcdefghjklmnopqrstuvwxyz";

        public static string String(int length = 8, bool NumbersOnly = false)
        {
            return new string(Enumerable.Repeat(numbers + (NumbersOnly ? string.Empty : letters), length)
                                         .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        public static int INT(int from = 0, int to = 10)
        {
            // The upper bound is exclusive, so the defaults give 0 through 9.
            return random.Next(from, to);
        }
    }
}
