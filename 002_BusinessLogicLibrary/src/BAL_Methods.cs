using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BusinessLogic_Library
{
    public static class BAL_Methods
    {
        /// <summary>
        /// Sorts by a list of property names such as "AG_No, LedgerName" or "SearchingColumn desc",
        /// matched without regard to case. A name the type has no property for is passed over, so
        /// the order of the earlier keys stays.
        /// </summary>
        public static List<T> OrderBy<T>(this IEnumerable<T> source, string ordering)
        {
            IOrderedEnumerable<T> sorted = null;
            foreach (string part in ordering.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                PropertyInfo property = typeof(T).GetProperty(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null)
                    continue;

                bool descending = words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
                Func<T, object> key = item => property.GetValue(item);
                if (sorted == null)
                    sorted = descending ? source.OrderByDescending(key) : source.OrderBy(key);
                else
                    sorted = descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key);
            }
            return (sorted ?? source).ToList();
        }
    }
}
