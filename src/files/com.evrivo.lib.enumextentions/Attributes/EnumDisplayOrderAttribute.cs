/*
 * Attribute holding an integer display order that GetOrder reads from enum members.
 */
using System;

namespace com.evrivo.lib.enums.Attributes
{
    public class EnumDisplayOrderAttribute : Attribute
    {
        public int Order { get; set; }

        public EnumDisplayOrderAttribute(int order)
        {
            Order = order;
        }
    }
}
