/*
 * Prints to the console the results of the library's helpers for a priority enum and a flags enum,
 * one per line: attribute lookup, description, display-order sorting, the description dictionary
 * and flag splitting.
 */
using System;
using System.ComponentModel;
using com.evrivo.lib.enums.Attributes;
using com.evrivo.lib.enums.Extentions;
using com.evrivo.lib.enums.Helpers;

namespace com.evrivo.lib.enums.Example
{
    public enum Priority
    {
        [Description("Low priority"), EnumDisplayOrder(2)]
        Low,
        /// <summary>
        /// Unknown has no attributes, so it shows the fallback description and where undecorated
        /// members land in the ordering.
        /// </summary>
        Unknown,
        [Description("High priority"), EnumDisplayOrder(1)]
        High
    }

    [Flags]
    public enum Days { None = 0, Monday = 1, Friday = 2 }

    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine(Priority.High.GetDescription());
            Console.WriteLine(Priority.Low.GetAttribute<EnumDisplayOrderAttribute>().Order);
            Console.WriteLine(string.Join(", ", EnumHelper.GetValuesOrdered<Priority>()));
            Console.WriteLine(string.Join(", ", EnumHelper.GetDescriptionDictionary<Priority>()));
            Console.WriteLine(string.Join(", ", (Days.Monday | Days.Friday).GetFlags()));
        }
    }
}
