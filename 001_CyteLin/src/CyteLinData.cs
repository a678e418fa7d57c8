/*
 * Declares three enumerations for logging: display options, output targets and severity levels,
 * each member a distinct single bit so values can be combined with bitwise OR.
 */
namespace CyteLin
{
    // ログの表示オプション
    public enum EnumVLogDispOption
    {
        DISP_CONSOLECOLOR   = 0x0080,
        DISP_FILENAME		= 0x0040,
        DISP_FILEPATH		= 0x0020,
        DISP_FUNCTION		= 0x0010,
        DISP_MSGID			= 0x0008,
        DISP_TIME			= 0x0004,
        DISP_DATE			= 0x0002,
        DISP_LEVEL			= 0x0001
    };

    // ログの出力先
    public enum EnumVLogTarget
    {
        LOG_SERVER				= 0x0008,
        WINDOWS_EVENT_LOG		= 0x0004,
        DEBUGGER_OUTPUTWINDOW	= 0x0002,
        CONSOLE					= 0x0001
    };

    // 表示するログのレベルを指定
    public enum EnumVLogLevel
    {
        /// <summary>
        /// Values rise with severity, from TRACE at 0x0001 to FATAL at 0x0020.
        /// </summary>
        FATAL_LEVEL				= 0x0020,
        ERROR_LEVEL				= 0x0010,
        WARN_LEVEL				= 0x0008,
        INFO_LEVEL				= 0x0004,
        DEBUG_LEVEL				= 0x0002,
        TRACE_LEVEL				= 0x0001
    };
}
