/*
 * Maps the level names and thin wrappers that the rest of the library calls onto one set of CVLog
 * entry points. VLoggerNative gives a logger its memory, construction, destruction and per-logger
 * settings. VLogModule and VLogConfigInterface hand out the debug and trace hooks with their
 * filter. VLogCMInterface owns both hooks, made lazily under one lock, together with the settings
 * that take no logger and the process-wide output window and console locks. Nothing in this file
 * frees a hook once it is made.
 */
namespace CyteLin
{
    /// <summary>
    /// Level codes under the names this edition's files use; one bit a level.
    /// </summary>
    internal enum VLogLevel
    {
        /// <summary>
        /// Several names share each value, so a cast of any of them to uint gives CVLog the same
        /// bit; because the values are equal, ToString on such a value may return any of its names.
        /// </summary>
        Trace = 0x01, eTrace = 0x01, kLogTrace = 0x01, VLogLog = 0x01,
        Debug = 0x02, eDebug = 0x02, kLogDebug = 0x02, VLogDebugOut = 0x02,
        Info = 0x04, eInfo = 0x04,
        Warn = 0x08, eWarn = 0x08,
        Error = 0x10, eError = 0x10,
        Fatal = 0x20, eFatal = 0x20,
        /// <summary>
        /// 0x40 is the assert bit, and a level mask of 0x3F leaves it out, as AssertTests checks.
        /// </summary>
        kLogAssert = 0x40, VLogFail = 0x40
    };

    /// <summary>
    /// Native entry points that VLogger calls: raw memory, construction and per-logger settings.
    /// </summary>
    unsafe internal static class VLoggerNative
    {
        static public void* @new(uint size) { return CVLog.Allocate(size); }
        static public void delete(void* p) { CVLog.Free(p); }
        static public CVLog* new_CVLog(CVLog* pLogger) { return CVLog.Construct(pLogger); }
        static public void delete_CVLog(CVLog* pLogger) { CVLog.Destroy(pLogger); }

        /// <summary>
        /// Casts the level to its bit value for CVLog.IsLoggable; the message id goes along
        /// unchanged.
        /// </summary>
        static public bool IsLoggableLevel(CVLog* pLogger, VLogLevel level, uint messageID)
        {
            return CVLog.IsLoggable(pLogger, (uint)level, messageID);
        }

        /// <summary>
        /// Each of these takes the logger pointer, so the setting belongs to that logger alone,
        /// unlike the server, connection, dump and event-source settings in VLogCMInterface, which
        /// take no logger.
        /// </summary>
        static public void VLOG_SetLoggingLevel(CVLog* pLogger, uint level) { CVLog.SetLoggingLevel(pLogger, level); }
        static public uint VLOG_GetLoggingLevel(CVLog* pLogger) { return CVLog.GetLoggingLevel(pLogger); }
        static public void VLOG_SetLoggingTarget(CVLog* pLogger, uint target) { CVLog.SetLoggingTarget(pLogger, target); }
        static public uint VLOG_GetLoggingTarget(CVLog* pLogger) { return CVLog.GetLoggingTarget(pLogger); }
        static public void VLOG_SetDisplayOption(CVLog* pLogger, uint display) { CVLog.SetDisplayOption(pLogger, display); }
        static public uint VLOG_GetDisplayOption(CVLog* pLogger) { return CVLog.GetDisplayOption(pLogger); }
    }

    /// <summary>
    /// The debug hook and its filter, as VDebug and VTrace call them.
    /// </summary>
    unsafe internal static class VLogModule
    {
        /// <summary>
        /// Returns the debug hook, creating it on the first call; every later call gives the same
        /// pointer.
        /// </summary>
        static public CVLog* GetLogInstance() { return VLogCMInterface.VLogGetDebugHook(); }

        static public bool IsLoggable(CVLog* pLogger, VLogLevel level, uint messageID)
        {
            return CVLog.IsLoggable(pLogger, (uint)level, messageID);
        }
    }

    /// <summary>
    /// The trace hook and its filter, as VLog calls them.
    /// </summary>
    unsafe internal static class VLogConfigInterface
    {
        /// <summary>
        /// Returns the trace hook, creating it on the first call; every later call gives the same
        /// pointer.
        /// </summary>
        static public CVLog* VMapFileInit() { return VLogCMInterface.VLogGetTraceHook(); }

        static public bool LogLevelOn(CVLog* pLogger, VLogLevel level, uint messageID)
        {
            return CVLog.IsLoggable(pLogger, (uint)level, messageID);
        }
    }

    /// <summary>
    /// The hooks, the settings every logger shares and the two locks, as VLogCommon.cs calls them.
    /// </summary>
    unsafe internal static class VLogCMInterface
    {
        /// <summary>
        /// Only Hook writes these, and only while they are null, so a hook pointer stays the same
        /// once it is set.
        /// </summary>
        static private CVLog* s_pDebugHook = null;
        static private CVLog* s_pTraceHook = null;
        /// <summary>
        /// One lock covers both hooks, so two threads asking for the same hook at once cannot both
        /// construct one.
        /// </summary>
        static private readonly object s_hookLock = new object();

        // Each hook is made once, on first use.
        static private CVLog* Hook(ref CVLog* pHook)
        {
            // The null test and the assignment run under the lock together; testing outside it
            // would let two threads each allocate and construct, and one logger would be lost.
            lock (s_hookLock)
            {
                if (pHook == null)
                    pHook = VLoggerNative.new_CVLog((CVLog*)VLoggerNative.@new(4u));
                return pHook;
            }
        }

        static public CVLog* VLogGetDebugHook() { return Hook(ref s_pDebugHook); }
        static public CVLog* VLogGetTraceHook() { return Hook(ref s_pTraceHook); }

        /// <summary>
        /// These take no logger pointer, so they are not tied to any one logger; the char pointers
        /// must stay fixed for the length of the call.
        /// </summary>
        static public void VLogSetVLogServerAddress(char* address, ushort portNumber) { CVLog.SetServerAddress(address, portNumber); }
        static public void VLogSetVLogAutoConnection(bool enableAutoConnection, uint connectionPeriod) { CVLog.SetAutoConnection(enableAutoConnection, connectionPeriod); }
        static public void VLogSetDisplayingDumpDataBytes(uint length) { CVLog.SetDumpBytesShown(length); }
        static public void VLogSetWindowsEventSourceName(char* sourceName) { CVLog.SetEventSourceName(sourceName); }

        static public void VLogSetLoggingLevel(CVLog* pLogger, uint level) { CVLog.SetLoggingLevel(pLogger, level); }
        static public uint VLogGetLoggingLevel(CVLog* pLogger) { return CVLog.GetLoggingLevel(pLogger); }
        static public void VLogSetLoggingTarget(CVLog* pLogger, uint target) { CVLog.SetLoggingTarget(pLogger, target); }
        static public uint VLogGetLoggingTarget(CVLog* pLogger) { return CVLog.GetLoggingTarget(pLogger); }
        static public void VLogSetDisplayOption(CVLog* pLogger, uint display) { CVLog.SetDisplayOption(pLogger, display); }
        static public uint VLogGetDisplayOption(CVLog* pLogger) { return CVLog.GetDisplayOption(pLogger); }

        // The locks are process-wide; the hook passed in only names the caller.
        static public void VLogAcquireDebuggerOutputWindowLock(CVLog* pLogger) { CVLog.AcquireOutputWindowLock(); }
        /// <summary>
        /// Acquire and release are separate calls, so a caller pairs them itself, for example in
        /// try and finally, for the output window and for the console.
        /// </summary>
        static public void VLogReleaseDebuggerOutputWindowLock(CVLog* pLogger) { CVLog.ReleaseOutputWindowLock(); }
        static public void VLogAcquireConsoleLock(CVLog* pLogger) { CVLog.AcquireConsoleLock(); }
        static public void VLogReleaseConsoleLock(CVLog* pLogger) { CVLog.ReleaseConsoleLock(); }
    }
}
