/*
 * Implements VLogger's logging calls: six levels, Trace to Fatal, each with sixteen overloads that
 * combine an explicit or default (MessageID) ID, a caller condition, a byte dump, and a
 * true-or-false flag that the Screen variants set. Every overload follows one path. It tests the
 * condition if there is one, then asks VLoggerNative.IsLoggableLevel whether the level is enabled
 * for the ID on m_pLogger. Only after that does it run string.Format and pass the text, level, ID,
 * dump and m_bStackGatheringEnabled to VLogInterface.SendLog. Every overload carries Conditional
 * attributes for VLOG, TRACE and DEBUG, so when calling code defines none of them the call and the
 * evaluation of its arguments are removed.
 */
using System;

namespace CyteLin
{
    public unsafe partial class VLogger : IDisposable
    {
        #region public method


        #region "LogTrace" method

        /// <summary>
        /// Sends a trace entry under the given ID with no dump bytes, passing length 0 and a null
        /// array. The level check runs first, so the format string is expanded only when the native
        /// side accepts trace for this ID, and a bad format throws FormatException only then.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTrace(uint messageID, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                // string.Format throws ArgumentNullException for a null format and FormatException
                // when a placeholder such as {1} has no matching argument; because it sits after
                // the check, disabled levels skip this cost.
                String message = string.Format(format, args);

                // The level goes out twice, as the enum to IsLoggableLevel and cast to uint here.
                // The stack flag is read at send time, so changing StackGatheringEnabled affects
                // the next entry, and the constant 2 is passed by every overload.
                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Same as the ID overload, but the ID comes from the MessageID property. For example, with
        /// MessageID at 7, LogTrace("x={0}", 3) checks trace for ID 7 and sends "x=3" under ID 7.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTrace(String format, params object[] args)
        {

            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, MessageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Puts a caller-supplied condition ahead of the level check. The &amp;&amp;
        /// short-circuits, so when condition is false neither the native check nor string.Format
        /// runs, though the caller has already built the params array.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,
                                uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Condition variant with the default ID. MessageID is read only once condition is true, so
        /// a false condition touches no logger state at all.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,
                                    String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eTrace, MessageID, message, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Attaches dumpLen and dumpData to the trace entry under an explicit ID. Both reach
        /// SendLog exactly as given, as a pair kept separate from the formatted text.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDump(uint messageID, uint dumpLen,byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eTrace, messageID, message, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Dump variant with the default ID. MessageID decides both whether trace is enabled and
        /// which ID the entry carries.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eTrace, MessageID, message, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Combines a condition and a dump under an explicit ID. A false condition returns before
        /// the native logger is consulted, so the dump array is never handed over.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, 
                                    uint messageID,uint dumpLen,byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eTrace, messageID, message, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Combines a condition and a dump under the default ID. The condition is tested in an
        /// outer if, and only then is MessageID read and the trace level checked.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, 
                uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                            m_bStackGatheringEnabled,
                                            2,
                                            (uint)VLogLevel.eTrace, MessageID, message, dumpLen, dumpData, false, false);
                }
            }
        }

        //////////////////////////////////////////////////////////////////////////
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceScreen(uint messageID, String format, params object[] args)
        {
            // Matches LogTrace with an explicit ID, except that it passes true in the slot after
            // the dump arguments where the plain variants pass false. The final argument stays
            // false in every overload of this class.
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen variant with the ID taken from MessageID. There is no dump, so length 0 and a
        /// null array go to SendLog, as in every overload without a dump.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceScreen(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, MessageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen variant gated by a condition and an explicit ID. Short-circuit evaluation skips
        /// the native level check when the condition is false.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen variant gated by a condition and the default ID. The nested ifs give the same
        /// gating order as the &amp;&amp; form used by the explicit-ID overloads.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eTrace, MessageID, message, 0, null, true, false);
                }
            }

        }

        /// <summary>
        /// Sends a dump with the screen flag set to true under an explicit ID; apart from that flag
        /// it matches LogTraceDump.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDumpScreen(uint messageID,uint dumpLen, byte[] dumpData,String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Dump-and-screen variant with the default ID. MessageID supplies the ID for both the
        /// level check and the entry itself.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, MessageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Dump-and-screen variant behind a condition, with an explicit ID. When condition is false
        /// or trace is off for the ID, the message is never formatted and SendLog is not called.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, uint dumpLen,byte[] dumpData,String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eTrace, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Dump-and-screen variant behind a condition, with the default ID. It is the most specific
        /// trace overload, and each of the others drops one or more of these features.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogTraceDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint dumpLen, byte[] dumpData,String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eTrace, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eTrace, MessageID, message, dumpLen, dumpData, true, false);
                }

            }

        }

        #endregion


        #region "LogDebug" method

        /// <summary>
        /// Debug counterpart of LogTrace with an explicit ID. VLogLevel.eDebug feeds both the
        /// native check and, cast to uint, the level given to SendLog, so editing one without the
        /// other would send entries at a level that was never checked.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebug(uint messageID, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, messageID, message, 0, null, false, false);
            }

        }

        /// <summary>
        /// Default-ID debug overload. A string first argument binds here rather than to the uint
        /// overload, so LogDebug("a={0}", 1) uses MessageID while LogDebug(5u, "a={0}", 1) uses 5.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebug(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, MessageID, message, 0, null, false, false);
            }

        }

        /// <summary>
        /// Conditional debug entry with an explicit ID. The caller evaluates the condition before
        /// the call, so whatever it costs is paid even when debug is disabled.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional debug entry with the default ID. MessageID is read once into a local, and
        /// that local is both checked and passed to SendLog.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eDebug, messageID, message, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Debug entry with a byte dump under an explicit ID. Overload resolution tells it apart
        /// from the default-ID dump overload by the second parameter: a uint length here against a
        /// byte[] there.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eDebug, messageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Debug dump under the default ID. For example, with MessageID at 9, LogDebugDump(4u,
        /// bytes, "n={0}", 4) checks debug for ID 9 and sends "n=4" with dumpLen 4 and the given
        /// array.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eDebug, MessageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Debug dump behind a condition, with an explicit ID. A false condition skips formatting
        /// and sending, so on that path this method never passes dumpData anywhere.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eDebug, messageID, message, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Debug dump behind a condition, with the default ID. The outer if keeps MessageID from
        /// being read at all when the condition is false.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                            m_bStackGatheringEnabled,
                                            2,
                                            (uint)VLogLevel.eDebug, MessageID, message, dumpLen, dumpData, false, false);
                }
            }
        }
        //////////////////////////////////////////////////////////////////////////
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugScreen(uint messageID, String format, params object[] args)
        {
            // Debug entry under an explicit ID, with true in the slot after the dump arguments.
            // Apart from that flag it sends exactly what LogDebug with an ID sends.
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged debug entry that uses MessageID for both the level check and the ID in
        /// the entry.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugScreen(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, MessageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged debug entry behind a condition, with an explicit ID. Because &amp;&amp;
        /// short-circuits, IsLoggableLevel is not called when condition is false.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged debug entry behind a condition, with the default ID. MessageID is read
        /// inside the condition branch, and its value at that moment is what gets checked.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eDebug, MessageID, message, 0, null, true, false);
                }
            }

        }

        /// <summary>
        /// Debug entry with both a dump and the screen flag, under an explicit ID. dumpLen and
        /// dumpData are forwarded untouched to SendLog, right after the formatted message.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Debug dump-and-screen overload that uses MessageID. It is told apart from the
        /// explicit-ID form by its second parameter, a byte[] here instead of the uint dump length
        /// there.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, MessageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Debug dump-and-screen entry behind a condition, with an explicit ID. A false condition
        /// or a disabled debug level leaves the format string unexpanded and sends nothing.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eDebug, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Debug dump-and-screen entry behind a condition, with the default ID. After Dispose,
        /// m_pLogger is null, and that null pointer is what IsLoggableLevel receives here as in
        /// every overload.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogDebugDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eDebug, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eDebug, MessageID, message, dumpLen, dumpData, true, false);
                }

            }

        }

        #endregion


        #region "LogInfo" method

        /// <summary>
        /// Info entry with an explicit ID and no dump. Like every overload without a dump, it hands
        /// SendLog 0 and null for the dump pair.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfo(uint messageID, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Info entry under MessageID. With MessageID left at the constructor's 0, calls without an
        /// ID are checked and logged under ID 0.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfo(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, MessageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional info entry with an explicit ID. It returns quietly, with nothing reported to
        /// the caller, when condition is false or info is not loggable for the ID.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional info entry with the default ID. The MessageID property is consulted only
        /// after the caller's condition holds.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eInfo, MessageID, message, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Info entry with dumpLen and dumpData under an explicit ID. The bytes are not formatted
        /// into the text; they go to SendLog as a separate pair beside the message.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eInfo, messageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Info dump under MessageID. LogInfoDump(0u, null, "done") sends the text "done" with the
        /// same empty dump pair that the non-dump overloads pass.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eInfo, MessageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Info dump behind a condition, with an explicit ID. &amp;&amp; evaluates left to right,
        /// so the condition decides first and the native level check second.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eInfo, messageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Info dump behind a condition, with the default ID. The nested ifs keep the same gating
        /// order as the explicit-ID form and read MessageID only inside the branch.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                            m_bStackGatheringEnabled,
                                            2,
                                            (uint)VLogLevel.eInfo, MessageID, message, dumpLen, dumpData, false, false);
                }

            }

        }
        //////////////////////////////////////////////////////////////////////////
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoScreen(uint messageID, String format, params object[] args)
        {
            // Screen-flagged info entry with an explicit ID. It passes true in the slot after
            // dumpData where LogInfo passes false, and is otherwise identical.
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged info entry with MessageID as the ID. With no explicit ID it binds
        /// whenever the first argument is a string.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoScreen(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, MessageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged info entry behind a condition, with an explicit ID. A false condition
        /// short-circuits past the native level check, and the params array built by the caller
        /// goes unused.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged info entry behind a condition, with the default ID. Nothing is read from
        /// the logger until the condition is found true.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eInfo, MessageID, message, 0, null, true, false);
                }

            }

        }

        /// <summary>
        /// Info entry with a dump and the screen flag under an explicit ID. Both the dump pair and
        /// true reach SendLog only if info is loggable for that ID.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Info dump-and-screen entry using MessageID. Overload resolution separates it from the
        /// explicit-ID form by the byte[] in second position.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, MessageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Info dump-and-screen entry behind a condition, with an explicit ID. Formatting waits
        /// until both the condition and the native level check have passed.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eInfo, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Info dump-and-screen entry behind a condition, with the default ID. It is the most
        /// specific info overload, combining every optional feature of this family.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogInfoDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eInfo, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eInfo, MessageID, message, dumpLen, dumpData, true, false);
                }

            }

        }
        #endregion


        #region "LogWarn" method

        /// <summary>
        /// Warning entry with an explicit ID and no dump. It uses VLogLevel.eWarn in both places,
        /// for the check and for the level sent.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarn(uint messageID, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Warning entry under MessageID. Changing the property between calls changes which ID
        /// later calls without an explicit ID are checked and logged under.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarn(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, MessageID, message, 0, null, false, false);
            }

        }

        /// <summary>
        /// Conditional warning entry with an explicit ID. A false condition ends the call before
        /// the native logger is touched.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional warning entry with the default ID. MessageID goes into a local, and that
        /// local is passed to SendLog as well as to the check.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eWarn, messageID, message, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Warning entry with a byte dump under an explicit ID. dumpLen and dumpData are passed
        /// through as received, and the message text is formatted only once warn is found loggable.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDump( uint messageID, 
                                uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eWarn, messageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Warning dump under MessageID. For example, with MessageID at 3, LogWarnDump(2u, data,
        /// "low") checks warn for ID 3 and sends "low" with dumpLen 2.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eWarn, MessageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Warning dump behind a condition, with an explicit ID. Short-circuit &amp;&amp; means a
        /// disabled condition costs one boolean test inside the method.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, 
                                    uint messageID,
                                    uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eWarn, messageID, message, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Warning dump behind a condition, with the default ID. The outer if delays reading
        /// MessageID until the condition is known to be true.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,
                                     uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                            m_bStackGatheringEnabled,
                                            2,
                                            (uint)VLogLevel.eWarn, MessageID, message, dumpLen, dumpData, false, false);
                }

            }

        }
        //////////////////////////////////////////////////////////////////////////
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnScreen(uint messageID, String format, params object[] args)
        {
            // Screen-flagged warning entry with an explicit ID. It sends what LogWarn sends, plus
            // true in place of false after the empty dump pair.
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged warning entry that uses MessageID for both the check and the entry.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnScreen(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, MessageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged warning entry behind a condition, with an explicit ID. When condition is
        /// false the format string is never parsed, so a malformed one goes unnoticed on that path.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, 
                                uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged warning entry behind a condition, with the default ID. The nested checks
        /// run in the same order as the explicit-ID form.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eWarn, MessageID, message, 0, null, true, false);
                }
            }

        }

        /// <summary>
        /// Warning entry with a dump and the screen flag, under an explicit ID. Nothing is sent
        /// unless IsLoggableLevel accepts warn for the ID.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Warning dump-and-screen entry using MessageID. It is selected when the second argument
        /// is a byte array rather than a uint.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, MessageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Warning dump-and-screen entry behind a condition, with an explicit ID. Both gates must
        /// pass before string.Format and SendLog run.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eWarn, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Warning dump-and-screen entry behind a condition, with the default ID. MessageID is read
        /// only after the caller's condition holds.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogWarnDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eWarn, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eWarn, MessageID, message, dumpLen, dumpData, true, false);
                }

            }

        }
        #endregion


        #region "LogError" method

        /// <summary>
        /// Error entry with an explicit ID and no dump. There is no try/catch here, so exceptions
        /// from string.Format or the native calls reach the caller.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogError(uint messageID, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Error entry under MessageID. The property is read when the call runs, not when the
        /// logger was built.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogError(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, MessageID, message, 0, null, false, false);
            }

        }

        /// <summary>
        /// Conditional error entry with an explicit ID. A false condition returns at once, with no
        /// level check and no formatting.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, messageID, message, 0, null, false, false);
            }
        }
        /// <summary>
        /// Conditional error entry with the default ID. MessageID is copied to a local, and that
        /// one value is used for both the check and the send.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eError, messageID, message, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Error entry with a byte dump under an explicit ID. dumpLen and dumpData go unchanged to
        /// SendLog, after the formatted message.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eError, messageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Error dump under MessageID. With a string argument in second position it would not
        /// compile against this overload, since the second parameter is byte[].
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eError, MessageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Error dump behind a condition, with an explicit ID. The &amp;&amp; form evaluates the
        /// condition before the native level query.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eError, messageID, message, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Error dump behind a condition, with the default ID. The nested ifs keep MessageID unread
        /// when condition is false.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                            m_bStackGatheringEnabled,
                                            2,
                                            (uint)VLogLevel.eError, MessageID, message, dumpLen, dumpData, false, false);
                }

            }

        }
        //////////////////////////////////////////////////////////////////////////
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorScreen(uint messageID, String format, params object[] args)
        {
            // Screen-flagged error entry with an explicit ID. It passes true after the empty dump
            // pair where LogError passes false.
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged error entry that uses MessageID for both the level check and the ID sent.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorScreen(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, MessageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged error entry behind a condition, with an explicit ID. If condition is
        /// false or error is not loggable for the ID, nothing happens and nothing is reported.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged error entry behind a condition, with the default ID. The condition is
        /// tested before MessageID is read.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eError, MessageID, message, 0, null, true, false);
                }
            }

        }

        /// <summary>
        /// Error entry with a dump and the screen flag, under an explicit ID. The message is
        /// formatted only after error is found loggable for that ID.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Error dump-and-screen entry using MessageID. Overload resolution picks it when the
        /// second argument is a byte array.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, MessageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Error dump-and-screen entry behind a condition, with an explicit ID. Both the condition
        /// and the native check must pass before anything is sent.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eError, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Error dump-and-screen entry behind a condition, with the default ID. It is the most
        /// specific error overload, combining condition, default ID, dump and screen flag.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogErrorDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eError, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eError, MessageID, message, dumpLen, dumpData, true, false);
                }

            }

        }

        #endregion


        #region "LogFatal" method

        /// <summary>
        /// Fatal entry with an explicit ID and no dump. The method itself only checks the level and
        /// sends; its code holds nothing beyond what the other levels do.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatal(uint messageID, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Fatal entry under MessageID. With MessageID at 0, LogFatal("stop {0}", 1) checks fatal
        /// for ID 0 and sends "stop 1".
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatal(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, MessageID, message, 0, null, false, false);
            }

        }

        /// <summary>
        /// Conditional fatal entry with an explicit ID. A false condition short-circuits past
        /// IsLoggableLevel and string.Format.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, messageID, message, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional fatal entry with the default ID. MessageID is read inside the branch, only
        /// once the condition holds.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eFatal, MessageID, message, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Fatal entry with a byte dump under an explicit ID. The dump pair reaches SendLog as
        /// given, after the formatted text.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eFatal, messageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Fatal dump under MessageID. It is distinguished from the explicit-ID form by the byte[]
        /// second parameter.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eFatal, MessageID, message, dumpLen, dumpData, false, false);
            }

        }
        /// <summary>
        /// Fatal dump behind a condition, with an explicit ID. Nothing is formatted or sent when
        /// the condition or the level check fails.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eFatal, messageID, message, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Fatal dump behind a condition, with the default ID. The outer if keeps MessageID unread
        /// when condition is false.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                            m_bStackGatheringEnabled,
                                            2,
                                            (uint)VLogLevel.eFatal, MessageID, message, dumpLen, dumpData, false, false);
                }

            }

        }
        //////////////////////////////////////////////////////////////////////////
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalScreen(uint messageID, String format, params object[] args)
        {
            // Screen-flagged fatal entry with an explicit ID. It sends true after the empty dump
            // pair where LogFatal sends false.
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged fatal entry that uses MessageID for both the level check and the entry.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalScreen(String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, MessageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged fatal entry behind a condition, with an explicit ID. Short-circuit
        /// &amp;&amp; skips the native call when the condition is false.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, messageID, message, 0, null, true, false);
            }

        }

        /// <summary>
        /// Screen-flagged fatal entry behind a condition, with the default ID. The condition comes
        /// first, then MessageID, then the level check.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eFatal, MessageID, message, 0, null, true, false);
                }
            }

        }

        /// <summary>
        /// Fatal entry with a dump and the screen flag, under an explicit ID. Both reach SendLog
        /// only if fatal is loggable for that ID.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Fatal dump-and-screen entry using MessageID. Overload resolution picks it when the
        /// second argument is a byte array.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            uint messageID = MessageID;
            if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, MessageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Fatal dump-and-screen entry behind a condition, with an explicit ID. Both gates must
        /// pass before string.Format runs.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition && VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
            {
                String message = string.Format(format, args);

                VLogInterface.SendLog(this.m_pLogger,
                                    m_bStackGatheringEnabled,
                                    2,
                                    (uint)VLogLevel.eFatal, messageID, message, dumpLen, dumpData, true, false);
            }

        }

        /// <summary>
        /// Fatal dump-and-screen entry behind a condition, with the default ID. It is the most
        /// specific fatal overload, and like every method in this class it is removed from callers
        /// that define none of VLOG, TRACE or DEBUG.
        /// </summary>
        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void LogFatalDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]Boolean condition,uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition)
            {
                uint messageID = MessageID;
                if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.eFatal, messageID))
                {
                    String message = string.Format(format, args);

                    VLogInterface.SendLog(this.m_pLogger,
                                        m_bStackGatheringEnabled,
                                        2,
                                        (uint)VLogLevel.eFatal, MessageID, message, dumpLen, dumpData, true, false);
                }

            }

        }

        #endregion


        #endregion
    }
}
