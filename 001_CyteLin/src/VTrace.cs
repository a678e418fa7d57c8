/*
 * Mirrors VDebug for builds that define TRACE. Every method carries Conditional("TRACE"), so a
 * call is kept wherever the calling code defines TRACE. The Write family logs at kLogTrace rather
 * than kLogDebug. Assertions and Fail still log at kLogAssert: they format the message, send it
 * through VLogInterface.SendLog only if VLogModule.IsLoggable accepts it, and then pass the
 * message and the returned text to VLogInterface.AssertionMessageBox. The three static fields are
 * independent of VDebug's, so the message id and flags must be set on each class separately.
 */
using System;
using System.Diagnostics;

namespace CyteLin
{
    public sealed class VTrace
    {
        /// <summary>
        /// Message id given to both IsLoggable and SendLog on every VTrace call; starts at 0 and is
        /// unrelated to VDebug's id.
        /// </summary>
        static private uint _message_id = 0;
        /// <summary>
        /// Second argument of every SendLog call in this class; starts true.
        /// </summary>
        static private bool _stack_gathering_enabled = true;
        /// <summary>
        /// Read only by the assertion and Fail methods, which hand it to AssertionMessageBox.
        /// </summary>
        static private bool _assert_ui_enabled = true;

        /// <summary>
        /// Runs once, before the first access to any VTrace static member, properties included.
        /// </summary>
        static VTrace()
        {
            // A single argument for the single {0} placeholder in the string on the next line.
            object[] args = { 1 };
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", args);
        }


        // Assertions
        // 지정된 조건이 False면 디버그 대화 창에 메시지가 표시됩니다.
        [Conditional("TRACE")]
        static public unsafe void Assert(bool condition, string format, params object[] args)
        {
            // Nothing runs beyond this test when the condition holds.
            if (!condition)
            {
                // Formatted unconditionally once the check fails, so the message box always gets
                // text here. For example, format "n={0}" with args {3} gives "n=3". A null format,
                // or a placeholder index beyond args, makes string.Format throw before anything is
                // logged.
                string assert_message = string.Format(format, args);

                // Remains null if the assert level is filtered, in which case the message box gets
                // a null callstack.
                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    // Assertions use kLogAssert even in VTrace, so filtering of the trace level
                    // does not hide them. The result becomes the callstack text.
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, false, true);
                }

                // Always called after a failed check, logged or not.
                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }


        /// <summary>
        /// Condition-only overload using a fixed text.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void Assert(bool condition)
        {
            if (!condition)
            {
                // Assigned only in the loggable branch, so a filtered assert level leaves both
                // this and the callstack null for AssertionMessageBox.
                string assert_message = null;

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    // The same fixed text goes to the log and to the message box.
                    assert_message = "Assertion Failed";
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, false, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// As the formatted Assert, but SendLog receives dumpLen and dumpData instead of 0 and
        /// null.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void AssertDump(bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (!condition)
            {
                string assert_message = string.Format(format, args);

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    // The dump arguments are passed on as given, with no length or null check
                    // here.
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, dumpLen, dumpData, false, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Condition-only dump overload; its message is null when the assert level is filtered.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void AssertDump(bool condition, uint dumpLen, byte[] dumpData)
        {
            if (!condition)
            {
                string assert_message = null;

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    assert_message = "Assertion Failed";
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, dumpLen, dumpData, false, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Formatted assertion whose SendLog call sets the ninth argument to true, as every
        /// Screen-named method does.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void AssertScreen(bool condition, string format, params object[] args)
        {
            if (!condition)
            {
                string assert_message = string.Format(format, args);

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, true, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Condition-only Screen assertion with fixed text and no dump.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void AssertScreen(bool condition)
        {
            if (!condition)
            {
                string assert_message = null;

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    assert_message = "Assertion Failed";
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, true, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Sends the dump data and the true Screen flag in the same SendLog call.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void AssertDumpScreen(bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (!condition)
            {
                string assert_message = string.Format(format, args);

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, dumpLen, dumpData, true, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Condition-only form of AssertDumpScreen.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void AssertDumpScreen(bool condition, uint dumpLen, byte[] dumpData)
        {
            if (!condition)
            {
                string assert_message = null;

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    assert_message = "Assertion Failed";
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, dumpLen, dumpData, true, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Unconditional: each call formats, logs if the assert level passes, and always reaches
        /// AssertionMessageBox.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void Fail(string format, params object[] args)
        {
            string assert_message = string.Format(format, args);

            string callstack_string = null;
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
            {
                callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, false, true);
            }

            VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
        }

        /// <summary>
        /// Fail with dump data forwarded to SendLog but not to the message box.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void FailDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            string assert_message = string.Format(format, args);

            string callstack_string = null;
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
            {
                callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, dumpLen, dumpData, false, true);
            }

            VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
        }

        /// <summary>
        /// Fail with the Screen flag true.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void FailScreen(string format, params object[] args)
        {
            string assert_message = string.Format(format, args);

            string callstack_string = null;
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
            {
                callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, true, true);
            }

            VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
        }

        /// <summary>
        /// Fail with dump data and the Screen flag.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void FailDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            string assert_message = string.Format(format, args);

            string callstack_string = null;
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
            {
                callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, dumpLen, dumpData, true, true);
            }

            VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
        }

        // Trace
        [Conditional("TRACE")]
        static public unsafe void Write(string format, params object[] args)
        {
            // Loggability is checked before formatting, so a filtered kLogTrace message skips
            // string.Format entirely.
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
            {
                string log_format = string.Format(format, args);
                // The returned text is discarded; only assertions hand it on.
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, 0, null, false, true);
            }
        }

        /// <summary>
        /// Trace write carrying dumpLen and dumpData.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void WriteDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
            {
                string log_format = string.Format(format, args);
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, dumpLen, dumpData, false, true);
            }
        }

        /// <summary>
        /// Trace write with the Screen flag true.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void WriteScreen(string format, params object[] args)
        {
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
            {
                string log_format = string.Format(format, args);
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, 0, null, true, true);
            }
        }

        /// <summary>
        /// Trace write with both dump data and the Screen flag.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void WriteDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
            {
                string log_format = string.Format(format, args);
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, dumpLen, dumpData, true, true);
            }
        }

        [Conditional("TRACE")]
        static public unsafe void WriteIf(bool condition, string format, params object[] args)
        {
            // A false condition returns before IsLoggable is even queried.
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, 0, null, false, true);
                }
            }
        }

        /// <summary>
        /// Conditional form of WriteDump.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void WriteDumpIf(bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, dumpLen, dumpData, false, true);
                }
            }
        }

        /// <summary>
        /// Conditional form of WriteScreen.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void WriteScreenIf(bool condition, string format, params object[] args)
        {
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, 0, null, true, true);
                }
            }
        }

        /// <summary>
        /// Conditional form of WriteDumpScreen, gated by condition, then loggability.
        /// </summary>
        [Conditional("TRACE")]
        static public unsafe void WriteDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogTrace, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogTrace, _message_id, log_format, dumpLen, dumpData, true, true);
                }
            }
        }

        //속성
        static public uint MessageID
        {
            // Setting this changes the id for all later VTrace calls only.
            get
            {
                return _message_id;
            }
            set
            {
                _message_id = value;
            }
        }

        /// <summary>
        /// Read on every VTrace SendLog call, Write methods included.
        /// </summary>
        static public bool StackGatheringEnabled
        {
            get
            {
                return _stack_gathering_enabled;
            }
            set
            {
                _stack_gathering_enabled = value;
            }
        }

        /// <summary>
        /// Only assertion and Fail methods pass this flag to AssertionMessageBox.
        /// </summary>
        static public bool AssertUiEnabled
        {
            get
            {
                return _assert_ui_enabled;
            }
            set
            {
                _assert_ui_enabled = value;
            }
        }

    }
}
