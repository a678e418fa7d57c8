/*
 * Exposes VLog settings to callers and routes Debug and Trace output into VLog. VLogCommon is the
 * public face: its setters carry Conditional attributes, so calls to them vanish from callers
 * built without DEBUG, TRACE or VLOG, while its getters are always compiled in. Every VLogCommon
 * member forwards to VLogInterface. VLogInterface hands each setting to VLogNative, writes it to
 * both the debug hook and the trace hook, and reads it back from the trace hook only.
 * VLogTraceListener turns Write, WriteLine and Fail into SendLog records on the debug hook, using
 * the values held by VLogDiagnosticsTraceDebugControl.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Runtime.InteropServices;

namespace CyteLin
{
    public sealed class VLogCommon {
        static VLogCommon() {
            object[] args = { 1 };
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", args);
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SetVLogServerAddress(string address, ushort portNumber)
        {
            VLogInterface.SetVLogServerAddress(address, portNumber);
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SetVLogAutoConnection([MarshalAs(UnmanagedType.U1)] bool enableAutoConnection, uint connectionPeriod)
        {
            VLogInterface.SetVLogAutoConnection(enableAutoConnection, connectionPeriod);
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SetDisplayingDumpDataBytes(uint length)
        {
            VLogInterface.SetDisplayingDumpDataBytes(length);
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SetWindowsEventSourceName(string sourceName)
        {
            VLogInterface.SetWindowsEventSourceName(sourceName);
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SetLoggingLevel(int loggingLevel)
        {
            VLogInterface.SetLoggingLevel(loggingLevel);
        }

        /// <summary>
        /// Not conditional, so it is callable in every build; it reads the trace hook, which
        /// SetLoggingLevel updates along with the debug hook.
        /// </summary>
        public static int GetLoggingLevel() {
            return VLogInterface.GetLoggingLevel();
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SetLoggingTarget(int loggingTarget)
        {
            VLogInterface.SetLoggingTarget(loggingTarget);
        }

        public static int GetLoggingTarget() {
            return VLogInterface.GetLoggingTarget();
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SetDisplayOption(int dispOption)
        {
            VLogInterface.SetDisplayOption(dispOption);
        }

        public static int GetDisplayOption() {
            return VLogInterface.GetDisplayOption();
        }

        /// <summary>
        /// The counts are stored in VLogInterface and sent with every later SendLog call, including
        /// those from VLogTraceListener; if this call is compiled out, they stay at 0 and 0.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void SkipStackFrames(int skipFromTop, int skipFromBottom)
        {
            VLogInterface.SkipStackFrames(skipFromTop, skipFromBottom);
        }
    }

    internal sealed class VLogInterface {
        /// <summary>
        /// Shared by every SendLog call until SkipStackFrames changes them; for example, after
        /// SkipStackFrames(1, 2) each record passes 1 and 2.
        /// </summary>
        static int skipStackFramesFromTop = 0;
        static int skipStackFramesFromBottom = 0;

        public static void ForClearingSystemErrorCode10041008(string format, params object[] args) {
            // The formatted string is discarded; only the call to string.Format takes place.
            string.Format(format, args);
        }

        public static void SkipStackFrames(int skipFromTop, int skipFromBottom) {
            skipStackFramesFromTop = skipFromTop;
            skipStackFramesFromBottom = skipFromBottom;
        }

        /// <summary>
        /// The trace hook, the logger VLog writes through.
        /// </summary>
        public static unsafe CVLog* LogContext {
            get { return VLogNative.VLogGetTraceHook(); }
        }

        /// <summary>
        /// Casts the level to uint before asking CVLog.IsLoggable; the answer comes from the logger
        /// passed in, not from this class.
        /// </summary>
        public static unsafe bool ShouldISendTheLog(CVLog* pLogger, VLogLevel level, uint messageID) {
            return CVLog.IsLoggable(pLogger, (uint)level, messageID);
        }

        /// <summary>
        /// Writes one record through the logger with this class's stack frame counts. Returns the
        /// whole record text when returnOutput is true, else null.
        /// </summary>
        public static unsafe string SendLog(CVLog* pLogger, bool stackGatheringEnabled, int logType, int logLevel, uint messageID,
                                            string message, uint dumpLen, byte[] dumpData, bool screen, bool returnOutput) {
            // The logging level goes out as uint, and the last two arguments are the class-wide
            // skip counts rather than per-call values.
            return CVLog.SendLog(pLogger, stackGatheringEnabled, logType, (uint)logLevel, messageID, message, dumpLen, dumpData, screen, returnOutput,
                                 skipStackFramesFromTop, skipStackFramesFromBottom);
        }

        public static unsafe string ChangeLoggerName(CVLog* pLogger, string loggerName) {
            return CVLog.ChangeLoggerName(pLogger, loggerName);
        }

        public static void AssertionMessageBox(bool enabled, string message, string text) {
            // Hands DebuggerBreak and DebuggerLaunch to CVLog.AssertionMessageBox as callbacks,
            // along with the enabled flag and both texts.
            CVLog.AssertionMessageBox(enabled, message, text, DebuggerBreak, DebuggerLaunch);
        }

        public static unsafe void SetVLogServerAddress(string address, ushort portNumber) {
            // Copies the string into unmanaged memory as null-terminated UTF-16 for the native
            // call; the buffer is freed right after, so it is valid only during that call.
            IntPtr pStr = Marshal.StringToHGlobalUni(address);
            VLogNative.VLogSetVLogServerAddress((char*)pStr, portNumber);
            Marshal.FreeHGlobal(pStr);
        }

        public static void SetVLogAutoConnection([MarshalAs(UnmanagedType.U1)] bool enableAutoConnection, uint connectionPeriod) {
            VLogNative.VLogSetVLogAutoConnection(enableAutoConnection, connectionPeriod);
        }

        public static void SetDisplayingDumpDataBytes(uint length) {
            VLogNative.VLogSetDisplayingDumpDataBytes(length);
        }

        public static unsafe void SetWindowsEventSourceName(string sourceName) {
            IntPtr pStr = Marshal.StringToHGlobalUni(sourceName);
            VLogNative.VLogSetWindowsEventSourceName((char*)pStr);
            Marshal.FreeHGlobal(pStr);
        }

        public static unsafe void SetLoggingLevel(int loggingLevel) {
            // Written to both hooks so that the debug hook, used by VLogTraceListener, and the
            // trace hook, read by GetLoggingLevel, hold the same level. In an unchecked context a
            // negative level wraps, so -1 becomes 4294967295.
            VLogNative.VLogSetLoggingLevel(VLogNative.VLogGetDebugHook(), (uint)loggingLevel);
            VLogNative.VLogSetLoggingLevel(VLogNative.VLogGetTraceHook(), (uint)loggingLevel);
        }

        public static unsafe int GetLoggingLevel() {
            // Reads the trace hook only. The uint is cast back to int, so in an unchecked context
            // values above int.MaxValue come back negative.
            return (int)VLogNative.VLogGetLoggingLevel(VLogNative.VLogGetTraceHook());
        }

        public static unsafe void SetLoggingTarget(int loggingTarget) {
            // Uses the same two-hook write as SetLoggingLevel, so GetLoggingTarget, which reads
            // the trace hook, sees what the debug hook received.
            VLogNative.VLogSetLoggingTarget(VLogNative.VLogGetDebugHook(), (uint)loggingTarget);
            VLogNative.VLogSetLoggingTarget(VLogNative.VLogGetTraceHook(), (uint)loggingTarget);
        }

        public static unsafe int GetLoggingTarget() {
            return (int)VLogNative.VLogGetLoggingTarget(VLogNative.VLogGetTraceHook());
        }

        public static unsafe void SetDisplayOption(int dispOption) {
            // Written to both hooks; GetDisplayOption reads the trace hook.
            VLogNative.VLogSetDisplayOption(VLogNative.VLogGetDebugHook(), (uint)dispOption);
            VLogNative.VLogSetDisplayOption(VLogNative.VLogGetTraceHook(), (uint)dispOption);
        }

        public static unsafe int GetDisplayOption() {
            return (int)VLogNative.VLogGetDisplayOption(VLogNative.VLogGetTraceHook());
        }

        public static unsafe void AcquireDebuggerOutputWindowLock() {
            // Acts on the debug hook; ReleaseDebuggerOutputWindowLock releases on that same hook.
            VLogNative.VLogAcquireDebuggerOutputWindowLock(VLogNative.VLogGetDebugHook());
        }

        public static unsafe void ReleaseDebuggerOutputWindowLock() {
            VLogNative.VLogReleaseDebuggerOutputWindowLock(VLogNative.VLogGetDebugHook());
        }

        public static unsafe void AcquireConsoleLock() {
            // Also acts on the debug hook, and pairs with ReleaseConsoleLock below.
            VLogNative.VLogAcquireConsoleLock(VLogNative.VLogGetDebugHook());
        }

        public static unsafe void ReleaseConsoleLock() {
            VLogNative.VLogReleaseConsoleLock(VLogNative.VLogGetDebugHook());
        }

        /// <summary>
        /// Returns false only when Debugger.Break throws SecurityException, so the callback reports
        /// whether the break ran without that error.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool DebuggerBreak() {
            try {
                Debugger.Break();
            } catch (SecurityException) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The bool that Debugger.Launch returns is ignored: true comes back whenever no
        /// SecurityException is thrown, whatever Launch returned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool DebuggerLaunch() {
            try {
                Debugger.Launch();
            } catch (SecurityException) {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Installed by VLogDiagnosticsTraceDebugControl.StartListener in place of the "Default"
    /// listener. Every override logs through the debug hook with log type 2, no dump data, and
    /// screen set to false.
    /// </summary>
    internal class VLogTraceListener : DefaultTraceListener {
        public override unsafe void Fail(string message, string detailMessage) {
            // Only an exactly empty message is dropped: Fail("", "y") logs "y", Fail("x", "y")
            // logs "x y", and a null message gives " y".
            string msg = ("" == message) ? detailMessage : (message + " " + detailMessage);
            // returnOutput is true, so the full record text comes back for the message box;
            // MessageID and stack gathering are read from the control class at call time.
            string debugMessageOut = VLogInterface.SendLog(
                VLogNative.VLogGetDebugHook(),
                VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                2,
                (int)VLogLevel.VLogAssertLevel,
                VLogDiagnosticsTraceDebugControl.MessageID,
                msg,
                0,
                null,
                false,
                true);

            // The box gets the caller's original message, not the joined text, plus the returned
            // record text.
            VLogInterface.AssertionMessageBox(VLogDiagnosticsTraceDebugControl.AssertUiEnabled, message, debugMessageOut);
        }

        public override unsafe void Fail(string message) {
            // An empty message becomes "Assertion Failed" for the log, but the message box below
            // still receives the original empty string; null passes through unchanged.
            string msg = ("" == message) ? "Assertion Failed" : message;
            string debugMessageOut = VLogInterface.SendLog(
                VLogNative.VLogGetDebugHook(),
                VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                2,
                (int)VLogLevel.VLogAssertLevel,
                VLogDiagnosticsTraceDebugControl.MessageID,
                msg,
                0,
                null,
                false,
                true);

            VLogInterface.AssertionMessageBox(VLogDiagnosticsTraceDebugControl.AssertUiEnabled, message, debugMessageOut);
        }

        public override unsafe void Write(string message) {
            // The level is picked anew on each call from MessageLevel, so a change to it affects
            // the next write.
            VLogLevel traceMessageLevel = 
                (VLogDiagnosticsTraceDebugControl.MessageLevel == VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel)
                    ? VLogLevel.VLogDebugLevel : VLogLevel.VLogTraceLevel;
            // returnOutput is false, and the returned string is discarded.
            VLogInterface.SendLog(
                VLogNative.VLogGetDebugHook(),
                VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                2,
                (int)traceMessageLevel,
                VLogDiagnosticsTraceDebugControl.MessageID,
                message,
                0,
                null,
                false,
                false);
        }

        /// <summary>
        /// Sends the same record as Write; no newline is appended before sending.
        /// </summary>
        public override unsafe void WriteLine(string message) {
            VLogLevel traceMessageLevel =
                (VLogDiagnosticsTraceDebugControl.MessageLevel == VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel)
                    ? VLogLevel.VLogDebugLevel : VLogLevel.VLogTraceLevel;
            VLogInterface.SendLog(
                VLogNative.VLogGetDebugHook(),
                VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                2,
                (int)traceMessageLevel,
                VLogDiagnosticsTraceDebugControl.MessageID,
                message,
                0,
                null,
                false,
                false);
        }
    }
}
