/*
 * The 144-byte status block that the printer answers a read with, read by
 * Utility.BytesToStruct<DL500Status>. Fields in the order they come on the wire (offset: field):
 *
 *   0: VersionDate, 16 ANSI characters      16: FwChecksum, 4 bytes
 *  20: PgaVersion                           21: UsbSerialNum, 3 ASCII digits
 *  24: SysError, 16-bit bit set, low byte first (not swapped)
 *  26: CoverFlag (67 closed, 79 open)       27: BusyFlag (73 idle, 66 busy, 80 or 128 paused)
 *  28: CoreChipPresent                      29: MediaType (0 invalid, 255 none)
 *  30: VacuumStatus (128 expected, 4 and 1 the filter state)
 *  31: OutputDestination (OutputMode)       32: PresentDelay, tenths of a second
 *  33: TofSensorMode (SensorMode)           34: TofStatus
 *  35: HeadClamp (128 clamped)              36: TofOffset, signed
 *  37: HorizontalOffset, signed             38: BidiDotOffset
 *  39: BidiDotDelay                         40: LaserOnTime
 *  41: CarriageSpeed
 * Big-endian, swapped by DL500.UpdateStatus:
 *  42: LabelWidth, 16-bit                   44: LabelLength, 16-bit
 *  46: MediaLengthRemain, 16-bit, 0.32 inch units
 *  48: PresentDistance, 16-bit              50: CutterDistance, 16-bit
 *  52: CarrierTofPosition, 16-bit           54: TotalNoSmokeHubs, 16-bit
 *  56: TotalSmokeyHubs, 16-bit              58: TotalPrinted, 32-bit
 *  62: TotalNoSmokePrints, 32-bit           66: TotalSmokeyPrints, 32-bit
 *  70: TotalDotsFired, 32-bit               74: MediaSerialNumber, 64-bit
 * The media core chip's record:
 *  82: Speed   83: Power   84: OnTime   85: ControlBits (SensorMode in bits 0-1, 4 vacuum, 8 two pass)
 *  86: ProductionData, 32 ANSI characters, starting "<length>;<length to first label>;"
 * 118: padding, 26 bytes
 */
using System;
using System.Runtime.InteropServices;

namespace DL500Settings
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct MediaCoreInfo
    {
        public byte Speed;
        public byte Power;
        public byte OnTime;
        public byte ControlBits;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] ProductionData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct DL500Status
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] VersionDate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] FwChecksum;
        public byte PgaVersion;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] UsbSerialNum;
        public UInt16 SysError;
        public byte CoverFlag;
        public byte BusyFlag;
        public byte CoreChipPresent;
        public byte MediaType;
        public byte VacuumStatus;
        public byte OutputDestination;
        public byte PresentDelay;
        public byte TofSensorMode;
        public byte TofStatus;
        public byte HeadClamp;
        public sbyte TofOffset;
        public sbyte HorizontalOffset;
        public byte BidiDotOffset;
        public byte BidiDotDelay;
        public byte LaserOnTime;
        public byte CarriageSpeed;
        public UInt16 LabelWidth;
        public UInt16 LabelLength;
        public UInt16 MediaLengthRemain;
        public UInt16 PresentDistance;
        public UInt16 CutterDistance;
        public UInt16 CarrierTofPosition;
        public UInt16 TotalNoSmokeHubs;
        public UInt16 TotalSmokeyHubs;
        public UInt32 TotalPrinted;
        public UInt32 TotalNoSmokePrints;
        public UInt32 TotalSmokeyPrints;
        public UInt32 TotalDotsFired;
        public UInt64 MediaSerialNumber;
        public MediaCoreInfo MediaCoreInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 26)]
        public byte[] Padding;
    }
}
