/*
 * The support code: the trace log's roll-over and events, the struct and string helpers of
 * PELDELIN.Utility, the string table lookup and the choice of UI language.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using DL500Settings.Properties;
using Ionic.Zip;
using PELDELIN;
using Xunit;
using static DL500Settings.Tests.TestPrinter;

namespace DL500Settings.Tests
{
    /// <summary>
    /// Each test that touches the log, the settings or the string table runs inside a TestPrinter,
    /// which resets those before the test and restores them when disposed.
    /// </summary>
    public class SupportTests
    {
        [Fact]
        public void TraceListener_ZipsAndEmptiesALogPast1025KBBeforeWritingKeepsOneByteLessAndCreatesAMissingOne()
        {
            // The directory keeps a trailing separator because the test builds file paths below by
            // plain concatenation, and MyTraceListener receives the same directory string.
            string dir = Path.Combine(Path.GetTempPath(), "dl500-log-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                // 1049599 bytes is one less than 1025 × 1024 = 1049600, so this file stays below
                // the limit and the line is appended after its existing bytes.
                File.WriteAllBytes(dir + "kept.log", Enumerable.Repeat((byte)'k', 1049599).ToArray());
                MyTraceListener kept = new MyTraceListener(dir, "kept.log");
                kept.WriteLine("line");
                kept.Close();
                Assert.Equal(1049599 + "line".Length + Environment.NewLine.Length, new FileInfo(dir + "kept.log").Length);
                Assert.Empty(Directory.GetFiles(dir, "*.zip"));

                // Exactly 1049600 bytes reaches the limit, so the listener archives this content
                // into a zip and restarts the log empty before it writes.
                byte[] old = Enumerable.Repeat((byte)'r', 1049600).ToArray();
                File.WriteAllBytes(dir + "rolled.log", old);
                MyTraceListener rolled = new MyTraceListener(dir, "rolled.log");
                rolled.WriteLine("line");
                rolled.Close();
                Assert.Equal("line" + Environment.NewLine, File.ReadAllText(dir + "rolled.log"));
                // Single() also asserts that the roll-over produced exactly one archive, holding
                // one entry.
                using (ZipFile zip = ZipFile.Read(Directory.GetFiles(dir, "*.zip").Single()))
                using (MemoryStream archived = new MemoryStream())
                {
                    zip.Entries.Single().Extract(archived);
                    Assert.Equal(old, archived.ToArray());
                }

                // A log file that does not exist yet is created and holds only the written line.
                MyTraceListener fresh = new MyTraceListener(dir, "fresh.log");
                fresh.WriteLine("line");
                fresh.Close();
                Assert.Equal("line" + Environment.NewLine, File.ReadAllText(dir + "fresh.log"));
            }
            finally
            {
                // The recursive delete removes the logs and the archive even when an assertion
                // failed.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Tracer_LogsErrorsAndExceptionsWithTheirEventType()
        {
            // TestPrinter points the tracer at LogFile, and ReadLog opens that file with shared
            // access so the still-open listener does not block the read.
            using (new TestPrinter())
            {
                // A fresh id lets Contains find this run's entries in a log file that other tests
                // also write to.
                string id = Guid.NewGuid().ToString("N");
                TracerST.Instance.LogError("error " + id);
                TracerST.Instance.LogException(new InvalidOperationException("exception " + id), false);

                string log = ReadLog();
                // The entry is the quoted source name given to SetupTraceSource, the event type,
                // event id 1 and the quoted message, joined by semicolons.
                Assert.Contains("\"LP130Settings\";Error;1;\"error " + id + "\"", log);
                Assert.Contains("\"LP130Settings\";Critical;1;\"Unhandled Exception:\r\n\r\nexception " + id + "\r\n\r\nSystem.InvalidOperationException", log);
            }
        }

        /// <summary>
        /// The members are declared out of numeric order, so the test shows that EnumToList returns
        /// them by value, not by declaration order.
        /// </summary>
        private enum Shuffled
        {
            Third = 3,
            First = 1,
            Second = 2
        }

        [Fact]
        public void Utility_RoundTripsStructsTrimsTrailingNulsAndListsAndDescribesEnums()
        {
            // The four one-byte fields serialize in declaration order, so the values 1 to 4 give
            // the bytes 1, 2, 3, 4.
            MediaFlashRecord record = new MediaFlashRecord { Speed = 1, Power = 2, OnTime = 3, ControlBits = 4 };
            byte[] bytes = Utility.StructureToByteArray(record);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, bytes);
            Assert.Equal(record, Utility.BytesToStruct<MediaFlashRecord>(bytes));

            PrintHeader header = new PrintHeader { commandByte1 = 0x1B, labelLength = 0x0102, vacuumOverride = 7, filler = new byte[] { 1, 2, 3, 4, 5, 6 } };
            bytes = Utility.RawSerialize(header);
            Assert.Equal(22, bytes.Length);
            // ByteArrayToStructure fills an object passed by ref, so the struct is boxed here and
            // unboxed afterwards.
            object copy = new PrintHeader();
            Utility.ByteArrayToStructure(bytes, ref copy);
            PrintHeader back = (PrintHeader)copy;
            Assert.Equal(0x1B, back.commandByte1);
            Assert.Equal(0x0102, back.labelLength);
            Assert.Equal(7, back.vacuumOverride);
            Assert.Equal(header.filler, back.filler);

            // Trailing NULs are trimmed, an inner NUL stays in the string, and the length argument
            // caps the bytes read, so the third byte, C, is ignored.
            Assert.Equal("AB", Utility.GetStringFromAnsiBytes(new byte[] { 65, 66, 0, 0 }, 4));
            Assert.Equal("A\0B", Utility.GetStringFromAnsiBytes(new byte[] { 65, 0, 66, 0 }, 4));
            Assert.Equal("AB", Utility.GetStringFromAnsiBytes(new byte[] { 65, 66, 67 }, 2));

            Assert.Equal(new[] { Shuffled.First, Shuffled.Second, Shuffled.Third }, Utility.EnumToList<Shuffled>().ToArray());
            // int is not an enum type, so EnumToList throws ArgumentException.
            Assert.Throws<ArgumentException>(() => Utility.EnumToList<int>());
            // The text comes from the member's description, not from its name.
            Assert.Equal("Español", Utility.GetEnumDescription(Languages.Spanish));
            Assert.Equal("Reflective", Utility.GetEnumDescription(SensorMode.Reflective));
        }

        [Fact]
        public void StringHandler_GivesNullForAMissingIdAndUnknownWhenTheTableFails()
        {
            using (new TestPrinter())
            {
                // TestPrinter sets the invariant UI culture, so the neutral table answers in
                // English.
                Assert.Equal("Cover Open", StringHandlerST.Instance.Get("ERR_CoverOpen"));
                Assert.Null(StringHandlerST.Instance.Get("No_Such_ID"));
                try
                {
                    // A base name with no resources makes every lookup fail; Get then returns
                    // "Unknown" and logs the id, unlike an id that is merely missing, which gives
                    // null.
                    StringHandlerST.Instance.ResManager = new ResourceManager("No.Such.Table", typeof(DL500).Assembly);
                    Assert.Equal("Unknown", StringHandlerST.Instance.Get("ERR_CoverOpen"));
                    Assert.Contains("No String: ERR_CoverOpen", ReadLog());
                }
                finally
                {
                    // The finally block restores the real table so later tests are not affected.
                    StringHandlerST.Instance.ResManager = new ResourceManager("DL500Settings.LP130Settings", typeof(DL500).Assembly);
                }
            }
        }

        [Fact]
        public void Languages_ChooseTheCultureFromTheSystemLanguageAndSaveTheChoice()
        {
            using (new TestPrinter())
            {
                // Each row gives the system UI culture, the culture expected afterwards and the
                // Languages member saved; nl-NL is not supported and falls back to en-US.
                foreach (string[] item in new[]
                {
                    new[] { "es-MX", "es-ES", "Spanish" },
                    new[] { "zh-CN", "zh-CHS", "ChineseSimp" },
                    new[] { "zh-TW", "zh-TW", "ChineseTrad" },
                    new[] { "pt-BR", "pt", "Portuguese" },
                    new[] { "nl-NL", "en-US", "English" }
                })
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(item[0]);
                    LanguagesST.Instance.SetCurrentCultureLanguage();
                    // The comparison ignores case, as in ignoreCase true.
                    Assert.Equal(item[1], Thread.CurrentThread.CurrentUICulture.Name, true);
                    // Reload reads the stored value back, which proves the choice was saved and
                    // not only held in memory.
                    Settings.Default.Reload();
                    Assert.Equal(item[2], ((Languages)Settings.Default.Language).ToString());
                }
            }
        }
    }
}
