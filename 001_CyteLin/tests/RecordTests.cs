/*
 * Checks the parts of a record beyond its text. These are the file shown for the call site, a hex
 * dump cut to the bytes-shown setting, how SkipStackFrames moves the call site outward and trims
 * the stack, and that stack lines appear only with gathering on. The tests log through a
 * NoInlining helper so its frame can be told apart from the test's own.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using CyteLin;
using Xunit;

namespace CyteLin.Tests
{
    /// <summary>
    /// The record's call site, dump and stack lines, as the shared core lays them out.
    /// </summary>
    public class RecordTests : LogTestBase
    {
        private const int FUNCTION_AND_LEVEL = (int)(EnumVLogDispOption.DISP_FUNCTION | EnumVLogDispOption.DISP_LEVEL);

        /// <summary>
        /// NoInlining keeps this frame on the stack, so the function shown is LogFromHelper unless
        /// a frame is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LogFromHelper()
        {
            VLog.LogInfo(1, "from the helper");
        }

        /// <summary>
        /// The compiler fills path with this source file's full path, which DISP_FILEPATH is
        /// expected to print.
        /// </summary>
        private static string ThisFile([CallerFilePath] string path = null)
        {
            return path;
        }

        private string[] Lines
        {
            // RemoveEmptyEntries drops the empty piece after the last newline, so Lines.Length
            // counts only record, dump and stack lines.
            get { return Output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries); }
        }

        [Fact]
        public void DumpIsCutToTheBytesShownAndNamesTheCallersFileAndFunction()
        {
            VLogCommon.SetDisplayOption((int)(EnumVLogDispOption.DISP_FILENAME | EnumVLogDispOption.DISP_FUNCTION));
            // With 18 of the 20 bytes shown, 16 go on the first dump line and 2 on the second, so
            // the trailing 0x41 0x42 are cut; 0x00 and 0x7F print as dots.
            VLogCommon.SetDisplayingDumpDataBytes(18);
            byte[] data = Encoding.ASCII.GetBytes("ABCDEFGHIJKLMNOP").Concat(new byte[] { 0x00, 0x7F, 0x41, 0x42 }).ToArray();

            VLog.LogInfoDump(1, (uint)data.Length, data, "{0} bytes", data.Length);

            Assert.Matches(@"^\[RecordTests\.cs\(\d+\)\] \[CyteLin\.Tests\.RecordTests\.DumpIsCutToTheBytesShownAndNamesTheCallersFileAndFunction\] 20 bytes$", Lines[0]);
            Assert.Equal("    0000: 41 42 43 44 45 46 47 48 49 4A 4B 4C 4D 4E 4F 50  ABCDEFGHIJKLMNOP", Lines[1]);
            Assert.Equal("    0010: 00 7F  ..", Lines[2]);
            Assert.Equal(3, Lines.Length);
        }

        [Fact]
        public void FilePathWinsOverFileName()
        {
            // Both bits are set, and the full path, not the bare name, is expected in the bracket.
            VLogCommon.SetDisplayOption((int)(EnumVLogDispOption.DISP_FILEPATH | EnumVLogDispOption.DISP_FILENAME));
            VLog.LogInfo(1, "path");

            Assert.StartsWith("[" + ThisFile() + "(", Output);
        }

        [Fact]
        public void SkipStackFramesMovesTheCallSiteOutwardAndNegativeCountsSkipNothing()
        {
            VLogCommon.SetDisplayOption(FUNCTION_AND_LEVEL);
            // Skipping one frame makes the record name the test instead of LogFromHelper; the
            // setting stays until it is changed.
            VLogCommon.SkipStackFrames(1, 0);
            LogFromHelper();
            // Negative counts act as zero, so the second call names LogFromHelper again.
            VLogCommon.SkipStackFrames(-1, -1);
            LogFromHelper();

            Assert.Equal("[INFO] [CyteLin.Tests.RecordTests.SkipStackFramesMovesTheCallSiteOutwardAndNegativeCountsSkipNothing] from the helper", Lines[0]);
            Assert.Equal("[INFO] [CyteLin.Tests.RecordTests.LogFromHelper] from the helper", Lines[1]);
        }

        [Fact]
        public void StackLinesOnlyWithGatheringAndCutFromTheOuterEnd()
        {
            VLogCommon.SetDisplayOption(FUNCTION_AND_LEVEL);
            LogFromHelper();
            Assert.Single(Lines);

            VLog.StackGatheringEnabled = true;
            LogFromHelper();
            // Skip(1) drops the single record written before gathering was turned on.
            string[] full = Lines.Skip(1).ToArray();
            Assert.Matches(@"^\[INFO\] \[CyteLin\.Tests\.RecordTests\.LogFromHelper\] from the helper$", full[0]);
            Assert.Matches(@"^    at CyteLin\.Tests\.RecordTests\.LogFromHelper in .*RecordTests\.cs:\d+$", full[1]);
            Assert.Matches(@"^    at CyteLin\.Tests\.RecordTests\.StackLinesOnlyWithGatheringAndCutFromTheOuterEnd in .*RecordTests\.cs:\d+$", full[2]);

            // The second count cuts stack lines from the outer end. For example, with full at 10
            // lines (one record and 9 frames), 7 frames go and the helper and test frames remain,
            // giving 3 lines.
            VLogCommon.SkipStackFrames(0, full.Length - 3);
            LogFromHelper();
            string[] cut = Lines.Skip(1 + full.Length).ToArray();
            Assert.Equal(3, cut.Length);
            Assert.StartsWith("    at CyteLin.Tests.RecordTests.StackLinesOnlyWithGatheringAndCutFromTheOuterEnd in ", cut[2]);
        }
    }
}
