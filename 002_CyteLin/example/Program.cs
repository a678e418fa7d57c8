using System;
using System.Diagnostics;
using System.Text;
using CyteLin;

namespace CyteLinExample
{
    static class Program
    {
        // Example [host port]: with a host and port, the records also go to the log server there.
        static void Main(string[] args)
        {
            int target = 0x01;                      // CONSOLE
            if (args.Length == 2)
            {
                VLogCommon.SetVLogServerAddress(args[0], ushort.Parse(args[1]));
                target |= 0x08;                     // LOG_SERVER
            }
            VLogCommon.SetLoggingTarget(target);
            VLogCommon.SetDisplayOption(0x02 | 0x04 | 0x01 | 0x08 | 0x40 | 0x10);   // date, time, level, id, file name, function

            VLog.LogInfo(1, "example started with {0} argument(s)", args.Length);
            VLog.LogWarn(2, "disk {0} is {1}% full", "C:", 91);
            VLog.LogDebugDump(3, 5, Encoding.ASCII.GetBytes("Hello"), "a dump of {0} bytes", 5);

            using (VLogger logger = new VLogger())
            {
                logger.ChangeLoggerName("worker");
                logger.SetLoggingTarget(target);
                logger.SetLoggingLevel(0x04 | 0x10);  // INFO and ERROR
                logger.LogInfo(10, "job {0} done", 7);
                logger.LogDebug(11, "kept out by the level mask");
                logger.LogError(12, "job {0} failed", 8);
            }

            VLogDiagnosticsTraceDebugControl.StartListener();
            Debug.WriteLine("through Debug.WriteLine");
            VLogDiagnosticsTraceDebugControl.StopListener();
        }
    }
}
