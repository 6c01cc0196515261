// Stands in for Microsoft.JScript, the .NET Framework JScript runtime (not in Mono, not on NuGet here).
// Only what Posh.Mx.Controls (033) calls: GlobalObject.Array.ConstructArray builds a script array,
// and ArrayObject keeps its elements in order, with length and index access like a script array.
using System;
using System.Collections.Generic;

namespace Microsoft.JScript
{
    public class GlobalObject
    {
        private static readonly ArrayConstructor _array = new ArrayConstructor();

        /// <summary>
        /// The script's Array constructor.
        /// </summary>
        public static ArrayConstructor Array
        {
            get { return _array; }
        }
    }

    public class ArrayConstructor
    {
        internal ArrayConstructor()
        {
        }

        /// <summary>
        /// Builds an array holding the given elements in the same order.
        /// </summary>
        public ArrayObject ConstructArray(Object[] args)
        {
            return new ArrayObject(args);
        }
    }

    public class ArrayObject
    {
        private readonly List<Object> _elements;

        internal ArrayObject(Object[] elements)
        {
            _elements = new List<Object>(elements ?? new Object[0]);
        }

        /// <summary>
        /// Number of elements, boxed as a script number.
        /// </summary>
        public virtual Object length
        {
            get { return _elements.Count; }
        }

        public Object this[int index]
        {
            get { return _elements[index]; }
        }
    }
}
