/*
 * Runs a short demonstration of the library. It chooses the console as the shared target, and also
 * the log server when given a host and port, and sets which fields each record shows. It then
 * writes through the static VLog calls, through a named VLogger with its own level mask, through
 * Debug.WriteLine while the listener is started, and through VDebug and VTrace.
 */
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
            // Targets are bit flags combined with |, and the value is kept in target so the
            // VLogger below gets the same set.
            int target = (int)EnumVLogTarget.CONSOLE;
            if (args.Length == 2)
            {
                // The address is set before the LOG_SERVER bit is turned on; ushort.Parse throws
                // on text that is not a number from 0 to 65535.
                VLogCommon.SetVLogServerAddress(args[0], ushort.Parse(args[1]));
                target |= (int)EnumVLogTarget.LOG_SERVER;
            }
            VLogCommon.SetLoggingTarget(target);
            VLogCommon.SetDisplayOption((int)(EnumVLogDispOption.DISP_DATE | EnumVLogDispOption.DISP_TIME | EnumVLogDispOption.DISP_LEVEL
                                            | EnumVLogDispOption.DISP_MSGID | EnumVLogDispOption.DISP_FILENAME | EnumVLogDispOption.DISP_FUNCTION));

            VLog.LogInfo(1, "example started with {0} argument(s)", args.Length);
            VLog.LogWarn(2, "disk {0} is {1}% full", "C:", 91);
            VLog.LogDebugDump(3, 5, Encoding.ASCII.GetBytes("Hello"), "a dump of {0} bytes", 5);

            using (VLogger logger = new VLogger())
            {
                logger.ChangeLoggerName("worker");
                logger.SetLoggingTarget(target);
                // Only INFO and ERROR pass this logger's mask, so the LogDebug call two lines down
                // writes nothing.
                logger.SetLoggingLevel((int)(EnumVLogLevel.INFO_LEVEL | EnumVLogLevel.ERROR_LEVEL));
                logger.LogInfo(10, "job {0} done", 7);
                logger.LogDebug(11, "kept out by the level mask");
                logger.LogError(12, "job {0} failed", 8);
            }

            // Debug.WriteLine reaches the library only between StartListener and StopListener.
            VLogDiagnosticsTraceDebugControl.StartListener();
            Debug.WriteLine("through Debug.WriteLine");
            VLogDiagnosticsTraceDebugControl.StopListener();

            VDebug.Write("through VDebug.Write {0}", 1);
            VTrace.Write("through VTrace.Write {0}", 2);
        }
    }
}
