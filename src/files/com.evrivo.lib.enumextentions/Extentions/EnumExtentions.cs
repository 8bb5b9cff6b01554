/*
 * These helpers read attributes from the field behind an enum value. A description falls back to
 * the value's name, and a display order falls back to int.MaxValue. A flags value is split into
 * the defined members it contains.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using com.evrivo.lib.enums.Attributes;
using System.Collections.Generic;

namespace com.evrivo.lib.enums.Extentions
{
    public static class EnumExtentions
    {
        public static T GetAttribute<T>(this Enum enume) where T : Attribute
        {
            Type type = enume.GetType();
            string name = Enum.GetName(type, enume);
            // Enum.GetName returns null for a value with no named member, such as a combined flags
            // value, so the field lookup is skipped.
            return name == null ? null : type.GetField(name).GetCustomAttribute<T>();
        }

        public static string GetDescription(this Enum enume)
        {
            var attribute = enume.GetAttribute<DescriptionAttribute>();
            return attribute?.Description ?? enume.ToString();
        }

        public static int GetOrder(this Enum enume)
        {
            var attribute = enume.GetAttribute<EnumDisplayOrderAttribute>();
            // Members without an order get int.MaxValue, so they sort after every explicitly
            // ordered member.
            return attribute?.Order ?? int.MaxValue;
        }

        public static IEnumerable<T> GetFlags<T>(this T enume)
            where T : Enum
        {
            var type = typeof(T);
            if (type.GetCustomAttribute<FlagsAttribute>() == null)
            {
                yield return enume;
                yield break;
            }

            // Every defined member is tested, so a zero-valued member is always yielded (HasFlag
            // of zero is true), and so is any composite member.
            foreach (T flag in Enum.GetValues(type))
            {
                if (enume.HasFlag(flag))
                {
                    yield return flag;
                }
            }
        }
    }
}
