using System;
using System.IO;
using CyteLin;
using Xunit;

// The hooks, their settings and the console are process-wide, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyteLin.Tests
{
    /// <summary>
    /// Shared by both editions' tests: puts the shared settings back to their defaults before each
    /// test and captures the console until it ends.
    /// </summary>
    public abstract class LogTestBase : IDisposable
    {
        private readonly TextWriter m_oldOut = Console.Out;
        private readonly StringWriter m_out = new StringWriter();

        protected LogTestBase()
        {
            VLogCommon.SetLoggingLevel(-1);
            VLogCommon.SetLoggingTarget(0x01);
            VLogCommon.SetDisplayOption(0x0F);
            VLogCommon.SkipStackFrames(0, 0);
            VLogCommon.SetDisplayingDumpDataBytes(256);
            VLogCommon.SetVLogServerAddress(null, 0);
            VLogCommon.SetVLogAutoConnection(false, 0);
            VLog.StackGatheringEnabled = false;
            VLogDiagnosticsTraceDebugControl.StackGatheringEnabled = false;
            VLogDiagnosticsTraceDebugControl.AssertUiEnabled = false;
            Console.SetOut(m_out);
        }

        protected string Output
        {
            get { return m_out.ToString(); }
        }

        public void Dispose()
        {
            Console.SetOut(m_oldOut);
        }
    }
}
