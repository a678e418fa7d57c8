/*
 * Checks how System.Diagnostics output reaches the library. While the listener is started, Default
 * is out of Debug.Listeners, and Debug.WriteLine and Debug.Fail become records with the chosen
 * message id and level. After StopListener, Default is back and nothing more is recorded. It also
 * checks that VDebug.Write and VTrace.Write give DEBUG and TRACE records.
 */
using System;
using System.Diagnostics;
using CyteLin;
using Xunit;

namespace CyteLin.Tests
{
    public class ListenerTests : LogTestBase
    {
        [Fact]
        public void DebugWriteLineGoesThroughTheDebugHookUntilStopListener()
        {
            VLogCommon.SetDisplayOption((int)(EnumVLogDispOption.DISP_LEVEL | EnumVLogDispOption.DISP_MSGID | EnumVLogDispOption.DISP_FUNCTION));
            // MessageID and MessageLevel are static and outlive this test, so the finally block
            // puts them back to 0 and the trace level.
            VLogDiagnosticsTraceDebugControl.MessageID = 4;
            VLogDiagnosticsTraceDebugControl.MessageLevel = VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel;
            VLogDiagnosticsTraceDebugControl.StartListener();
            try
            {
                // Default must be gone while the listener runs and back after StopListener, as the
                // last assertions check.
                Assert.Null(Debug.Listeners["Default"]);
                Debug.WriteLine("through the listener");
            }
            finally
            {
                // StopListener sits in finally so that a failed assertion above does not leave the
                // listener installed for later tests.
                VLogDiagnosticsTraceDebugControl.StopListener();
                VLogDiagnosticsTraceDebugControl.MessageID = 0;
                VLogDiagnosticsTraceDebugControl.MessageLevel = VLogDiagnosticsTraceDebugControl.EnumLevels.VLogTraceLevel;
            }
            Debug.WriteLine("after stop");

            // The call site is the test's own line, past CyteLin and System.Diagnostics.
            Assert.Contains("[DEBUG] [ID:4] [CyteLin.Tests.ListenerTests.DebugWriteLineGoesThroughTheDebugHookUntilStopListener] through the listener", Output);
            Assert.DoesNotContain("after stop", Output);
            Assert.NotNull(Debug.Listeners["Default"]);
            Assert.Null(Debug.Listeners["VLogTraceListener"]);
        }

        [Fact]
        public void DebugFailSendsAnAssertRecordWithMessageAndDetail()
        {
            VLogDiagnosticsTraceDebugControl.StartListener();
            try
            {
                Debug.Fail("failed", "the detail");
            }
            finally
            {
                VLogDiagnosticsTraceDebugControl.StopListener();
            }

            // With no message id set, the record shows ID 0, and Fail's message and detail are
            // joined by one space.
            Assert.Contains("[ASSERT] [ID:0] failed the detail", Output);
        }

        [Fact]
        public void VDebugAndVTraceWriteGiveDebugAndTraceRecords()
        {
            VDebug.StackGatheringEnabled = false;
            VTrace.StackGatheringEnabled = false;
            VDebug.Write("from {0}", "VDebug");
            VTrace.Write("from {0}", "VTrace");

            Assert.Contains("[DEBUG] [ID:0] from VDebug", Output);
            Assert.Contains("[TRACE] [ID:0] from VTrace", Output);
        }
    }
}
