/*
 * Reverses the byte order of 16-, 32- and 64-bit values. The printer sends its counters and
 * distances big-endian, so DL500.UpdateStatus swaps each one once after reading the status block.
 */
using System;

namespace DNA
{
    public static class Endian
    {
        public static UInt16 SwapUInt16(UInt16 value)
        {
            return (UInt16)((value >> 8) | (value << 8));
        }

        public static UInt32 SwapUInt32(UInt32 value)
        {
            return ((UInt32)SwapUInt16((UInt16)value) << 16) | SwapUInt16((UInt16)(value >> 16));
        }

        public static UInt64 SwapUInt64(UInt64 value)
        {
            return ((UInt64)SwapUInt32((UInt32)value) << 32) | SwapUInt32((UInt32)(value >> 32));
        }
    }
}
