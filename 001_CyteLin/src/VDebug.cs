/*
 * Routes debug-build assertions and debug messages into the VLogModule and VLogInterface logging
 * layer. All state lives in three static fields; every call reads them, and the properties at the
 * end change them for all later calls. An assertion formats its message and sends it through
 * VLogInterface.SendLog only when VLogModule.IsLoggable accepts kLogAssert for the current id. It
 * then always passes the message and SendLog's result to VLogInterface.AssertionMessageBox. The
 * Write methods check IsLoggable at kLogDebug before formatting and discard SendLog's result.
 * Overloads differ only in dump length and data, and in a SendLog flag that is true exactly in the
 * Screen-named methods.
 */
using System;
using System.Diagnostics;

namespace CyteLin
{
    /// <summary>
    ///  사용자 프로그램의 Debug용 Assert와 Trace(Diagnostics.Debug or Trace Class역할)을 담담합니다.
    ///  <para>프로그램 개발 시 해당 class의 사용은 [Conditional("DEBUG")]로 선언 되었습니다.</para>
    ///  <para>만약 특정 시점에 해당 class를 사용하고자 할 경우 그 시점 Scope에</para> 
    ///  <para>#define DEBUG</para>
    ///  <para>#undef DEBUG</para>
    ///  <para>를 추가 해 주시면 됩니다.</para>
    ///  <para>단, #define 은 해당 Class의 상단에  명시되어야 합니다. </para>
    /// </summary>
    public sealed class VDebug
    {
        /// <summary>
        /// Passed unchanged as the message id to both IsLoggable and SendLog on every call. It
        /// starts at 0 and is separate from VTrace's field of the same name, so setting
        /// VDebug.MessageID leaves VTrace alone.
        /// </summary>
        static private uint _message_id = 0;
        /// <summary>
        /// Forwarded as SendLog's second argument by every method here, the Write methods included;
        /// starts true.
        /// </summary>
        static private bool _stack_gathering_enabled = true;
        /// <summary>
        /// Forwarded as AssertionMessageBox's first argument, so only the assertion and Fail
        /// methods read it; the Write methods never do.
        /// </summary>
        static private bool _assert_ui_enabled = true;

        /// <summary>
        /// Runs once, before the first access to any static member of VDebug, properties included.
        /// </summary>
        static VDebug()
        {
            // A one-element argument array that matches the single {0} placeholder in the string
            // passed on the next line.
            object[] args = { 1 };
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", args);
        }

        // Assertions
        // 지정된 조건이 False면 디버그 대화 창에 메시지가 표시됩니다.
        // 디버깅을 위한 용도로만 사용되며, 릴리즈 모드에서는 동작하지 않습니다.

        [Conditional("DEBUG")]
        static public unsafe void Assert(bool condition, string format, params object[] args)
        {
            // The whole body runs only when the check fails, so a true condition costs just this
            // test plus whatever the call site spent evaluating arguments.
            if (!condition)
            {
                // Formatted before the loggability check, so the message box gets this text even
                // when logging is filtered out. For example, format "id={0}" with args {7} yields
                // "id=7". A format naming an index past the end of args, such as "{1}" with one
                // argument, makes string.Format throw FormatException.
                string assert_message = string.Format(format, args);

                // Stays null unless SendLog runs, so AssertionMessageBox receives a null callstack
                // whenever kLogAssert is filtered for the current id.
                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    // The returned string becomes the callstack handed to the message box. The
                    // constant 2, the level cast to int, a dump length of 0 with null data and the
                    // two trailing flags are passed as they stand.
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, false, true);
                }

                // Reached whether or not the log was sent, with the current _assert_ui_enabled
                // value as its first argument.
                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Condition-only overload: with no format string nothing is formatted, and a fixed text is
        /// used instead.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void Assert(bool condition)
        {
            if (!condition)
            {
                // Unlike the formatted overload, the message is set only inside the loggable
                // branch below. So when kLogAssert is filtered, both the message and the callstack
                // reaching AssertionMessageBox are null.
                string assert_message = null;

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    // This fixed text serves as both the logged message and the message-box text.
                    assert_message = "Assertion Failed";
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, 0, null, false, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Same flow as the formatted Assert, but dumpLen and dumpData go to SendLog in place of 0
        /// and null; AssertionMessageBox never sees them.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void AssertDump(bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (!condition)
            {
                string assert_message = string.Format(format, args);

                string callstack_string = null;
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogAssert, _message_id))
                {
                    // dumpLen and dumpData are forwarded as given; nothing here compares dumpLen
                    // with dumpData.Length or checks dumpData for null.
                    callstack_string = VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogAssert, _message_id, assert_message, dumpLen, dumpData, false, true);
                }

                VLogInterface.AssertionMessageBox(_assert_ui_enabled, assert_message, callstack_string);
            }
        }

        /// <summary>
        /// Condition-only dump overload. As with the other condition-only assertions, its message
        /// stays null when kLogAssert is filtered.
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Same as the formatted Assert except that SendLog's ninth argument is true, the value
        /// every Screen-named method passes.
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Condition-only Screen overload: fixed text, no dump data, Screen flag true.
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Combines both variations, so the dump data and the true Screen flag reach SendLog in the
        /// same call.
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Condition-only form of AssertDumpScreen; the message is null when the assert level is
        /// filtered.
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Fail has no condition, so every call that survives compilation formats, possibly logs
        /// and always reaches AssertionMessageBox. It behaves like Assert(false, format, args).
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Fail with dump data forwarded to SendLog; the message box still gets only the text and
        /// callstack.
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Fail with the Screen flag set to true in SendLog.
        /// </summary>
        [Conditional("DEBUG")]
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
        /// Fail carrying both dump data and the true Screen flag.
        /// </summary>
        [Conditional("DEBUG")]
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

        // Debugging
        [Conditional("DEBUG")]
        static public unsafe void Write(string format, params object[] args)
        {
            // Checks IsLoggable before formatting, the reverse of the assertions, so a filtered
            // message costs no string.Format call. The level here is kLogDebug, not kLogAssert.
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
            {
                string log_format = string.Format(format, args);
                // SendLog's returned string is dropped; only the assertion paths use it.
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, 0, null, false, true);
            }
        }

        /// <summary>
        /// Write with dumpLen and dumpData forwarded instead of 0 and null.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void WriteDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
            {
                string log_format = string.Format(format, args);
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, dumpLen, dumpData, false, true);
            }
        }

        /// <summary>
        /// Write with the Screen flag true.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void WriteScreen(string format, params object[] args)
        {
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
            {
                string log_format = string.Format(format, args);
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, 0, null, true, true);
            }
        }

        /// <summary>
        /// Write with both dump data and the Screen flag.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void WriteDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
            {
                string log_format = string.Format(format, args);
                VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, dumpLen, dumpData, true, true);
            }
        }

        /// <summary>
        /// condition is tested first; when it is false, neither IsLoggable nor string.Format runs.
        /// For example, WriteIf(count &gt; 0, ...) with count 0 logs nothing.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void WriteIf(bool condition, string format, params object[] args)
        {
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, 0, null, false, true);
                }
            }
        }

        /// <summary>
        /// Conditional form of WriteDump, gated first by condition and then by loggability.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void WriteDumpIf(bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, dumpLen, dumpData, false, true);
                }
            }
        }

        /// <summary>
        /// Conditional form of WriteScreen.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void WriteScreenIf(bool condition, string format, params object[] args)
        {
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, 0, null, true, true);
                }
            }
        }

        /// <summary>
        /// Conditional form of WriteDumpScreen; all four gates and flags combine here.
        /// </summary>
        [Conditional("DEBUG")]
        static public unsafe void WriteDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                if (VLogModule.IsLoggable(VLogModule.GetLogInstance(), VLogLevel.kLogDebug, _message_id))
                {
                    string log_format = string.Format(format, args);
                    VLogInterface.SendLog(VLogModule.GetLogInstance(), _stack_gathering_enabled, 2, (int)VLogLevel.kLogDebug, _message_id, log_format, dumpLen, dumpData, true, true);
                }
            }
        }

        //속성
        static public uint MessageID
        {
            // Changing MessageID affects the id used by every later VDebug call in the process.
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
        /// Read by each SendLog call, so turning it off affects Write and assertion calls alike.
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
        /// Only assertion and Fail calls pass this on, since they alone call AssertionMessageBox.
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
