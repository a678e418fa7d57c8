// This file stands for the native logger that sat under CyteLin's managed code: the CVLog object
// and the functions around it. Both editions compile it; each reaches it only through its own entry
// points (001: VLoggerNative, VLogModule, VLogConfigInterface, VLogCMInterface; 002: VLoggerNative,
// VLogNative) and through its VLogInterface.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CyteLin
{
    /// <summary>
    /// One native logger: four bytes that hold a handle into the managed table of its settings.
    /// A handle is never reused, so a destroyed logger stays out of the table for good.
    /// </summary>
    internal unsafe struct CVLog
    {
        /// <summary>
        /// Key into s_loggers. Construct hands out handles starting at 1, so a zeroed,
        /// never-constructed CVLog finds no settings and behaves like a destroyed logger.
        /// </summary>
        private int m_nHandle;

        /// <summary>
        /// Per-logger state, created with the defaults below by Construct and read on every call
        /// through Find.
        /// </summary>
        private sealed class Settings
        {
            /// <summary>
            /// All bits set, so every level code passes the mask test in IsLoggable until
            /// SetLoggingLevel narrows it.
            /// </summary>
            public uint m_uLevel = 0xFFFFFFFF;
            public uint m_uTarget = TARGET_CONSOLE;
            /// <summary>
            /// By default a record starts with date, time, "[LEVEL] " and "[ID:n] ", with no file,
            /// function or console colour.
            /// </summary>
            public uint m_uDisplay = DISP_DATE | DISP_TIME | DISP_LEVEL | DISP_MSGID;
            /// <summary>
            /// Null until ChangeLoggerName; SendLog adds "[name] " only when this is non-empty.
            /// </summary>
            public string m_strName;
        }

        // Target and display bits, as CyteLinData.cs's EnumVLogTarget and EnumVLogDispOption.
        private const uint TARGET_CONSOLE = 0x01, TARGET_OUTPUTWINDOW = 0x02, TARGET_EVENTLOG = 0x04, TARGET_SERVER = 0x08;
        /// <summary>
        /// Display bits combine by OR; when both DISP_FILEPATH and DISP_FILENAME are set, SendLog
        /// shows the full path.
        /// </summary>
        private const uint DISP_LEVEL = 0x01, DISP_DATE = 0x02, DISP_TIME = 0x04, DISP_MSGID = 0x08;
        private const uint DISP_FUNCTION = 0x10, DISP_FILEPATH = 0x20, DISP_FILENAME = 0x40, DISP_CONSOLECOLOR = 0x80;

        /// <summary>
        /// Index i names the level whose code is 1 &lt;&lt; i: TRACE is 0x01, INFO 0x04, WARN 0x08,
        /// ERROR 0x10, ASSERT 0x40. LevelIndex and WriteEventLog rely on this order.
        /// </summary>
        static private readonly string[] s_levelNames = { "TRACE", "DEBUG", "INFO", "WARN", "ERROR", "FATAL", "ASSERT" };
        /// <summary>
        /// Parallel to s_levelNames: one colour per level index.
        /// </summary>
        static private readonly ConsoleColor[] s_levelColors = { ConsoleColor.Gray, ConsoleColor.Cyan, ConsoleColor.Green, ConsoleColor.Yellow, ConsoleColor.Red, ConsoleColor.Magenta, ConsoleColor.Red };

        /// <summary>
        /// Every access locks this dictionary itself; Construct, Destroy and Find are the only
        /// users.
        /// </summary>
        static private readonly Dictionary<int, Settings> s_loggers = new Dictionary<int, Settings>();
        /// <summary>
        /// Pre-incremented under the table lock, so handles go 1, 2, 3 and are never handed out
        /// twice.
        /// </summary>
        static private int s_nLastHandle = 0;

        // Settings shared by every logger.
        static private string s_strServerAddress = null;
        /// <summary>
        /// Used only by WriteServer when it opens a connection.
        /// </summary>
        static private ushort s_usServerPort = 0;
        static private bool s_bAutoConnection = false;
        static private uint s_uConnectionPeriod = 0;
        /// <summary>
        /// Upper bound on the bytes a record shows from a dump, whatever length the caller passes.
        /// </summary>
        static private uint s_uDumpBytesShown = 256;
        /// <summary>
        /// Source passed to EventLog.WriteEntry for every event log record.
        /// </summary>
        static private string s_strEventSourceName = "CyteLin";

        /// <summary>
        /// Shared by WriteConsole and the Acquire/Release pair, so a thread holding it keeps other
        /// threads' records off the console. Monitor is reentrant, so the holder's own records
        /// still get through.
        /// </summary>
        static private readonly object s_consoleLock = new object();
        static private readonly object s_outputWindowLock = new object();
        static private readonly object s_serverLock = new object();
        /// <summary>
        /// One listener for all loggers, serialized by s_outputWindowLock.
        /// </summary>
        static private readonly DefaultTraceListener s_outputWindow = new DefaultTraceListener();
        /// <summary>
        /// Null while unconnected; opened lazily by WriteServer and closed by CloseServer.
        /// </summary>
        static private TcpClient s_server = null;
        /// <summary>
        /// Together with s_dtLastServerTry this throttles reconnection attempts in WriteServer.
        /// </summary>
        static private bool s_bServerFailed = false;
        static private DateTime s_dtLastServerTry;

        #region memory, construction and per-logger settings

        /// <summary>
        /// Memory for a CVLog comes from the unmanaged heap; the size is widened to a signed
        /// pointer-size value, and the block must be released with Free.
        /// </summary>
        static public void* Allocate(ulong size)
        {
            return Marshal.AllocHGlobal(new IntPtr((long)size)).ToPointer();
        }

        static public void Free(void* p)
        {
            Marshal.FreeHGlobal(new IntPtr(p));
        }

        /// <summary>
        /// Assigns the next handle and registers default Settings for it under the table lock, then
        /// returns the same pointer. Only the handle is stored, so the struct's memory (for example
        /// from Allocate) can be anywhere the caller keeps it.
        /// </summary>
        static public CVLog* Construct(CVLog* pLogger)
        {
            lock (s_loggers)
            {
                pLogger->m_nHandle = ++s_nLastHandle;
                s_loggers.Add(pLogger->m_nHandle, new Settings());
            }
            return pLogger;
        }

        /// <summary>
        /// Only drops the settings; the memory is left to Free. Removing an unknown handle does
        /// nothing, so destroying twice is harmless.
        /// </summary>
        static public void Destroy(CVLog* pLogger)
        {
            if (pLogger == null)
                return;
            lock (s_loggers)
                s_loggers.Remove(pLogger->m_nHandle);
        }

        // Null for a null or destroyed logger.
        static private Settings Find(CVLog* pLogger)
        {
            // Every public per-logger call goes through this, which is why a null or destroyed
            // logger never throws here.
            Settings settings = null;
            if (pLogger != null)
            {
                lock (s_loggers)
                    s_loggers.TryGetValue(pLogger->m_nHandle, out settings);
            }
            return settings;
        }

        /// <summary>
        /// Passes when any bit of level is in the mask. Example: a mask of 0x18 (WARN|ERROR) passes
        /// 0x08 but not 0x04. A logger that is not found returns false.
        /// </summary>
        static public bool IsLoggable(CVLog* pLogger, uint level, uint messageID)
        {
            // The message id is carried and shown, not filtered on.
            Settings settings = Find(pLogger);
            return settings != null && (settings.m_uLevel & level) != 0;
        }

        /// <summary>
        /// The setters ignore a logger that is not found, and the matching getters return 0 for it.
        /// </summary>
        static public void SetLoggingLevel(CVLog* pLogger, uint level)
        {
            Settings settings = Find(pLogger);
            if (settings != null) settings.m_uLevel = level;
        }

        static public uint GetLoggingLevel(CVLog* pLogger)
        {
            Settings settings = Find(pLogger);
            return settings == null ? 0 : settings.m_uLevel;
        }

        static public void SetLoggingTarget(CVLog* pLogger, uint target)
        {
            Settings settings = Find(pLogger);
            if (settings != null) settings.m_uTarget = target;
        }

        static public uint GetLoggingTarget(CVLog* pLogger)
        {
            Settings settings = Find(pLogger);
            return settings == null ? 0 : settings.m_uTarget;
        }

        static public void SetDisplayOption(CVLog* pLogger, uint display)
        {
            Settings settings = Find(pLogger);
            if (settings != null) settings.m_uDisplay = display;
        }

        static public uint GetDisplayOption(CVLog* pLogger)
        {
            Settings settings = Find(pLogger);
            return settings == null ? 0 : settings.m_uDisplay;
        }

        /// <summary>
        /// Returns the given name whether or not the logger was found.
        /// </summary>
        static public string ChangeLoggerName(CVLog* pLogger, string loggerName)
        {
            Settings settings = Find(pLogger);
            if (settings != null) settings.m_strName = loggerName;
            return loggerName;
        }

        #endregion

        #region shared settings and locks

        /// <summary>
        /// Closing any open connection and clearing the failure flag lets the next WriteServer
        /// connect at once to the new address. A null address makes WriteServer drop every record.
        /// </summary>
        static public void SetServerAddress(char* address, ushort portNumber)
        {
            lock (s_serverLock)
            {
                // The text is copied: the caller frees its buffer as soon as this returns.
                s_strServerAddress = (address == null) ? null : new string(address);
                s_usServerPort = portNumber;
                CloseServer();
                s_bServerFailed = false;
            }
        }

        /// <summary>
        /// The period is in milliseconds and is compared with the time since the last connection
        /// attempt.
        /// </summary>
        static public void SetAutoConnection(bool enableAutoConnection, uint connectionPeriod)
        {
            lock (s_serverLock)
            {
                s_bAutoConnection = enableAutoConnection;
                s_uConnectionPeriod = connectionPeriod;
            }
        }

        /// <summary>
        /// Written without a lock; SendLog reads it once per dump.
        /// </summary>
        static public void SetDumpBytesShown(uint length)
        {
            s_uDumpBytesShown = length;
        }

        static public void SetEventSourceName(char* sourceName)
        {
            s_strEventSourceName = (sourceName == null) ? null : new string(sourceName);
        }

        /// <summary>
        /// Each Acquire must be matched by a Release on the same thread. Monitor.Exit by a thread
        /// that does not hold the lock throws SynchronizationLockException.
        /// </summary>
        static public void AcquireConsoleLock() { Monitor.Enter(s_consoleLock); }
        static public void ReleaseConsoleLock() { Monitor.Exit(s_consoleLock); }
        static public void AcquireOutputWindowLock() { Monitor.Enter(s_outputWindowLock); }
        static public void ReleaseOutputWindowLock() { Monitor.Exit(s_outputWindowLock); }

        #endregion

        #region sending a record

        /// <summary>
        /// Writes one record to every target of the logger (and to the console for the screen
        /// flag). Returns the whole record text when returnOutput is true, else null. A null or
        /// destroyed logger writes nothing.
        /// </summary>
        static public string SendLog(CVLog* pLogger, bool stackGatheringEnabled, int logType, uint logLevel, uint messageID,
                                     string message, uint dumpLen, byte[] dumpData, bool screen, bool returnOutput,
                                     int skipFromTop, int skipFromBottom)
        {
            Settings settings = Find(pLogger);
            if (settings == null)
                return null;
            uint display = settings.m_uDisplay;
            uint target = settings.m_uTarget;
            // -1 for codes that are not a single known level bit. It picks the shown name and the
            // console colour.
            int levelIndex = LevelIndex(logLevel);

            // The frames are gathered only for what shows them.
            bool showFrames = stackGatheringEnabled || (display & (DISP_FUNCTION | DISP_FILEPATH | DISP_FILENAME)) != 0;
            // StackTrace(true) also reads file and line data where symbols exist. GetFrames can
            // return null, hence the empty-array fallback.
            StackFrame[] frames = (showFrames ? new StackTrace(true).GetFrames() : null) ?? new StackFrame[0];
            // Skips this assembly's frames, then skipFromTop more, treating a negative skip as 0.
            // Example: with frames 0–2 here and frame 3 the user's, skipFromTop 1 points at frame
            // 4.
            int caller = CallerIndex(frames) + Math.Max(skipFromTop, 0);
            // When the skip runs past the stack, the frame is null and the file and function parts
            // are simply left out.
            StackFrame frame = caller < frames.Length ? frames[caller] : null;

            StringBuilder record = new StringBuilder();
            DateTime now = DateTime.Now;
            // Invariant culture keeps the date and time format the same on every locale.
            if ((display & DISP_DATE) != 0) record.Append(now.ToString("yyyy-MM-dd ", CultureInfo.InvariantCulture));
            if ((display & DISP_TIME) != 0) record.Append(now.ToString("HH:mm:ss.fff ", CultureInfo.InvariantCulture));
            // A code that is not a single level bit, such as 0x18, shows in decimal as "[24] ".
            if ((display & DISP_LEVEL) != 0) record.Append('[').Append(levelIndex < 0 ? logLevel.ToString() : s_levelNames[levelIndex]).Append("] ");
            if ((display & DISP_MSGID) != 0) record.Append("[ID:").Append(messageID).Append("] ");
            if (!String.IsNullOrEmpty(settings.m_strName)) record.Append('[').Append(settings.m_strName).Append("] ");
            string file = (frame == null) ? null : frame.GetFileName();
            // GetFileName is null without symbol data, so the file part needs both symbols and a
            // display bit.
            if (file != null && (display & (DISP_FILEPATH | DISP_FILENAME)) != 0)
            {
                string shown = ((display & DISP_FILEPATH) != 0) ? file : Path.GetFileName(file);
                record.Append('[').Append(shown).Append('(').Append(frame.GetFileLineNumber()).Append(")] ");
            }
            if (frame != null && (display & DISP_FUNCTION) != 0) record.Append('[').Append(MethodName(frame)).Append("] ");
            record.Append(message);

            // Shows the smallest of dumpLen, the array's length and s_uDumpBytesShown. Example:
            // 1000, 300 and 256 give 256 bytes, which is 16 dump lines.
            if (dumpLen > 0 && dumpData != null)
                AppendDump(record, dumpData, (int)Math.Min(Math.Min(dumpLen, (uint)dumpData.Length), s_uDumpBytesShown));
            if (stackGatheringEnabled)
            {
                // Lists frames from the caller up to, but not including, the last skipFromBottom.
                // Example: 10 frames, caller 3 and skipFromBottom 2 list frames 3 to 7.
                for (int i = caller; i < frames.Length - Math.Max(skipFromBottom, 0); i++)
                {
                    record.Append(Environment.NewLine).Append("    at ").Append(MethodName(frames[i]));
                    if (frames[i].GetFileName() != null)
                        record.Append(" in ").Append(frames[i].GetFileName()).Append(':').Append(frames[i].GetFileLineNumber());
                }
            }
            string text = record.ToString();

            // The screen flag forces the console even when the target lacks it. Colour applies
            // only with DISP_CONSOLECOLOR and a known level.
            if ((target & TARGET_CONSOLE) != 0 || screen)
                WriteConsole(text, (display & DISP_CONSOLECOLOR) != 0 && levelIndex >= 0 ? s_levelColors[levelIndex] : (ConsoleColor?)null);
            if ((target & TARGET_OUTPUTWINDOW) != 0)
                WriteOutputWindow(text);
            if ((target & TARGET_EVENTLOG) != 0)
                WriteEventLog(text, logLevel);
            if ((target & TARGET_SERVER) != 0)
                WriteServer(text);
            // The text is returned after all targets are written, whether or not any of them
            // failed.
            return returnOutput ? text : null;
        }

        // The index of the level's bit in s_levelNames, or -1 for a code that names no level.
        static private int LevelIndex(uint logLevel)
        {
            // Only an exact single-bit match counts: 0x04 gives 2 (INFO), while 0x06 gives -1.
            for (int i = 0; i < s_levelNames.Length; i++)
            {
                if (logLevel == (1u << i))
                    return i;
            }
            return -1;
        }

        // The first frame outside this assembly and outside System.Diagnostics: the user's call.
        static private int CallerIndex(StackFrame[] frames)
        {
            // Frames without a method or a declaring type are passed over. When no frame
            // qualifies, frames.Length is returned, so SendLog gets no frame and lists no stack.
            Assembly self = typeof(CVLog).Assembly;
            for (int i = 0; i < frames.Length; i++)
            {
                MethodBase method = frames[i].GetMethod();
                Type type = (method == null) ? null : method.DeclaringType;
                if (type != null && type.Assembly != self && type.Namespace != "System.Diagnostics")
                    return i;
            }
            return frames.Length;
        }

        static private string MethodName(StackFrame frame)
        {
            MethodBase method = frame.GetMethod();
            if (method == null)
                return "?";
            // Gives "Namespace.Type.Method", or the bare method name when there is no declaring
            // type.
            return (method.DeclaringType == null) ? method.Name : method.DeclaringType.FullName + "." + method.Name;
        }

        // "    0000: 48 65 6C 6C 6F  Hello", 16 bytes a line.
        static private void AppendDump(StringBuilder record, byte[] data, int count)
        {
            // Example: a count of 20 gives two lines, at offsets 0000 and 0010, the second with 4
            // bytes. Bytes outside 0x20–0x7E show as '.' in the text column.
            for (int offset = 0; offset < count; offset += 16)
            {
                int end = Math.Min(offset + 16, count);
                StringBuilder hex = new StringBuilder();
                StringBuilder ascii = new StringBuilder();
                for (int i = offset; i < end; i++)
                {
                    hex.Append(i > offset ? " " : "").Append(data[i].ToString("X2"));
                    ascii.Append(data[i] >= 0x20 && data[i] < 0x7F ? (char)data[i] : '.');
                }
                record.Append(Environment.NewLine).Append("    ").Append(offset.ToString("X4")).Append(": ").Append(hex).Append("  ").Append(ascii);
            }
        }

        /// <summary>
        /// Writing through Console.Out means a redirected writer (as in the tests) receives the
        /// record.
        /// </summary>
        static private void WriteConsole(string text, ConsoleColor? color)
        {
            lock (s_consoleLock)
            {
                try
                {
                    if (color.HasValue) Console.ForegroundColor = color.Value;
                    Console.Out.WriteLine(text);
                    if (color.HasValue) Console.ResetColor();
                }
                catch (Exception)
                {
                    // A target that fails drops the record there alone.
                }
            }
        }

        /// <summary>
        /// Failures of the debug listener are swallowed, like those of every other target.
        /// </summary>
        static private void WriteOutputWindow(string text)
        {
            lock (s_outputWindowLock)
            {
                try
                {
                    s_outputWindow.WriteLine(text);
                }
                catch (Exception)
                {
                }
            }
        }

        static private void WriteEventLog(string text, uint logLevel)
        {
            EventLogEntryType type = EventLogEntryType.Information;
            // ERROR (0x10), FATAL (0x20) and ASSERT (0x40) become errors and WARN (0x08) a
            // warning. Every other code, including combined bits, becomes information.
            if (logLevel == 0x10 || logLevel == 0x20 || logLevel == 0x40)
                type = EventLogEntryType.Error;
            else if (logLevel == 0x08)
                type = EventLogEntryType.Warning;
            try
            {
                EventLog.WriteEntry(s_strEventSourceName, text, type);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// All state changes happen under s_serverLock. Example with auto connection and a 5000 ms
        /// period: after a failure at time t, a record at t+2 s is dropped and one at t+6 s tries
        /// again. Without auto connection, nothing retries until SetServerAddress clears the
        /// failure.
        /// </summary>
        static private void WriteServer(string text)
        {
            lock (s_serverLock)
            {
                if (s_strServerAddress == null)
                    return;
                if (s_server == null)
                {
                    // After a failure, only auto connection retries, and not before the period.
                    if (s_bServerFailed && (!s_bAutoConnection || (DateTime.UtcNow - s_dtLastServerTry).TotalMilliseconds < s_uConnectionPeriod))
                        return;
                    s_dtLastServerTry = DateTime.UtcNow;
                    try
                    {
                        // Connects synchronously, so the calling thread waits for the connection
                        // while holding the server lock.
                        s_server = new TcpClient(s_strServerAddress, s_usServerPort);
                    }
                    catch (Exception)
                    {
                        s_bServerFailed = true;
                        return;
                    }
                }
                try
                {
                    // Each record ends with '\n'. Records that carry a dump or a stack contain
                    // further newlines.
                    byte[] bytes = Encoding.UTF8.GetBytes(text + "\n");
                    s_server.GetStream().Write(bytes, 0, bytes.Length);
                    s_bServerFailed = false;
                }
                catch (Exception)
                {
                    // A failed write drops the connection and restarts the clock, so the next
                    // attempt waits a full period.
                    CloseServer();
                    s_bServerFailed = true;
                    s_dtLastServerTry = DateTime.UtcNow;
                }
            }
        }

        /// <summary>
        /// Callers hold s_serverLock, and setting the field to null makes WriteServer reconnect on
        /// demand.
        /// </summary>
        static private void CloseServer()
        {
            if (s_server != null)
                s_server.Close();
            s_server = null;
        }

        #endregion

        /// <summary>
        /// The assertion box: Abort ends the process with exit code 3, Retry breaks into the
        /// attached debugger or launches one, Ignore returns. Nothing is shown when not enabled.
        /// </summary>
        static public void AssertionMessageBox(bool enabled, string message, string text, Func<bool> debuggerBreak, Func<bool> debuggerLaunch)
        {
            // Abort exits with code 3, Retry calls one of the given delegates (their return values
            // are ignored), and Ignore simply returns.
            if (!enabled)
                return;
            DialogResult result = MessageBox.Show(message + Environment.NewLine + Environment.NewLine + text, "Assertion Failed",
                                                  MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            if (result == DialogResult.Abort)
                Environment.Exit(3);
            else if (result == DialogResult.Retry)
            {
                if (Debugger.IsAttached)
                    debuggerBreak();
                else
                    debuggerLaunch();
            }
        }
    }
}
