/*
 * Runs one check per feature of this edition using its raw level, target and display values. The
 * checks cover record layout, masking without formatting, a VLogger's own settings and copy, a
 * disposed logger and display options. They also cover the diagnostics listener, the dump and call
 * site with skipped frames, and the output window, event log and log server targets. Results are
 * read from captured Output, the file named by MONO_TRACE_LISTENER, event log entries or a TCP
 * listener.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using CyteLin;
using Xunit;

namespace CyteLin.Tests
{
    /// <summary>
    /// One test for each of this edition's features, through its own names; the shared core's
    /// rules are tested in 001_CyteLin's project.
    /// </summary>
    public class EditionTests : LogTestBase
    {
        [Fact]
        public void VLogRecordCarriesLevelIdAndFormattedText()
        {
            VLog.LogTrace(7, "value {0}", 42);

            // With no display option set here, date, time with milliseconds, level and id are
            // expected before the text.
            Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} \[TRACE\] \[ID:7\] value 42\r?\n$"), Output);
        }

        [Fact]
        public void VLogLeavesOutMaskedLevelsAndFalseConditionsWithoutFormatting()
        {
            // 0x10 is the error bit in this edition's level codes, so only ERROR records pass.
            VLogCommon.SetLoggingLevel(0x10);
            // Both "{1}" calls would throw if formatted, so the test passing shows the mask and
            // the false condition are checked first.
            VLog.LogInfo(1, "{1}", 0);
            VLog.LogErrorIf(false, 2, "{1}", 0);
            VLog.LogError(3, "kept");

            Assert.Matches(@"^\S+ \S+ \[ERROR\] \[ID:3\] kept\r?\n$", Output);
        }

        [Fact]
        public void VLoggerKeepsItsOwnSettingsNameAndCopies()
        {
            VLogCommon.SetLoggingTarget(0);
            using (VLogger source = new VLogger())
            using (VLogger copy = new VLogger())
            {
                source.ChangeLoggerName("worker");
                source.MessageID = 9;
                source.StackGatheringEnabled = false;
                copy.op_Assign(source);
                // The copy's own mask keeps INFO but not DEBUG, so only the INFO record appears,
                // with id 9 and the name taken from source.
                copy.SetLoggingLevel(0x04);
                copy.LogDebug("filtered");
                copy.LogInfo("copied {0}", 1);
                // The hooks' target is 0, so this record is not written, while the logger keeps
                // its own target.
                VLog.LogInfo(3, "hooks write nowhere");
            }

            Assert.Matches(@"^\S+ \S+ \[INFO\] \[ID:9\] \[worker\] copied 1\r?\n$", Output);
        }

        [Fact]
        public void DisposedLoggerWritesNothingAndReadsZero()
        {
            VLogger logger = new VLogger();
            logger.Dispose();
            logger.LogFatal(1, "after dispose");

            // With the native logger gone, the getter returns 0 and logging writes nothing,
            // without throwing.
            Assert.Equal(0, logger.GetLoggingLevel());
            Assert.Equal("", Output);
        }

        [Fact]
        public void VLogCommonDisplayOptionChangesTheNextRecord()
        {
            // With only the level shown, id 5 is left out, and GetDisplayOption returns the value
            // set.
            VLogCommon.SetDisplayOption(0x01);
            VLog.LogWarn(5, "level only");

            Assert.Equal("[WARN] level only" + Environment.NewLine, Output);
            Assert.Equal(0x01, VLogCommon.GetDisplayOption());
        }

        [Fact]
        public void ListenerSendsDebugWriteLineAndFailUntilStopped()
        {
            VLogDiagnosticsTraceDebugControl.StartListener();
            try
            {
                Debug.WriteLine("through the listener");
                Debug.Fail("failed", "the detail");
            }
            finally
            {
                VLogDiagnosticsTraceDebugControl.StopListener();
            }
            Debug.WriteLine("after stop");

            // With no level chosen, Debug.WriteLine gives a TRACE record in this edition, and Fail
            // joins message and detail with a space.
            Assert.Contains("[TRACE] [ID:0] through the listener", Output);
            Assert.Contains("[ASSERT] [ID:0] failed the detail", Output);
            Assert.DoesNotContain("after stop", Output);
            // StopListener puts Default back.
            Assert.NotNull(Debug.Listeners["Default"]);
        }

        /// <summary>
        /// NoInlining keeps this frame, so SkipStackFrames(1, 0) skips it and the record names the
        /// test instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LogFromHelper()
        {
            VLog.LogInfoDump(1, 3, Encoding.ASCII.GetBytes("ABC"), "dump");
        }

        [Fact]
        public void RecordShowsTheCutDumpAndTheCallSiteMovedBySkipStackFrames()
        {
            VLogCommon.SetDisplayOption(0x10 | 0x40);   // DISP_FUNCTION | DISP_FILENAME
            // Only 2 of the 3 bytes are shown, so the dump line ends at 42 with the text AB, and C
            // is cut.
            VLogCommon.SetDisplayingDumpDataBytes(2);
            VLogCommon.SkipStackFrames(1, 0);
            LogFromHelper();

            Assert.Matches(@"^\[EditionTests\.cs\(\d+\)\] \[CyteLin\.Tests\.EditionTests\.RecordShowsTheCutDumpAndTheCallSiteMovedBySkipStackFrames\] dump\r?\n    0000: 41 42  AB\r?\n$", Output);
        }

        [Fact]
        public void OutputWindowWritesWhereMonoTraceListenerPoints()
        {
            // The record goes only to the output window, and the test finds it in the file
            // MONO_TRACE_LISTENER names, made unique by the Guid.
            VLogCommon.SetLoggingTarget(0x02);
            string text = "to the output window " + Guid.NewGuid();
            VLog.LogInfo(1, text);

            Assert.Contains(text, File.ReadAllText(Environment.GetEnvironmentVariable("MONO_TRACE_LISTENER")));
        }

        [Fact]
        public void EventLogEntryHasTheSourceSetHere()
        {
            VLogCommon.SetLoggingTarget(0x04);
            // Single fails unless exactly one entry from this source was written during the call.
            EventLogEntry entry = EventLogEntries("CyteLin002Tests", () => VLog.LogError(1, "error")).Single();

            Assert.Equal(EventLogEntryType.Error, entry.EntryType);
            Assert.EndsWith("[ERROR] [ID:1] error", entry.Message);
        }

        [Fact]
        public void LogServerGetsTheRecordOnceAutoConnectionRetries()
        {
            int port = FreePort();
            VLogCommon.SetVLogServerAddress("127.0.0.1", (ushort)port);
            VLogCommon.SetLoggingTarget(0x08);
            // Nothing listens on the free port yet, so this connect fails and the record is
            // dropped.
            VLog.LogInfo(1, "dropped");

            TcpListener server = new TcpListener(IPAddress.Loopback, port);
            server.Start();
            try
            {
                // A period of 0 lets the very next record retry the connect, so no wait is needed
                // before sending.
                VLogCommon.SetVLogAutoConnection(true, 0);
                VLog.LogInfo(2, "sent");
                using (StreamReader reader = Accept(server))
                    Assert.EndsWith("[INFO] [ID:2] sent", reader.ReadLine());
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
