/*
 * Copies .NET collections into JScript ArrayObject instances through
 * GlobalObject.Array.ConstructArray so script can read them. The ICollection overload keeps each
 * element as it is. The IList and array overloads store each element's ToString result instead.
 */
using System;
using System.Collections.Generic;

using Microsoft.JScript;

namespace Posh.Mx.Controls.ActiveXTools
{
    public static class JavascriptTools
    {
        public static ArrayObject ToArrayObject<T>(ICollection<T> list)
        {
            object[] a = new object[list.Count];
            int i = 0;

            foreach (T item in list)
            {
                a[i++] = item;
            }

            return GlobalObject.Array.ConstructArray(a);
        }

        public static ArrayObject ToArrayObject<T>(IList<T> list)
        {
            object[] a = new object[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                // ToString turns each element into text, so a byte 7 is stored as the string "7".
                // A null element throws NullReferenceException here.
                a[i] = list[i].ToString();
            }

            return GlobalObject.Array.ConstructArray(a);
        }

        public static ArrayObject ToArrayObject<T>(T[] inArray)
        {
            object[] a = new object[inArray.Length];

            for (int i = 0; i < inArray.Length; i++)
            {
                a[i] = inArray[i].ToString();
            }

            return GlobalObject.Array.ConstructArray(a);
        }
    }
}
