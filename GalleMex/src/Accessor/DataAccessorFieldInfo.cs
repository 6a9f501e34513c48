/*
 * Exposes one data field of a DataAccessor through reflected methods, so the field can be read and
 * written by name at run time. Each MethodInfo field is invoked on the owner's Accessor. The
 * parameterless ones report null state, offset, size and array lengths, while miGet and miSet take
 * zero, one or two index arguments depending on whether miAnz1 and miAnz2 are set. GetValue and
 * SetValue try the two-index path first, then the one-index path, then the scalar call, and copy
 * whole arrays element by element.
 */
using System;
using System.Reflection;
using System.Globalization;

namespace GalleMex.Accessor
{
    // ---------------------------------------------------

    public class DataAccessorFieldInfo
    {
        private DataAccessorInfo _owner;

        /// <summary>
        /// Return field is emty
        /// </summary>
        internal MethodInfo miIsNull;

        /// <summary>
        /// Return field start offset
        /// </summary>
        internal MethodInfo miOffset;

        /// <summary>
        /// Return bytes length
        /// </summary>
        internal MethodInfo miSize;

        /// <summary>
        /// Return array length
        /// </summary>
        internal MethodInfo miAnz1;

        /// <summary>
        /// Return sub structure field array length
        /// </summary>
        internal MethodInfo miAnz2;

        /// <summary>
        /// Gets the value.
        /// </summary>
        internal MethodInfo miGet;

        /// <summary>
        /// Sets the value.
        /// </summary>
        internal MethodInfo miSet;

        // ---------------------------------------------------

        internal DataAccessorFieldInfo(DataAccessorInfo owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Copies the MethodInfo references, so the copy and the original invoke the same methods
        /// on the same owner's Accessor.
        /// </summary>
        internal DataAccessorFieldInfo(DataAccessorFieldInfo info)
        {
            _owner = info._owner;
            miIsNull = info.miIsNull;
            miOffset = info.miOffset;
            miSize = info.miSize;
            miAnz1 = info.miAnz1;
            miAnz2 = info.miAnz2;
            miGet = info.miGet;
            miSet = info.miSet;
        }

        public override string ToString()
        {
            return string.Format("FieldName = {0}", (miGet != null) ? FieldName : null);
        }

        /// <summary>
        /// After Clear, FieldName, FieldType, IsNull, Offset, Size, GetValue and SetValue throw
        /// NullReferenceException, while ToString, IsArray1/IsArray2 and ArrayAnz1/ArrayAnz2 still
        /// return without error.
        /// </summary>
        internal void Clear()
        {
            this.miIsNull = null;
            this.miOffset = null;
            this.miSize = null;
            this.miAnz1 = null;
            this.miAnz2 = null;
            this.miGet = null;
            this.miSet = null;
        }



        // ---------------------------------------------------

        public DataAccessor Accessor { get { return _owner.Accessor; } }

        /// <summary>
        /// Strips a leading "get_" matched without regard to case, so "get_Price" and "GET_Price"
        /// both give "Price"; names without that prefix come back unchanged.
        /// </summary>
        private string ExtractName(string value)
        {
            var ok = value.StartsWith("get_", true, CultureInfo.CurrentCulture);
            if (ok)
                return value.Substring(4);

            return value;
        }

        public string FieldName
        {
            get
            {
                var name = miGet.Name;
                return ExtractName(name);
            }
        }

        public Type FieldType
        {
            get
            {
                return miGet.ReturnType;
            }
        }

        /// <summary>
        /// The unboxing cast requires miIsNull to return exactly bool; Offset and Size likewise
        /// require their methods to return exactly int.
        /// </summary>
        public bool IsNull
        {
            get
            {
                return (bool)miIsNull.Invoke(_owner.Accessor, null);
            }
        }

        public int Offset
        {
            get
            {
                return (int)miOffset.Invoke(_owner.Accessor, null);
            }
        }

        public int Size
        {
            get
            {
                return (int)miSize.Invoke(_owner.Accessor, null);
            }
        }

        public bool IsArray1 { get { return miAnz1 != null; } }

        /// <summary>
        /// Yields 0 when no length method is set, so GetValue returns null for such a field and
        /// SetValue's loops run zero times.
        /// </summary>
        public int ArrayAnz1
        {
            get
            {
                return (IsArray1) ? (int)miAnz1.Invoke(_owner.Accessor, null) : 0;
            }
        }

        public bool IsArray2 { get { return miAnz2 != null; } }

        public int ArrayAnz2
        {
            get
            {
                return (IsArray2) ? (int)miAnz2.Invoke(_owner.Accessor, null) : 0;
            }
        }

        /// <summary>
        /// Returns null when the field reports itself empty, or when any array dimension it uses is
        /// 0.
        /// </summary>
        public object GetValue()
        {
            if (IsNull)
                return null;

            if (IsArray2)
            {
                // A two-dimensional field also needs miAnz1; without it ArrayAnz1 is 0 and the
                // result is null.
                if ((ArrayAnz1 == 0) || (ArrayAnz2 == 0))
                    return null;

                // array öffnen
                var result = Array.CreateInstance(FieldType, ArrayAnz1, ArrayAnz2);
                // Elements have the getter's return type; with lengths 3 and 2 this builds a 3x2
                // array filled by six miGet calls with (a, b).
                for (int a = 0; a < ArrayAnz1; a++)
                {
                    for (int b = 0; b < ArrayAnz2; b++)
                    {
                        result.SetValue(miGet.Invoke(_owner.Accessor, new object[] { a, b }), a,b);
                    }
                }

                return result;
            }

            if (IsArray1)
            {
                if (ArrayAnz1 == 0)
                    return null;

                // array öffnen
                var result = Array.CreateInstance(FieldType, ArrayAnz1);
                // ArrayAnz1 is invoked through reflection again on each loop test, not read once.
                for (int a = 0; a < ArrayAnz1; a++)
                {
                    result.SetValue(miGet.Invoke(_owner.Accessor, new object[] { a }), a);
                }

                return result;
            }

            return miGet.Invoke(_owner.Accessor, null);
        }

        /// <summary>
        /// Does not check IsNull. Loop bounds come from the accessor's lengths, not from value, so
        /// value must be an Array of matching rank at least that large, or the cast or
        /// data.GetValue throws.
        /// </summary>
        public void SetValue(object value)
        {
            if (IsArray2)
            {
                var data = (Array)value;

                for (int a = 0; a < ArrayAnz1; a++)
                {
                    for (int b = 0; b < ArrayAnz2; b++)
                    {
                        miSet.Invoke(_owner.Accessor, new object[] { a,b, data.GetValue(a,b) });
                    }
                }

                return;
            }

            if (IsArray1)
            {
                var data = (Array)value;

                for (int a = 0; a < ArrayAnz1; a++)
                {
                    miSet.Invoke(_owner.Accessor, new object[] { a, data.GetValue(a) });
                }

                return;
            }

            miSet.Invoke(_owner.Accessor, new object[] { value });
        }
    }

    // -------------------------------------------------
}
