/*
 * Maps level names and thin wrappers onto CVLog entry points. VLoggerNative gives each logger its
 * raw memory, construction, destruction and per-logger settings. VLogNative owns the debug and
 * trace hooks, built lazily under one lock, and forwards per-logger settings for them. It also
 * holds the settings that take no logger and the process-wide output window and console locks.
 * Nothing in this file frees a hook once it is made.
 */
namespace CyteLin
{
    /// <summary>
    /// Level codes under the names this edition's files use; one bit a level.
    /// </summary>
    internal enum VLogLevel
    {
        /// <summary>
        /// Each row gives several names for one bit, so casting any of them to uint hands CVLog the
        /// same level; 0x40 is the assert bit.
        /// </summary>
        Trace = 0x01, VLOGLVL_TRACE = 0x01, VLogTraceLevel = 0x01,
        Debug = 0x02, VLOGLVL_DEBUG = 0x02, VLogDebugLevel = 0x02,
        Info = 0x04, VLOGLVL_INFO = 0x04,
        Warn = 0x08, VLOGLVL_WARN = 0x08,
        Error = 0x10, VLOGLVL_ERROR = 0x10,
        Fatal = 0x20, VLOGLVL_FATAL = 0x20,
        VLogAssertLevel = 0x40
    };

    /// <summary>
    /// Native entry points that VLogger calls: raw memory, construction and per-logger settings.
    /// </summary>
    internal static unsafe class VLoggerNative
    {
        /// <summary>
        /// size is a ulong here and goes to CVLog.Allocate unchanged; Hook passes its size with the
        /// UL suffix to match.
        /// </summary>
        public static void* @new(ulong size) { return CVLog.Allocate(size); }
        public static void delete(void* p) { CVLog.Free(p); }
        public static CVLog* new_CVLog(CVLog* pLogger) { return CVLog.Construct(pLogger); }
        public static void delete_CVLog(CVLog* pLogger) { CVLog.Destroy(pLogger); }

        /// <summary>
        /// The level goes as its bit value and the message id is passed through unchanged.
        /// </summary>
        public static bool IsLoggableLevel(CVLog* pLogger, VLogLevel level, uint messageID) {
            return CVLog.IsLoggable(pLogger, (uint)level, messageID);
        }

        /// <summary>
        /// Each takes the logger pointer, so the setting belongs to that logger alone; a VLogger's
        /// mask leaves the hooks' masks as they were, as the tests check.
        /// </summary>
        public static void VLOG_SetLoggingLevel(CVLog* pLogger, uint level) { CVLog.SetLoggingLevel(pLogger, level); }
        public static uint VLOG_GetLoggingLevel(CVLog* pLogger) { return CVLog.GetLoggingLevel(pLogger); }
        public static void VLOG_SetLoggingTarget(CVLog* pLogger, uint target) { CVLog.SetLoggingTarget(pLogger, target); }
        public static uint VLOG_GetLoggingTarget(CVLog* pLogger) { return CVLog.GetLoggingTarget(pLogger); }
        public static void VLOG_SetDisplayOption(CVLog* pLogger, uint display) { CVLog.SetDisplayOption(pLogger, display); }
        public static uint VLOG_GetDisplayOption(CVLog* pLogger) { return CVLog.GetDisplayOption(pLogger); }
    }

    /// <summary>
    /// The hooks, the settings every logger shares and the two locks, as VLogInterface calls them.
    /// </summary>
    internal static unsafe class VLogNative
    {
        /// <summary>
        /// Only Hook assigns these, and only while they are null, so a hook keeps the same pointer
        /// once it is made.
        /// </summary>
        private static CVLog* s_pDebugHook = null;
        private static CVLog* s_pTraceHook = null;
        /// <summary>
        /// One lock for both hooks keeps two threads from each constructing the same hook.
        /// </summary>
        private static readonly object s_hookLock = new object();

        // Each hook is made once, on first use.
        private static CVLog* Hook(ref CVLog* pHook) {
            // The test and the assignment run together under the lock; testing outside it would
            // let two threads each allocate and construct.
            lock (s_hookLock) {
                if (pHook == null)
                    pHook = VLoggerNative.new_CVLog((CVLog*)VLoggerNative.@new(8UL));
                return pHook;
            }
        }

        /// <summary>
        /// Every call after the first returns the pointer made then.
        /// </summary>
        public static CVLog* VLogGetDebugHook() { return Hook(ref s_pDebugHook); }
        public static CVLog* VLogGetTraceHook() { return Hook(ref s_pTraceHook); }

        /// <summary>
        /// These forward to the same CVLog setters as VLoggerNative's; given a hook pointer, they
        /// change that hook only.
        /// </summary>
        public static void VLogSetLoggingLevel(CVLog* pLogger, uint level) { CVLog.SetLoggingLevel(pLogger, level); }
        public static uint VLogGetLoggingLevel(CVLog* pLogger) { return CVLog.GetLoggingLevel(pLogger); }
        public static void VLogSetLoggingTarget(CVLog* pLogger, uint target) { CVLog.SetLoggingTarget(pLogger, target); }
        public static uint VLogGetLoggingTarget(CVLog* pLogger) { return CVLog.GetLoggingTarget(pLogger); }
        public static void VLogSetDisplayOption(CVLog* pLogger, uint display) { CVLog.SetDisplayOption(pLogger, display); }
        public static uint VLogGetDisplayOption(CVLog* pLogger) { return CVLog.GetDisplayOption(pLogger); }

        /// <summary>
        /// These take no logger pointer, so they are not tied to any one logger; the address and
        /// source name arrive as char pointers, which must stay fixed for the length of the call.
        /// </summary>
        public static void VLogSetVLogServerAddress(char* address, ushort portNumber) { CVLog.SetServerAddress(address, portNumber); }
        public static void VLogSetVLogAutoConnection(bool enableAutoConnection, uint connectionPeriod) { CVLog.SetAutoConnection(enableAutoConnection, connectionPeriod); }
        public static void VLogSetDisplayingDumpDataBytes(uint length) { CVLog.SetDumpBytesShown(length); }
        public static void VLogSetWindowsEventSourceName(char* sourceName) { CVLog.SetEventSourceName(sourceName); }

        // The locks are process-wide; the hook passed in only names the caller.
        public static void VLogAcquireDebuggerOutputWindowLock(CVLog* pLogger) { CVLog.AcquireOutputWindowLock(); }
        /// <summary>
        /// Acquire and release are separate calls, so a caller pairs them itself, for example in
        /// try and finally.
        /// </summary>
        public static void VLogReleaseDebuggerOutputWindowLock(CVLog* pLogger) { CVLog.ReleaseOutputWindowLock(); }
        public static void VLogAcquireConsoleLock(CVLog* pLogger) { CVLog.AcquireConsoleLock(); }
        public static void VLogReleaseConsoleLock(CVLog* pLogger) { CVLog.ReleaseConsoleLock(); }
    }
}
