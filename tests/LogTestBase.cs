using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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

        // A port on 127.0.0.1 that nothing listens on.
        protected static int FreePort()
        {
            TcpListener unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            int port = ((IPEndPoint)unused.LocalEndpoint).Port;
            unused.Stop();
            return port;
        }

        // Waits at most five seconds for the core to connect, then reads the records it sends.
        protected static StreamReader Accept(TcpListener server)
        {
            Assert.True(server.Server.Poll(5000000, SelectMode.SelectRead), "no connection");
            TcpClient client = server.AcceptTcpClient();
            client.ReceiveTimeout = 5000;
            return new StreamReader(client.GetStream());
        }

        // Runs log with Mono's event log kept in a new folder and the given source, and returns
        // the entries it left.
        protected static EventLogEntry[] EventLogEntries(string source, Action log)
        {
            string folder = Path.Combine(Path.GetTempPath(), "cytelin-events-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                VLogCommon.SetWindowsEventSourceName(source);
                log();
                return new EventLog(EventLog.LogNameFromSourceName(source, ".")).Entries.Cast<EventLogEntry>().ToArray();
            }
            finally
            {
                VLogCommon.SetWindowsEventSourceName("CyteLin");
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
                Directory.Delete(folder, true);
            }
        }

        public void Dispose()
        {
            Console.SetOut(m_oldOut);
        }
    }
}
