/*
 * Checks the library's enum helpers with xUnit facts, using an enum that mixes attributed and bare
 * members and a separate flags enum: attribute lookup, description fallbacks, display-order
 * sorting, the description dictionary and flag splitting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.evrivo.lib.enums.Attributes;
using com.evrivo.lib.enums.Extentions;
using com.evrivo.lib.enums.Helpers;
using Xunit;

namespace com.evrivo.lib.enums.Tests
{
    public enum Size
    {
        [Description("Small size"), EnumDisplayOrder(2)]
        Small,
        Plain,
        [Description("Large size"), EnumDisplayOrder(1)]
        Large
    }

    [Flags]
    public enum Access { None = 0, Read = 1, Write = 2 }

    public class EnumTests
    {
        [Fact]
        public void GetAttribute()
        {
            Assert.Equal(1, Size.Large.GetAttribute<EnumDisplayOrderAttribute>().Order);
            Assert.Null(Size.Plain.GetAttribute<DescriptionAttribute>());
        }

        [Fact]
        public void GetDescriptionFallsBackToName()
        {
            Assert.Equal("Small size", Size.Small.GetDescription());
            Assert.Equal("Plain", Size.Plain.GetDescription());
            // A combined flags value matches no single field, so its expected description is the
            // member names joined with a comma and a space.
            Assert.Equal("Read, Write", (Access.Read | Access.Write).GetDescription());
        }

        [Fact]
        public void DisplayOrderFallsBackToMaxValue()
        {
            Assert.Equal(int.MaxValue, Size.Plain.GetOrder());
            // 7 is not a declared Size member, yet it is expected to get the same int.MaxValue
            // order as an undecorated member instead of failing.
            Assert.Equal(int.MaxValue, ((Size)7).GetOrder());
            Assert.Equal(new[] { Size.Large, Size.Small, Size.Plain }, EnumHelper.GetValuesOrdered<Size>());
        }

        [Fact]
        public void GetDescriptionDictionary()
        {
            var expected = new Dictionary<Size, string> { [Size.Small] = "Small size", [Size.Plain] = "Plain", [Size.Large] = "Large size" };
            Assert.Equal(expected, EnumHelper.GetDescriptionDictionary<Size>());
        }

        [Fact]
        public void GetFlags()
        {
            // The expected flags of Read|Write include None, which is zero. Size has no Flags
            // attribute, and Large still yields an array holding only itself.
            Assert.Equal(new[] { Access.None, Access.Read, Access.Write }, (Access.Read | Access.Write).GetFlags());
            Assert.Equal(new[] { Size.Large }, Size.Large.GetFlags());
        }
    }
}
