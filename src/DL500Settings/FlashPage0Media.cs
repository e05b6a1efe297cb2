/*
 * Flash page 0 of the printer: one override record per media type (types 1 to 63, record index
 * type - 1), three check bytes and the page checksum, 256 bytes in all. A record whose bytes are
 * all 0xFF holds no override.
 */
using System.Runtime.InteropServices;

namespace DL500Settings
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MediaFlashRecord
    {
        public byte Speed;
        public byte Power;
        public byte OnTime;
        public byte ControlBits;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FlashPage0Media
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 63)]
        public MediaFlashRecord[] MediaRecords;
        public byte CheckByte1;
        public byte CheckByte2;
        public byte CheckByte3;
        public byte PageChecksum;
    }
}
