/*
 * Holds one slot of a message: a numeric type code, an optional type name, and a value. The value
 * lives in one of three places: an 8-byte overlay for numbers, a string, or an object for nested
 * messages and lists. The accessors read and write these storages without checking the type code,
 * so callers pick the accessor that fits the code they set. The code also marks arrays: codes from
 * 100 to 199 are lists whose element code is the remainder by 100.
 */
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System;

namespace Proto
{
    public class ProtoField : IObjectInPool
    {
        public const int TYPE_UINT32 = 1;
        public const int TYPE_UINT64 = 2;
        public const int TYPE_DOUBLE = 6;
        public const int TYPE_STRING = 7;
        public const int TYPE_MESSAGE = 8;

        public enum FIELD_TYPE
        {
            INT32 = 1,
            INT64 = 2,
            DOUBLE = 6,
            STRING = 7,
            MESSAGE = 8,
            REPEATED_MESSAGE = 108,
        }

        private UInt64 _field_type;
        private string _field_type_name;

        /// <summary>
        /// Every member sits at offset 0, so all share the same 8 bytes. int32_value writes only
        /// the first four of them, and reading a wider or different view afterwards reinterprets
        /// whatever bytes are there.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        private struct BaseField
        {
            [FieldOffset(0)]
            public Int32 _int_val;

            [FieldOffset(0)]
            public UInt32 _uint_val;

            [FieldOffset(0)]
            public Int64 _long_val;

            [FieldOffset(0)]
            public UInt64 _ulong_val;

            [FieldOffset(0)]
            public float _float_val;

            [FieldOffset(0)]
            public double _double_val;
            
        }

        private BaseField _base_val;
        private string _str_val;
        private object _contain_val;

        public void reset()
        {
            _field_type = 0;
            _field_type_name = null;
            // Clearing the 64-bit view zeroes all eight bytes at once, which resets every numeric
            // view.
            _base_val._ulong_val = 0;
            _str_val = null;
            _contain_val = null;
        }

        public UInt64 field_type
        {
            set { _field_type = value; }
            get { return _field_type; }
        }

        public string field_type_name
        {
            set { _field_type_name = value; }
            get { return _field_type_name; }
        }

        public Int32 int32_value
        {
            set { _base_val._int_val = value; }
            get { return _base_val._int_val; }
        }
        

        public UInt32 uint32_value
        {
            set { _base_val._uint_val = value; }
            get { return _base_val._uint_val; }
        }

        public Int64 int64_value
        {
            set { _base_val._long_val = value; }
            get { return _base_val._long_val; }
        }


        public UInt64 uint64_value
        {
            set { _base_val._ulong_val = value; }
            get { return _base_val._ulong_val; }
        }
        public float float_value
        {
            set { _base_val._float_val = value; }
            get { return _base_val._float_val; }
        }
        public double double_value
        {
            set { _base_val._double_val = value; }
            get { return _base_val._double_val; }
        }
        public string string_value
        {
            set { _str_val = value; }
            get { return _str_val; }
        }
        public object object_value
        {
            set { _contain_val = value; }
            get { return _contain_val; }
        }

        public UInt64 base_field_type()
        {
            // Strips the array hundreds, e.g. 108 gives 8 and 101 gives 1.
            return (_field_type % 100);
        }

        public bool is_array()
        {
            // Integer division drops the last two digits, so only codes 100 to 199 count. 108
            // gives 100 and true; 8 gives 0 and 208 gives 200, both false.
            return (_field_type / 100 * 100 == 100);
        }
    }
}
