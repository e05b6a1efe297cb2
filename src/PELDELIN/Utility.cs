/*
 * Static helpers that move data between managed objects and raw bytes through the interop
 * marshaller, turn ASCII byte buffers into trimmed strings, and list or describe enum values. The
 * byte helpers size everything with Marshal.SizeOf, so buffers must hold at least that many bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace PELDELIN
{
    public class Utility
    {
        public static byte[] StructureToByteArray(object obj)
        {
            int len = Marshal.SizeOf(obj);
            byte[] byteArray = new byte[len];
            IntPtr pnt = Marshal.AllocHGlobal(len);
            // The new block holds no old structure, so there is nothing to delete first.
            Marshal.StructureToPtr(obj, pnt, false);
            Marshal.Copy(pnt, byteArray, 0, len);
            Marshal.FreeHGlobal(pnt);
            return byteArray;
        }

        /// <summary>
        /// Reads the first SizeOf(obj) bytes into a new object of obj's runtime type and replaces
        /// obj with it. obj must be non-null, because its type sets the size.
        /// </summary>
        public static void ByteArrayToStructure(byte[] bytearray, ref object obj)
        {
            int len = Marshal.SizeOf(obj);

            IntPtr i = Marshal.AllocHGlobal(len);

            // copy byte array to struct
            Marshal.Copy(bytearray, 0, i, len);

            obj = Marshal.PtrToStructure(i, obj.GetType());
            Marshal.FreeHGlobal(i);

        }

        public static byte[] RawSerialize(object anything)
        {
            int rawsize = Marshal.SizeOf(anything);
            byte[] rawdatas = new byte[rawsize];
            // Pins the destination array and marshals straight into it, with no unmanaged block
            // and no extra copy.
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(anything, buffer, false);
            handle.Free();
            return rawdatas;
        }
        public static T BytesToStruct<T>(byte[] buffer) 
        {
            
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            T temp = (T)Marshal.PtrToStructure(
                    handle.AddrOfPinnedObject(),
                    typeof(T));
            handle.Free();

             return temp;
        }

        /// <summary>
        /// Decodes the first length bytes as ASCII and removes only trailing NULs: 'A','B',0,0 with
        /// length 4 gives "AB", while a NUL followed by other characters stays.
        /// </summary>
        public static string GetStringFromAnsiBytes(byte[] byte_array, int length)
        {
            Encoding ascii_encoder = Encoding.ASCII;
            char[] ascii_char_array = new char[ascii_encoder.GetCharCount(byte_array, 0, length)];
            ascii_encoder.GetChars(byte_array, 0, length, ascii_char_array, 0);
            string converted_string = new string(ascii_char_array);
            return converted_string.TrimEnd("\0".ToCharArray());
        }

        public static IEnumerable<T> EnumToList<T>()  
        {  
            Type enumType = typeof(T);  
            if (enumType.BaseType != typeof(System.Enum))
            {  
                throw new ArgumentException("T must be of type System.Enum");  
            }  
            Array enumValArray = Enum.GetValues(enumType);  
            List<T> enumValList = new List<T>(enumValArray.Length);  
            // Values are unboxed as int, so only enums with an int underlying type pass. Each
            // value is turned into text and parsed back; e.g. 2 becomes "2" and then the member
            // with value 2.
            enumValList.AddRange(enumValArray.Cast<int>().Select(val => (T)Enum.Parse(enumType, val.ToString())));  
            return enumValList;  
        }

        public static string GetEnumDescription(System.Enum value)
        {
            // value must be a single named member, because its ToString text is the field name
            // looked up. The first Description attribute wins; without one, the member name is
            // returned.
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            
            DescriptionAttribute[] attributes = (DescriptionAttribute[]) fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            
            if (attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }

    }
}
