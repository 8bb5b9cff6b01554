/*
 * Builds per-type lookups for an enum: each value mapped to its description, and its values sorted
 * by display order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.evrivo.lib.enums.Extentions;

namespace com.evrivo.lib.enums.Helpers
{
    public static class EnumHelper
    {
        public static Dictionary<T, string> GetDescriptionDictionary<T>()
            where T : Enum
        {
            var dict = new Dictionary<T, string>();
            var enums = Enum.GetValues(typeof(T));
            foreach (T en in enums)
            {
                // Indexer assignment keeps one entry per distinct value, so aliases that share a
                // value collapse into one key.
                dict[en] = en.GetDescription();
            }

            return dict;
        }

        public static IEnumerable<T> GetValuesOrdered<T>() where T : Enum
        {
            var lst = new List<T>();
            var values = Enum.GetValues(typeof(T));
            foreach (T evalue in values)
            {
                lst.Add(evalue);
            }

            // OrderBy is stable and deferred, so members with equal order, including every
            // unordered one, keep the order Enum.GetValues returns.
            return lst.OrderBy(e => e.GetOrder());
        }
    }
}
