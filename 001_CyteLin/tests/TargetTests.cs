/*
 * Checks the three targets other than the console against what the system or a socket receives.
 * The debugger output window writes to the file named by MONO_TRACE_LISTENER and not to Output.
 * The event log gets entries whose type follows the level. The log server receives records over
 * one TCP connection and, after a failed connect, retries only when auto connection is on and its
 * period has passed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CyteLin;
using Xunit;

namespace CyteLin.Tests
{
    /// <summary>
    /// The debugger output window, event log and log server targets.
    /// </summary>
    public class TargetTests : LogTestBase
    {
        [Fact]
        public void OutputWindowWritesWhereMonoTraceListenerPoints()
        {
            // The test reads back the file this variable names to see what the output window got.
            string file = Environment.GetEnvironmentVariable("MONO_TRACE_LISTENER");
            VLogCommon.SetLoggingTarget((int)EnumVLogTarget.DEBUGGER_OUTPUTWINDOW);
            // A fresh Guid keeps the text from matching lines that earlier runs left in the file.
            string text = "to the output window " + Guid.NewGuid();

            VLog.LogInfo(1, text);

            Assert.Contains("[INFO] [ID:1] " + text, File.ReadAllText(file));
            Assert.Equal("", Output);
        }

        [Fact]
        public void EventLogEntryHasTheSourceAndTheTypeOfTheLevel()
        {
            VLogCommon.SetLoggingTarget((int)EnumVLogTarget.WINDOWS_EVENT_LOG);
            EventLogEntry[] entries = EventLogEntries("CyteLinTests", () =>
            {
                VLog.LogInfo(1, "info");
                VLog.LogWarn(2, "warn");
                VLog.LogFatal(3, "fatal");
            });

            Assert.Equal(new[] { "CyteLinTests" }, entries.Select(e => e.Source).Distinct());
            // The entries come in write order, and INFO maps to Information, WARN to Warning and
            // FATAL to Error.
            Assert.Equal(new[] { EventLogEntryType.Information, EventLogEntryType.Warning, EventLogEntryType.Error }, entries.Select(e => e.EntryType).ToArray());
            Assert.EndsWith("[FATAL] [ID:3] fatal", entries[2].Message);
        }

        [Fact]
        public void LogServerGetsEveryRecordOverOneConnection()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                VLogCommon.SetVLogServerAddress("127.0.0.1", (ushort)((IPEndPoint)server.LocalEndpoint).Port);
                VLogCommon.SetLoggingTarget((int)(EnumVLogTarget.LOG_SERVER | EnumVLogTarget.CONSOLE));
                VLog.LogInfo(1, "first");
                VLog.LogError(2, "second");

                // Both records are written before Accept, so the library's connection waits in the
                // listen backlog and both lines arrive over it in order.
                using (StreamReader reader = Accept(server))
                {
                    Assert.EndsWith("[INFO] [ID:1] first", reader.ReadLine());
                    Assert.EndsWith("[ERROR] [ID:2] second", reader.ReadLine());
                }
                // No second pending connection means both records went over one connection.
                Assert.False(server.Pending());
                // CONSOLE was also set, so the same record reaches Output as well.
                Assert.Contains("[ERROR] [ID:2] second", Output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void AfterAFailedConnectOnlyAutoConnectionRetriesAndNotBeforeThePeriod()
        {
            int port = FreePort();
            VLogCommon.SetVLogServerAddress("127.0.0.1", (ushort)port);
            VLogCommon.SetLoggingTarget((int)EnumVLogTarget.LOG_SERVER);

            // Nothing listens yet, so this connect fails and the record is lost.
            VLog.LogInfo(1, "dropped: nothing listens");
            TcpListener server = new TcpListener(IPAddress.Loopback, port);
            server.Start();
            try
            {
                // The pause lets time pass after the failure, showing that time alone brings no
                // retry while auto connection is off.
                Thread.Sleep(300);
                VLog.LogInfo(2, "dropped: auto connection is off");
                Assert.False(server.Pending());

                // A period this long cannot have passed since the failure, so no connect is tried.
                VLogCommon.SetVLogAutoConnection(true, 60000);
                VLog.LogInfo(3, "dropped: the period has not passed");
                Assert.False(server.Pending());

                // The test expects this shorter period to have passed by now, so this record
                // brings the retry and is sent.
                VLogCommon.SetVLogAutoConnection(true, 200);
                VLog.LogInfo(4, "sent");
                using (StreamReader reader = Accept(server))
                    Assert.EndsWith("[ID:4] sent", reader.ReadLine());
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
