/*
 * The rules of DL500, on a stand-in printer: error state and text, stock remaining, the control
 * byte, the host commands' bytes and the flash page 0 framing.
 */
using System;
using System.IO;
using System.Linq;
using DL500Settings.Properties;
using Xunit;
using static DL500Settings.Tests.TestPrinter;

namespace DL500Settings.Tests
{
    /// <summary>
    /// Each test opens its own TestPrinter in a using block and reads or drives a fresh DL500. Most
    /// reads go through ReadWith, so a patched status byte lasts for one read only. A direct
    /// SetStatus call stays in effect for the rest of the test.
    /// </summary>
    public class DL500Tests
    {
        [Fact]
        public void IsErrorCondition_InstallerModeSeesOnlySysErrorAndNormalModeAlsoCoverMediaAndFiltration()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // 79 in CoverFlag is the cover-open value that the window's calibrate test also
                // refuses. The installer-mode check ignores it, while the normal check counts it.
                DL500 dl500 = ReadWith(printer, CoverFlag, 79);
                Assert.False(dl500.IsErrorCondition(true));
                Assert.True(dl500.IsErrorCondition(false));
                // SysError takes two bytes here. 0x10 in the first byte is Media Out, and unlike
                // the cover it is an error in installer mode too.
                Assert.True(ReadWith(printer, SysError, 0x10, 0x00).IsErrorCondition(true));

                // Each pair is a status offset and the byte put there. No core chip, or a media
                // type of 0 or 255, means no media. That is an error only outside installer mode.
                foreach (int[] item in new[] { new[] { CoreChipPresent, 0 }, new[] { MediaType, 0 }, new[] { MediaType, 255 } })
                {
                    dl500 = ReadWith(printer, item[0], (byte)item[1]);
                    Assert.True(dl500.IsErrorCondition(false), item[0] + "=" + item[1]);
                    Assert.False(dl500.IsErrorCondition(true), item[0] + "=" + item[1]);
                    Assert.False(dl500.IsMediaInstalled(), item[0] + "=" + item[1]);
                }

                // Expected and missing, expected and clogged: errors. Getting clogged, or not expected: none.
                foreach (int[] item in new[] { new[] { 0x85, 1 }, new[] { 0x84, 1 }, new[] { 0x80, 0 }, new[] { 0x05, 0 } })
                {
                    dl500 = ReadWith(printer, VacuumStatus, (byte)item[0]);
                    Assert.True(dl500.IsErrorCondition(false) == (item[1] == 1), "VacuumStatus 0x" + item[0].ToString("X2"));
                    Assert.True(dl500.IsMediaInstalled(), "VacuumStatus 0x" + item[0].ToString("X2"));
                }

                // Offset 0 with no bytes patches nothing, so this reads the sample status as it
                // stands: no error and media installed.
                dl500 = ReadWith(printer, 0);
                Assert.False(dl500.IsErrorCondition(false));
                Assert.True(dl500.IsMediaInstalled());
            }
        }

        /// <summary>
        /// Remedy is passed by ref and is overwritten on every call, set to "" when there is no
        /// error, so a stale remedy never survives a call.
        /// </summary>
        [Fact]
        public void GetErrorString_JoinsTheTextsInOrderAndTheLastMatchingRemedyWins()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                string remedy = "old";
                Assert.Equal("", ReadWith(printer, 0).GetErrorString(ref remedy));
                Assert.Equal("", remedy);

                // 0x11 sets Clamping Error beside the 0x10 Media Out. Clamping Error's text comes
                // first, and Media Out's remedy, matched later, is the one kept.
                Assert.Equal("Clamping Error, Media Out", ReadWith(printer, SysError, 0x11, 0x00).GetErrorString(ref remedy));
                Assert.Equal("Install label stock.", remedy);

                // This is set straight on the file, not through ReadWith, so the open cover stays
                // for the reads below. ReadWith saves the file after this change and restores that
                // state.
                printer.SetStatus(CoverFlag, 79);
                Assert.Equal("Clamping Error, Media Out, Cover Open", ReadWith(printer, SysError, 0x11, 0x00).GetErrorString(ref remedy));
                Assert.Equal("Install label stock.", remedy);

                // Here the open cover and VacuumStatus 0x84 both match. Filtration is matched
                // last, so its remedy replaces any earlier one.
                Assert.Equal("Cover Open, Filtration Clogged", ReadWith(printer, VacuumStatus, 0x84).GetErrorString(ref remedy));
                Assert.Equal("Replace the filtration filters.", remedy);
            }
        }

        [Fact]
        public void StockRemaining_InchesLessTheSettingFlooredAtZeroCentimetresAndPercentClampedTo0And100()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // 0x01F4 is 500 units. At 0.32 inch a unit, 500 gives 160 inches, and the sample's
                // 1500 gives the 480 inches the window shows.
                DL500 dl500 = ReadWith(printer, MediaLengthRemain, 0x01, 0xF4);
                Assert.Equal(160.0, dl500.GetStockRemainInches(500), 6);
                Assert.Contains("Stock Remaining:  160.0 inches\n", dl500.GetStatusStringBasic());

                // The setting is taken off the inches: 160 − 10 = 150. With 25 units, 8 − 10
                // floors to 0.
                Settings.Default["MediaLengthToSubtract"] = 10.0;
                Assert.Equal(150.0, dl500.GetStockRemainInches(500), 6);
                Assert.Equal(0.0, dl500.GetStockRemainInches(25));
                dl500.Units = Units.Cm;
                // 150 inches × 2.54 = 381.0 cm. The Units property changes only the report text,
                // not what GetStockRemainInches returns.
                Assert.Contains("Stock Remaining:  381.0 cm\n", dl500.GetStatusStringBasic());

                // The sample's "1000;40;" with 1500 units: usable 960, current 440, 46 %.
                Assert.Equal(46, ReadWith(printer, 0).GetStockRemainPercent(1500));
                // "500;100;": usable 400; 1000 units give current 220, 55 %; 2000 units 134 %, 0 units -25 %.
                printer.SetStatusText(ProductionData, "500;100;");
                // A fresh read picks up the new ProductionData. The 2000-unit and 0-unit results
                // are clamped to 100 and 0.
                dl500 = ReadWith(printer, 0);
                Assert.Equal(55, dl500.GetStockRemainPercent(1000));
                Assert.Equal(100, dl500.GetStockRemainPercent(2000));
                Assert.Equal(0, dl500.GetStockRemainPercent(0));
            }
        }

        /// <summary>
        /// GetControlByte takes the sensor mode and then the two flags. Sensor mode 1 with both
        /// flags set gives 13, so the flags together add 12, and each getter reads its part back
        /// out of the byte.
        /// </summary>
        [Fact]
        public void ControlByte_RoundTripsSensorModeVacuumAndTwoPassAndMode3ReadsAsThroughButShowsContinuous()
        {
            using (new TestPrinter())
            {
                // Only the control byte arithmetic is checked here, so no status is read.
                DL500 dl500 = new DL500();
                Assert.Equal(13, dl500.GetControlByte(1, true, true));
                Assert.Equal(SensorMode.Reflective, dl500.GetSensorMode(13));
                Assert.True(dl500.IsVacuumRequired(13));
                Assert.True(dl500.Is2Pass(13));

                byte plain = dl500.GetControlByte(2, false, false);
                Assert.Equal(2, plain);
                Assert.Equal(SensorMode.Continuous, dl500.GetSensorMode(plain));
                Assert.False(dl500.IsVacuumRequired(plain));
                Assert.False(dl500.Is2Pass(plain));

                // 3 behaves as Through but is named Continuous in the text. 12 is both flags over
                // mode 0, and it is named Through.
                Assert.Equal(SensorMode.Through, dl500.GetSensorMode(3));
                Assert.Equal("Continuous", dl500.GetSensorModeText(3));
                Assert.Equal("Reflective", dl500.GetSensorModeText(13));
                Assert.Equal("Through", dl500.GetSensorModeText(12));
            }
        }

        /// <summary>
        /// Each 8-byte message is ESC, 0x04, a command, a setting number, the value length, two
        /// value bytes (a one-byte value is followed by 00) and the low byte of the sum of the
        /// seven bytes before it. For example, −2 goes out as FE: 1B+04+00+01+01+FE+00 = 287 =
        /// 0x11F, so the checksum is 1F. 300 takes both value bytes, 01 2C.
        /// </summary>
        [Fact]
        public void HostCommands_SendTheirVariableLengthValueAndByteSumChecksum()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // A DL500 that has not read any status can still send commands. The two factory
                // calls report success by returning true.
                DL500 dl500 = new DL500();
                dl500.SetOffsetTOF(5);
                dl500.SetOffsetLeft(-2);
                dl500.SetPresentDistance(300);
                dl500.SetPresentDelay(200);
                Assert.True(dl500.RestoreFactoryDefaults());
                Assert.True(dl500.SaveFactoryDefaults());
                dl500.SetOutputMode(OutputMode.PresentEveryLabel);

                Assert.Equal(new[]
                {
                    "1B04000001050025",
                    "1B04000101FE001F",
                    "1B04000202012C50",
                    "1B04000601C800EE",
                    "1B04150000000034",
                    "1B04160000000035",
                    // ESC 'A', size 22, record type 1, mode 2, FF FF FF, length and width 0, offset 0,
                    // FF FF, vacuum 0, filler 0, then the low byte of the sum (1392).
                    "1B411601" + "02" + "FFFFFF" + "00000000" + "00FFFF00" + "0000000000" + "70"
                }, printer.Received());
            }
        }

        /// <summary>
        /// Page 0 is requested with command 0x12 and then written back. The new record sits at
        /// (type − 1) × 4, so bytes 16–19 for type 5. Bytes 252–254 take the values asserted below,
        /// and byte 255 is the low byte of the sum of bytes 0–254.
        /// </summary>
        [Fact]
        public void SetMediaOverride_RequestsPage0AndWritesItBackFramedWithTheRecordAndChecksums()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // The flash file starts as 256 bytes of FF, with marker bytes 0–3 that must come
                // back unchanged.
                byte[] page = Enumerable.Repeat((byte)0xFF, 256).ToArray();
                new byte[] { 9, 8, 7, 6 }.CopyTo(page, 0);
                File.WriteAllBytes(printer.FlashFile, page);

                DL500 dl500 = ReadWith(printer, 0);
                Assert.True(dl500.SetMediaOverride(new MediaFlashRecord { Speed = 100, Power = 60, OnTime = 30, ControlBits = 13 }));

                // The sample's media type 5 owns bytes 16 to 19; type 1's record is written back as read.
                new byte[] { 100, 60, 30, 13 }.CopyTo(page, 16);
                new byte[] { 170, 90, 165 }.CopyTo(page, 252);
                page[255] = Sum(page.Take(255));
                // The message is the header at 0–12, the page at 13–268, then the low byte of the
                // sum of bytes 9–268, then a final 4: 271 bytes in all.
                byte[] message = new byte[] { 0x1B, 0x04, 0x11, 0, 0, 0, 0, 0x30, 1, 1, 5, 0x43, 0 }
                    .Concat(page).Concat(new byte[2]).ToArray();
                message[269] = Sum(message.Skip(9).Take(260));
                message[270] = 4;

                Assert.Equal(new[] { "1B04120000000031", Hex(message) }, printer.Received());
                Assert.Equal(page, File.ReadAllBytes(printer.FlashFile));
            }
        }

        /// <summary>
        /// The record for media type n is read at (n − 1) × 4: type 5 at 16 and type 63 at 248, the
        /// last record before the check bytes at 252.
        /// </summary>
        [Fact]
        public void MediaOverrideFromFlash_ReadsTypes1To63AndClearRefusesMediaType0And255()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                byte[] page = Enumerable.Repeat((byte)0xFF, 256).ToArray();
                new byte[] { 11, 12, 13, 14 }.CopyTo(page, 16);
                new byte[] { 21, 22, 23, 24 }.CopyTo(page, 248);
                new byte[] { 1, 2, 3, 4 }.CopyTo(page, 252);
                File.WriteAllBytes(printer.FlashFile, page);
                DL500 dl500 = ReadWith(printer, 0);

                MediaFlashRecord record;
                Assert.True(dl500.GetMediaOverrideFromFlash(5, out record));
                Assert.Equal(new byte[] { 11, 12, 13, 14 }, new[] { record.Speed, record.Power, record.OnTime, record.ControlBits });
                Assert.True(dl500.GetMediaOverrideFromFlash(63, out record));
                Assert.Equal(new byte[] { 21, 22, 23, 24 }, new[] { record.Speed, record.Power, record.OnTime, record.ControlBits });

                // Refused calls must send nothing, so the count taken here must still match after
                // them.
                int sent = printer.Received().Length;
                Assert.False(dl500.GetMediaOverrideFromFlash(0, out record));
                Assert.False(dl500.GetMediaOverrideFromFlash(0x40, out record));
                // A refused read leaves the out record all zero.
                Assert.Equal(new byte[4], new[] { record.Speed, record.Power, record.OnTime, record.ControlBits });
                Assert.False(ReadWith(printer, MediaType, 0).ClearMediaOverride());
                Assert.False(ReadWith(printer, MediaType, 255).ClearMediaOverride());
                Assert.Equal(sent, printer.Received().Length);

                // Type 5's record becomes FF; type 63's record and the check bytes stay as read.
                Assert.True(dl500.ClearMediaOverride());
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }.CopyTo(page, 16);
                page[255] = Sum(page.Take(255));
                Assert.Equal(page, File.ReadAllBytes(printer.FlashFile));
            }
        }

        /// <summary>
        /// The status read with these bytes patched in at offset, which are then put back.
        /// </summary>
        private static DL500 ReadWith(TestPrinter printer, int offset, params byte[] bytes)
        {
            // The file is read before patching, so what gets restored is the state the caller
            // left, including its own SetStatus changes. The returned DL500 keeps the values from
            // its own read after the file is put back.
            byte[] status = File.ReadAllBytes(printer.StatusFile);
            printer.SetStatus(offset, bytes);
            DL500 dl500 = new DL500();
            Assert.True(dl500.UpdateStatus());
            File.WriteAllBytes(printer.StatusFile, status);
            return dl500;
        }

        /// <summary>
        /// The cast keeps only the low byte of the int sum, as the printer checksums do: 287
        /// becomes 0x1F.
        /// </summary>
        private static byte Sum(System.Collections.Generic.IEnumerable<byte> bytes)
        {
            return (byte)bytes.Sum(b => b);
        }

        /// <summary>
        /// Gives uppercase hex pairs with no dashes, the form that printer.Received() is compared
        /// in.
        /// </summary>
        private static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
