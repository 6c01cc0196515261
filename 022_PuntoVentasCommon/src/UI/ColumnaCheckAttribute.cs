/*
 * A marker attribute for properties; it holds no values.
 */
using System;

namespace PuntoVentas.Common.UI
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnaCheckAttribute : Attribute
    {
        public ColumnaCheckAttribute()
        {

        }
    }
}
