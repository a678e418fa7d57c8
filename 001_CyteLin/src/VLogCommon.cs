using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

namespace CyteLin
{
    /// <summary>
    /// CyteLin 라이브러리에서 제공하는 기본 인터페이스 API 구현 클래스
    /// </summary>
	sealed internal class VLogInterface
    {
        #region 정적 멤버 변수

        /// <summary>
        /// Both counts are replaced together by SkipStackFrames, with no range check, so negative
        /// values are stored as given.
        /// </summary>
        static private int skipStackFramesFromTop  = 0;    ///< 호출위치 표시시 Cytelin 라이브러리 내부에서 생성된 호출위치 스택 프레임을 제거 개수 (상위측)
        static private int skipStackFramesFromBottom = 0;  ///< 호출위치 표시시 Cytelin 라이브러리 내부에서 생성된 호출위치 스택 프레임을 제거 개수 (하위측)

        #endregion

        /// <summary>
        /// 문자열 처리 오류 코드를 정리하기 위한 더미 포맷 처리 메서드.
        /// </summary>
        /// <param name="format">출력 포맷</param>
        /// <param name="args">포맷 문자열 인젝션용 매개변수 배열</param>
        static public void ForClearingSystemErrorCode10041008(string format, params object[] args)
        {
            // The formatted string is discarded; the call exists only for what formatting itself
            // does. A null format throws ArgumentNullException, and a placeholder index beyond
            // args throws FormatException.
            String.Format(format, args);
        }

        /// <summary>
        /// 호출위치 표시시 제거할 스택 프레임수를 설정하는 메서드.
        /// 소스코드 nested 레벨에 의해서 상위측(nested 가 깊은 측)과 하위측(nested 가 얕은 측)에서 제거할 호출단계 스택 프레임수를 조정 지시함(상위측 : skipFromTop, 하위측 : skipFromBottom).
        /// </summary>
        /// <param name="skipFromTop">상위측 조정 스택 프레임수</param>
        /// <param name="skipFromBottom">하위측 조정 스택 프레임수</param>
        static public void SkipStackFrames(int skipFromTop, int skipFromBottom)
        {
            skipStackFramesFromTop = skipFromTop;
            skipStackFramesFromBottom = skipFromBottom;
        }

        /// <summary>
        /// Level codes that VLog hands to SendLog.
        /// </summary>
        public const uint VLOG_TRACE = (uint)VLogLevel.Trace;
        public const uint VLOG_DEBUG = (uint)VLogLevel.Debug;
        public const uint VLOG_INFO = (uint)VLogLevel.Info;
        public const uint VLOG_WARN = (uint)VLogLevel.Warn;
        public const uint VLOG_ERROR = (uint)VLogLevel.Error;
        public const uint VLOG_FATAL = (uint)VLogLevel.Fatal;

        /// <summary>
        /// Writes one record through the logger with this class's stack frame counts. Returns the
        /// whole record text when returnOutput is true, else null.
        /// </summary>
        unsafe static public string SendLog(CVLog* pLogger, bool stackGatheringEnabled, int logType, uint logLevel, uint messageID,
                                            string message, uint dumpLen, byte[] dumpData, bool screen, bool returnOutput)
        {
            return CVLog.SendLog(pLogger, stackGatheringEnabled, logType, logLevel, messageID, message, dumpLen, dumpData, screen, returnOutput,
                                 skipStackFramesFromTop, skipStackFramesFromBottom);
        }

        unsafe static public string ChangeLoggerName(CVLog* pLogger, string loggerName)
        {
            return CVLog.ChangeLoggerName(pLogger, loggerName);
        }

        static public void AssertionMessageBox(bool enabled, string message, string text)
        {
            CVLog.AssertionMessageBox(enabled, message, text, DebuggerBreak, DebuggerLaunch);
        }

        static public void SetVLogServerAddress(string address, ushort portNumber)
        {
            // The unmanaged copy is freed as soon as VLogSetVLogServerAddress returns, so it must
            // copy the text if it needs it later. A null address gives IntPtr.Zero, and freeing
            // that does nothing.
            IntPtr csaddress = Marshal.StringToHGlobalUni(address);
            unsafe { VLogCMInterface.VLogSetVLogServerAddress((char*)csaddress.ToPointer(), portNumber); }

            Marshal.FreeHGlobal(csaddress);
        }

        static public void SetVLogAutoConnection([MarshalAs(UnmanagedType.U1)]bool enableAutoConnection, uint connectionPeriod)
        {
            VLogCMInterface.VLogSetVLogAutoConnection(enableAutoConnection, connectionPeriod);
        }

        static public void SetDisplayingDumpDataBytes(uint length)
        {
            VLogCMInterface.VLogSetDisplayingDumpDataBytes(length);
        }

        static public void SetWindowsEventSourceName(string sourceName)
        {
            // Same lifetime rule as the server address: VLogSetWindowsEventSourceName sees the
            // buffer only for the length of the call.
            IntPtr cssourceName = Marshal.StringToHGlobalUni(sourceName);
            unsafe { VLogCMInterface.VLogSetWindowsEventSourceName((char*)cssourceName.ToPointer()); }
            Marshal.FreeHGlobal(cssourceName);
        }

        static public void SetLoggingLevel(int loggingLevel)
        {
            // The level is written to both the debug hook and the trace hook so the two stay in
            // step, while GetLoggingLevel reads only the trace hook. A negative level wraps in the
            // uint cast, so -1 becomes 4294967295.
            unsafe { VLogCMInterface.VLogSetLoggingLevel(VLogCMInterface.VLogGetDebugHook(), (uint)loggingLevel); }
            unsafe { VLogCMInterface.VLogSetLoggingLevel(VLogCMInterface.VLogGetTraceHook(), (uint)loggingLevel); }
        }

        static public int GetLoggingLevel()
        {
            unsafe { return (int)VLogCMInterface.VLogGetLoggingLevel(VLogCMInterface.VLogGetTraceHook()); }
        }

        static public void SetLoggingTarget(int loggingTarget)
        {
            // Written to both hooks, read back only from the trace hook; negative values wrap as in
            // SetLoggingLevel.
            unsafe { VLogCMInterface.VLogSetLoggingTarget(VLogCMInterface.VLogGetDebugHook(), (uint)loggingTarget); }
            unsafe { VLogCMInterface.VLogSetLoggingTarget(VLogCMInterface.VLogGetTraceHook(), (uint)loggingTarget); }
        }

        static public int GetLoggingTarget()
        {
            unsafe { return (int)VLogCMInterface.VLogGetLoggingTarget(VLogCMInterface.VLogGetTraceHook()); }
        }

        static public void SetDisplayOption(int dispOption)
        {
            // Written to both hooks, read back only from the trace hook.
            unsafe { VLogCMInterface.VLogSetDisplayOption(VLogCMInterface.VLogGetDebugHook(), (uint)dispOption); }
            unsafe { VLogCMInterface.VLogSetDisplayOption(VLogCMInterface.VLogGetTraceHook(), (uint)dispOption); }
        }

        static public int GetDisplayOption()
        {
            unsafe { return (int)VLogCMInterface.VLogGetDisplayOption(VLogCMInterface.VLogGetTraceHook()); }
        }

        /// <summary>
        /// Locks act on the debug hook only, and each acquire must be matched by its release.
        /// </summary>
        static public void AcquireDebuggerOutputWindowLock()
        {
            unsafe { VLogCMInterface.VLogAcquireDebuggerOutputWindowLock(VLogCMInterface.VLogGetDebugHook()); }
        }

        static public void ReleaseDebuggerOutputWindowLock()
        {
            unsafe { VLogCMInterface.VLogReleaseDebuggerOutputWindowLock(VLogCMInterface.VLogGetDebugHook()); }
        }

        static public void AcquireConsoleLock()
        {
            unsafe { VLogCMInterface.VLogAcquireConsoleLock(VLogCMInterface.VLogGetDebugHook()); }
        }

        static public void ReleaseConsoleLock()
        {
            unsafe { VLogCMInterface.VLogReleaseConsoleLock(VLogCMInterface.VLogGetDebugHook()); }
        }

        /// <summary>
        /// U1 marshals the result as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        static private bool DebuggerBreak()
        {
            // Returns false only when permission is denied; any other exception still reaches the
            // caller.
            try
            {
                Debugger.Break();
            }
            catch (SecurityException)
            {
                return false;
            }

            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        static private bool DebuggerLaunch()
        {
            try
            {
                Debugger.Launch();
            }
            catch (SecurityException)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Mivelia 로거용 트레이스 리스너 구현 클래스
    /// </summary>
    ///
    /// <remarks>
    /// Trace/Debug 의 Write[Line] 출력과 Fail(Assert) 출력을 Mivelia 로거로 전송한다.
    /// Fail 출력시에는 설정에 따라 Assert 창을 표시한다.
    /// </remarks>

    class VLogTraceListener : DefaultTraceListener
    {
        /// <summary>
        /// Every record from this listener carries this same module ID.
        /// </summary>
        private const int ModuleIdDotNet = 2;   ///< 로그 전송시 사용하는 모듈 ID

        /// <summary>
        /// 사용자 정의 Trace#Fail 메서드(Assert) 정의 구현 메서드
        /// </summary>
        /// <param name="message">Fail 출력 메시지</param>
        /// <param name="detailMessage">Fail 출력 세부 메시지</param>
        unsafe public override void Fail(string message, string detailMessage)
        {
            string DefaultAssert;

            // Only an empty string takes this branch. A null message falls to the else, so null
            // and "y" give " y", while "x" and "y" give "x y".
            if (String.Empty == message)
            {
                DefaultAssert = detailMessage;
            }
            else
            {
                DefaultAssert = message + " " + detailMessage;
            }

            // Send the assert information to VLog.
            string logOutput = VLogInterface.SendLog(VLogCMInterface.VLogGetDebugHook(),
                                            VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                                            ModuleIdDotNet,
                                            (int)VLogLevel.VLogFail,
                                            VLogDiagnosticsTraceDebugControl.MessageID,
                                            DefaultAssert,
                                            0,
                                            null, false, true);

            // If enabled show the Assert or Fail message box output in VLog.
            VLogInterface.AssertionMessageBox(VLogDiagnosticsTraceDebugControl.AssertUiEnabled, message, logOutput);
        }

        /// <summary>
        /// 사용자 정의 Trace#Fail 메서드(Assert) 정의 구현 메서드(간략화된 버전)
        /// </summary>
        /// <param name="message">Fail 출력 메시지</param>
        unsafe public override void Fail(string message)
        {
            string failMessage;

            // A null message is not equal to String.Empty, so it is sent as null rather than
            // replaced by the default text.
            if (String.Empty == message)
            {
                failMessage = "Assertion Failed";
            }
            else
            {
                failMessage = message;
            }

            // Send the assert information to VLog.
            string logOutput = VLogInterface.SendLog(VLogCMInterface.VLogGetDebugHook(),
                                            VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                                            ModuleIdDotNet,
                                            (int)VLogLevel.VLogFail,
                                            VLogDiagnosticsTraceDebugControl.MessageID,
                                            failMessage,
                                            0,
                                            null, false, true);

            // If enabled show the Assert or Fail message box output in VLog.
            VLogInterface.AssertionMessageBox(VLogDiagnosticsTraceDebugControl.AssertUiEnabled, message, logOutput);
        }

        /// <summary>
        /// 사용자 정의 Trace#Write 메서드 정의 구현
        /// </summary>
        /// <param name="message">Trace#Write 메서드 출력할 메시지</param>
        unsafe public override void Write(string message)
        {
            VLogLevel logLevel = VLogLevel.VLogLog;

            // Only VLogDebugLevel switches to VLogDebugOut; every other MessageLevel value is sent
            // as VLogLog.
            if (VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel == VLogDiagnosticsTraceDebugControl.MessageLevel)
            {
                logLevel = VLogLevel.VLogDebugOut;
            }

            VLogInterface.SendLog(VLogCMInterface.VLogGetDebugHook(),
                                    VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                                    ModuleIdDotNet,
                                    (uint)logLevel,
                                    VLogDiagnosticsTraceDebugControl.MessageID,
                                    message,
                                    0,
                                    null, false, false);
        }

        /// <summary>
        /// 사용자 정의 Trace#WriteLine 메서드 정의 구현
        /// </summary>
        /// <param name="message">Trace#WriteLine 메서드 출력할 메시지</param>
        unsafe public override void WriteLine(string message)
        {
            // Sends the same record as Write; no line terminator is added here.
            VLogLevel logLevel = VLogLevel.VLogLog;

            if (VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel == VLogDiagnosticsTraceDebugControl.MessageLevel)
            {
                logLevel = VLogLevel.VLogDebugOut;
            }

            VLogInterface.SendLog(VLogCMInterface.VLogGetDebugHook(),
                                    VLogDiagnosticsTraceDebugControl.StackGatheringEnabled,
                                    ModuleIdDotNet,
                                    (uint)logLevel,
                                    VLogDiagnosticsTraceDebugControl.MessageID,
                                    message,
                                    0,
                                    null, false, false);
        }
    }

    /// <summary>
    /// .NET 라이브러리의 Debug.WriteLine 기능과 CyteLin 기능의 대응을 지원하기 위한 서포트 API 제공 클래스
    /// </summary>

    sealed public class VLogDiagnosticsTraceDebugControl
    {
        /// <summary>
        /// One ID is shared by every record the listener sends until it is changed.
        /// </summary>
        static private uint msgID = 0;    ///< 로그 공통 인덱스 번호 설정 정적 멤버 변수
        static private EnumLevels msgLevels = EnumLevels.VLogTraceLevel; ///< 로그 출력시 로그 정보의 레벨 설정을 위한 정적 멤버 변수
        /// <summary>
        /// Starts true, so call stacks are gathered unless this is turned off.
        /// </summary>
        static private bool stackGatheringEnabled = true; ///< 로그 출력시 콜스택의 정보 표시를 Enable/Disable 하기 위한 정적 멤버 변수
        /// <summary>
        /// Starts true, so Fail shows the dialog unless this is turned off.
        /// </summary>
        static private bool assertUiEnabled = true; ///< Assert 창의 표시 또는 비표시 제어에 관한 설정을 위한 정적 멤버 변수
        static private VLogTraceListener newListener = null; ///< Trace 의 DefaultTraceListener 대신에 CyteLin 기능으로 실행하기 위한 트레이스 리스너를 위한 정적 멤버 변수
        static private TraceListener orgDefaultListener = null; ///< 기존 Trace 의 Default Listener 의 Backup 을 저장하기 위한 정적 멤버 변수

        /// <summary>
        /// Runs the dummy format once, before the first member of this type is used.
        /// </summary>
        static VLogDiagnosticsTraceDebugControl()
        {
            object[] variable_parameters = new object[1];
            variable_parameters[0] = 1;
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", variable_parameters);
        }

        /// <summary>
        /// Trace 리스너로 출력되는 로그 정보의 레벨 정의.
        /// </summary>
        public enum EnumLevels
        {
            VLogTraceLevel = 0,     ///< 트레이스 레벨 정의
            VLogDebugLevel = 1,     ///< 디버그 레벨 정의. 셋된 값에 따라 VLDEBUG와 동급이 된다.
        }

        /// <summary>
        /// Debug#Write[Line] 등에서 출력된 로그메시지를 CyteLin 로 전송하는 리스너를 개시하는 대응 기능
        /// </summary>
        /// <remarks>
        /// 등록되어 있는 DefaultTraceListener("Default")를 백업한 후 제거하고, VLogTraceListener 를 등록한다.
        /// </remarks>
        [Conditional("DEBUG"), Conditional("TRACE")]
        static public void StartListener()
        {
            // One listener instance is created and reused across every start and stop.
            if (null == newListener)
            {
                newListener = new VLogTraceListener();
                // StopListener removes the listener by this name, so the two must match.
                newListener.Name = "VLogTraceListener";
            }

            // A second start before StopListener keeps the first one's backup and registration.
            if (Debug.Listeners.Contains(newListener))
            {
                return;
            }

            // In .NET Framework, Debug.Listeners is the same collection as Trace.Listeners, so
            // Trace output is rerouted too. The indexer returns null when no "Default" entry
            // exists, and StopListener then restores nothing.
            orgDefaultListener = Debug.Listeners["Default"];

            // Removing a name that is not present does nothing.
            Debug.Listeners.Remove("Default");

            Debug.Listeners.Add(newListener);
        }

        /// <summary>
        /// Debug#Write[Line] 등에서 출력된 로그메시지를 CyteLin 로 전송하는 리스너를 종료하는 대응 기능
        /// </summary>
        /// <remarks>
        /// 등록되어 있는 VLogTraceListener 를 제거하고, 백업된 DefaultTraceListener 를 다시 등록한다.
        /// VLogTraceListener 인스턴스 자체는 해제하지 않는다.
        /// </remarks>
        [Conditional("DEBUG"), Conditional("TRACE")]
        static public void StopListener()
        {
            // Does nothing if StartListener never ran.
            if (null != newListener)
            {
                Debug.Listeners.Remove("VLogTraceListener");

                if (null != orgDefaultListener)
                {
                    Debug.Listeners.Add(orgDefaultListener);
                    // Restored once: a second stop adds it no more.
                    orgDefaultListener = null;
                }
            }
        }

        /// <summary>
        /// 로그메시지의 식별 ID 를 설정 및 정보 얻는 프로퍼티
        /// </summary>
        static public uint MessageID
        {
            get { return msgID; }
            set { msgID = value; }
        }

        /// <summary>
        /// 로그 출력시 로그 정보의 레벨 설정을 위한 프라퍼티
        /// </summary>
        static public EnumLevels MessageLevel
        {
            get { return msgLevels; }
            set { msgLevels = value; }
        }

        /// <summary>
        /// 로그 출력시 화면상 콜스택 표시 Enable/Disable 상태 플러그 정의 정보 설정 및 취득 프로퍼티
        /// </summary>
        static public bool StackGatheringEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return stackGatheringEnabled; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { stackGatheringEnabled = value; }
        }

        /// <summary>
        /// Assert 창의 표시/non표시 제어에 관한 설정 제어하는 프로퍼티.
        /// </summary>
        static public bool AssertUiEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return assertUiEnabled; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { assertUiEnabled = value; }
        }
    }

    /// <summary> CyteLin 라이브러리의 공통 설정 기능을 제공하는 클래스 </summary>
    ///
    /// <remarks>
    /// 로그서버 접속, 자동접속, dump 출력 바이트수, 이벤트 소스 이름, 로그 출력레벨, 출력처, 표시옵션,
    /// 스택 프레임 조정 설정 기능을 제공한다.
    /// </remarks>
    sealed public class VLogCommon
    {
        /// <summary>
        /// Runs the dummy format once, before the first VLogCommon member is used.
        /// </summary>
        static VLogCommon()
        {
            object[] variable_parameters = new object[1];
            variable_parameters[0] = 1;
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", variable_parameters);
        }

        /// <summary>
        /// Cytelin 로그서버 접속설정 기능 함수
        /// </summary>
        /// <param name="address">로그서버 어드레스</param>
        /// <param name="portNumber">로그서버 접속포트</param>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        static public void SetVLogServerAddress(string address, ushort portNumber)
        {
            VLogInterface.SetVLogServerAddress(address, portNumber);
        }

        /// <summary>
        /// Cytelin 로그서버 자동접속 설정기능 함수
        /// </summary>
        /// <param name="enableAutoConnection">자동접속 여부 Enable/Disable</param>
        /// <param name="connectionPeriod">자동 재접속 간격</param>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        static public void SetVLogAutoConnection([MarshalAs(UnmanagedType.U1)]bool enableAutoConnection, uint connectionPeriod)
        {
            VLogInterface.SetVLogAutoConnection(enableAutoConnection, connectionPeriod);
        }

        /// <summary>
        /// HEX 와 Memory 대응함수용 출력제어 기능을 위한 함수
        /// </summary>
        /// <remarks>
        /// dump 출력시 표시할 대상 dump 데이터 바이트 수를 설정하는 기능.
        /// </remarks>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        static public void SetDisplayingDumpDataBytes(uint length)
        {
            // The length is passed on unchanged, including zero.
            VLogInterface.SetDisplayingDumpDataBytes(length);
        }

        /// <summary>
        /// 로그출력 Windows 이벤트 로그 소스 이름 설정 기능
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        static public void SetWindowsEventSourceName(string sourceName)
        {
            VLogInterface.SetWindowsEventSourceName(sourceName);
        }

        /// <summary>
        /// Cytelin 운영 로그 출력레벨 설정 기능
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        static public void SetLoggingLevel(int loggingLevel)
        {
            VLogInterface.SetLoggingLevel(loggingLevel);
        }

        /// <summary>
        /// Cytelin 운영 로그 출력레벨 정보 취득 기능
        /// </summary>
        static public int GetLoggingLevel()
        {
            return VLogInterface.GetLoggingLevel();
        }

        /// <summary>
        /// Cytelin 로그 출력처 설정기능 설정처리 함수
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        static public void SetLoggingTarget(int loggingTarget)
        {
            VLogInterface.SetLoggingTarget(loggingTarget);
        }

        /// <summary>
        /// Returns the target read from the trace hook.
        /// </summary>
        static public int GetLoggingTarget()
        {
            return VLogInterface.GetLoggingTarget();
        }

        /// <summary>
        /// Cytelin 로그 표시옵션 설정 함수
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        static public void SetDisplayOption(int dispOption)
        {
            VLogInterface.SetDisplayOption(dispOption);
        }

        /// <summary>
        /// Cytelin 로그 표시옵션 취득 함수
        /// </summary>
        static public int GetDisplayOption()
        {
            return VLogInterface.GetDisplayOption();
        }

        /// <summary>
        /// Cytelin 로그 출력 stacktrace 설정기능설정함수
        /// </summary>
        /// <param name="skipFromTop">상위측 조정 스택 프레임수</param>
        /// <param name="skipFromBottom">하위측 조정 스택 프레임수</param>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        static public void SkipStackFrames(int skipFromTop, int skipFromBottom)
        {
            VLogInterface.SkipStackFrames(skipFromTop, skipFromBottom);
        }

    }
}
