/*
 * The 22-byte header record (ESC 'A') that DL500.SetOutputMode sends. The last byte of filler
 * takes the checksum of the bytes before it.
 */
using System;
using System.Runtime.InteropServices;

namespace DL500Settings
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PrintHeader
    {
        public byte commandByte1;
        public byte commandByte2;
        public byte headerSize;
        public byte recordType;
        public byte outputMode;
        public byte mediaType;
        public byte sensorType;
        public byte maxLaserPower;
        public UInt16 labelLength;
        public UInt16 labelWidth;
        public byte horizontalOffset;
        public byte bidiDotDelay;
        public byte bidiDotOffset;
        public byte vacuumOverride;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] filler;
    }
}
