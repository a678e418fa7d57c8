/*
 * Routes formatted log messages to VLogInterface.SendLog, at most one call per logging call. Each
 * public method tests an optional caller condition, asks VLogConfigInterface.LogLevelOn whether
 * its level and message ID are enabled, builds the text with String.Format, then calls SendLog
 * with VLogConfigInterface.VMapFileInit(), the shared stack-gathering flag, a fixed log type, the
 * level constant, the ID, the text, an optional byte dump, a screen flag and false. Overloads
 * without an ID parameter read the static vMsgID, so MessageID must be set before them. Every
 * method is [Conditional], so callers compiled without DEBUG, TRACE or VLOG lose the calls
 * entirely.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;  // MarshalAs
// This code is designed to compile with .NET Framework 2.0

namespace CyteLin
{
    /// <summary>
    /// All members are static. The class keeps two settings shared by every caller and, for each of
    /// six levels, the same sixteen overloads built from four yes-or-no choices (explicit ID, dump
    /// buffer, leading condition, screen flag), so 2×2×2×2 = 16 per level and 96 in all.
    /// </summary>
    public unsafe sealed class VLog
    {
    	/// <summary>
    	/// Default ID for every overload without a messageID parameter. It is read at each call,
    	/// not captured, so after MessageID = 7 all later ID-less calls use 7 until it is set
    	/// again; before any set it is 0.
    	/// </summary>
    	public static uint MessageID
    	{
    		// The first read or write of MessageID, like any first use of VLog, runs the static
    		// constructor below before this accessor.
    		get { return vMsgID;}
    		// Any uint is accepted, 0 and uint.MaxValue included; the value reaches LogLevelOn and
    		// SendLog unchanged.
    		set { vMsgID = value;}
    	}
    	/// <summary>
    	/// Backs vGatheringStack, which every logging method passes as the second SendLog argument;
    	/// it starts true from its field initializer, and a change affects only calls made
    	/// afterwards.
    	/// </summary>
    	public static bool  StackGatheringEnabled
    	{
    		// MarshalAs(U1) on the getter's return value and the setter's parameter describes the
    		// bool as one byte when marshaled; managed callers see an ordinary bool.
    		[return: MarshalAs(UnmanagedType.U1) ]
    		get { return vGatheringStack;}
    		// Setting false changes only the flag handed to SendLog; the formatting and level
    		// checks in this class do not read it.
    		[param: MarshalAs(UnmanagedType.U1) ]
    		set { vGatheringStack= value;}
    	}
    
    	// Initialize VLog Managed Interface
    	static VLog()
    	{
    		// Field initializers, including vGatheringStack = true, have already run when this
    		// body starts. The array's boxed 1 supplies the {0} placeholder of the string passed
    		// alongside it.
    		object[] _DummyForClearingPossibleSystemErrorCode = { 1 };
    		// A static constructor runs once, before the first access to any VLog member, so this
    		// call precedes the first logging call. If it throws, the runtime reports a
    		// TypeInitializationException, and every later use of VLog in that application domain
    		// fails the same way.
    		VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", _DummyForClearingPossibleSystemErrorCode);
    
    	} // endof static Constructor

    	#region TRACE Log Methods
    	//
    	// ---- TRACE ----
    	//
    	// TRACE + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTrace(uint messageID, string format, params Object[] args)
    	{
    		// The level gate runs before formatting, so a disabled trace message costs one
    		// VMapFileInit and one LogLevelOn call and no string building. VMapFileInit() is
    		// evaluated again for SendLog, so an emitted message calls it twice.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    			return;
    
    		// false marks this as the non-screen form; LogTraceScreen with the same arguments
    		// differs only by passing true here.
    		const bool vlog_screen = false;
    
    		// String.Format throws ArgumentNullException for a null format and FormatException
    		// when a placeholder index has no argument, such as "{1}" with one value. Because
    		// formatting follows the gate, these errors appear only while the level is enabled.
    		string outstring = String.Format(format, args);
    		// Without a dump the length is 0 and the buffer null. vLogType and the final false are
    		// the same in all 96 calls, while VLOG_TRACE must stay paired with VLogLevel.Trace in
    		// the gate above.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	//
    	// TRACE + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTrace(string format, params Object[] args)
    	{
    		// ID-less form: the gate and SendLog both read vMsgID, so with MessageID = 42,
    		// LogTrace("x={0}", 5) is checked and sent as ID 42 with the text "x=5".
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		// A string first argument selects this overload. LogTrace(3, "n") binds instead to the
    		// ID form, because the constant 3 converts implicitly to uint.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// TRACE + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// The caller's condition is tested first, so a false value skips VMapFileInit,
    		// LogLevelOn and formatting. The arguments were still evaluated at the call site,
    		// because condition is an ordinary parameter.
    		if( condition)  
    		{
    			// Returning here and falling out of the if block end the method the same way;
    			// nothing follows the block.
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			// Reached only when both the condition and the Trace gate for messageID pass; the
    			// send matches LogTrace(uint, ...) exactly.
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// TRACE + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Example: with MessageID = 5 and count = 12, LogTraceIf(count > 10, "over {0}",
    		// count) sends "over 12" under ID 5; with count = 3 it returns without calling
    		// anything.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// TRACE+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Same gate as LogTrace(uint, ...); the dump buffer is not touched unless the trace
    		// level is on for messageID.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		// dumpLen and dumpData reach SendLog exactly as given; this method neither compares
    		// dumpLen with dumpData.Length nor tests dumpData for null.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// TRACE+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// The overload is chosen by the second argument: LogTraceDump(16, buf, "hdr") binds
    		// here and uses vMsgID with a length of 16, while LogTraceDump(9, 16, buf, "hdr")
    		// binds to the form above with ID 9.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// TRACE+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Checks run in order: condition, then the Trace gate for messageID, then formatting;
    		// the dump pair is forwarded only when all of them pass.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// TRACE+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Example: LogTraceDumpIf(n > 0, (uint)n, data, "rx {0}", n) with n = 8 forwards a
    		// length of 8 under the current MessageID, and with n = 0 does nothing.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// TRACE + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceScreen(uint messageID, string format, params Object[] args)
    	{
    		// Screen form of LogTrace(uint, ...): gate, format and SendLog are identical apart
    		// from the flag below.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    			return;
    
    		// true is the only value that differs from the non-screen overload; how the flag is
    		// used is decided inside SendLog.
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	//
    	// TRACE + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceScreen(string format, params Object[] args)
    	{
    		// Uses vMsgID for both the gate and SendLog, like LogTrace(string, ...), but with the
    		// screen flag set.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// TRACE + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// A false condition returns without reaching the configuration lookup or the screen
    		// path.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// TRACE + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition first, then the Trace gate for vMsgID; only then is the text formatted and
    		// sent with the screen flag true.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// TRACE+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Combines an explicit ID, a dump buffer and the screen flag; the gate is the same
    		// Trace check for messageID.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		// Only the screen flag separates this call from the one in LogTraceDump(uint, uint,
    		// ...); the dump pair is again forwarded as given.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// TRACE+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less dump screen form; as with LogTraceDump, a byte[] second argument is what
    		// selects this overload over the one taking an ID.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// TRACE+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Steps in order: condition, Trace gate for messageID, formatting, then SendLog with
    		// both the dump pair and the screen flag.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// TRACE+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogTraceDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// All four choices are on here (condition, vMsgID, dump, screen); each of the other
    		// fifteen trace methods turns off at least one of them.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Trace, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_TRACE, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	#endregion

    	#region DEBUG Log Methods
    	//
    	// ---- DEBUG ----
    	//
    	// DEBUG + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebug(uint messageID, string format, params Object[] args)
    	{
    		// Debug gate: VLogLevel.Debug here pairs with VLOG_DEBUG in SendLog below; the rest of
    		// the method matches LogTrace(uint, ...).
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		// Example: LogDebug(3, "{0}/{1}", 4, 9) formats "4/9" and sends it as a debug message
    		// with ID 3, no dump and the screen flag off.
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	//
    	// DEBUG + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebug(string format, params Object[] args)
    	{
    		// The gate reads vMsgID now; a MessageID change made later affects only later calls,
    		// not this one.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		// LogDebug("v={0}", null) binds the null to args itself, so String.Format throws
    		// ArgumentNullException once the level is on; writing (object)null instead passes a
    		// one-element array and formats as "v=".
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// DEBUG + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// With a false condition nothing past this test runs, including VMapFileInit and the
    		// debug gate.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// DEBUG + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Example: LogDebugIf(x == null, "x missing") with MessageID 11 sends "x missing"
    		// under ID 11 only when x is null. A literal brace in such text must be doubled, as
    		// "{{", even with no arguments, or String.Format throws FormatException.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// DEBUG+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Debug gate for messageID; only after it passes are the format arguments and the dump
    		// pair used.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		// Example: LogDebugDump(2, 4, new byte[] {1, 2, 3, 4}, "frame") sends the text "frame"
    		// with length 4 and that buffer under ID 2 at debug level.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// DEBUG+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less debug dump: vMsgID is read once for the gate and once more for SendLog.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// DEBUG+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, then the Debug gate for messageID, then formatting and SendLog with the
    		// dump pair.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// DEBUG+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Once condition is true this behaves like LogDebugDump(uint, byte[], ...); a false
    		// condition means the dump buffer is never passed on.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// DEBUG + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugScreen(uint messageID, string format, params Object[] args)
    	{
    		// Screen form of LogDebug(uint, ...); only the constant below changes.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	//
    	// DEBUG + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugScreen(string format, params Object[] args)
    	{
    		// vMsgID drives both the gate and SendLog; the screen flag is true and no dump is
    		// sent.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// DEBUG + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// The condition is checked first; the Debug gate for messageID runs only when it is
    		// true.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// DEBUG + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition, Debug gate for vMsgID, formatting, then SendLog with the screen flag set
    		// and a zero-length, null dump.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// DEBUG+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Debug level with explicit ID, dump and screen flag; the gate matches
    		// LogDebugDump(uint, uint, ...).
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// DEBUG+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less debug dump screen form; a byte[] second argument selects it over the ID
    		// overload.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// DEBUG+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Order: condition, Debug gate for messageID, format, then SendLog with the dump pair
    		// and screen flag.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// DEBUG+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogDebugDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Debug counterpart of LogTraceDumpScreenIf: all four choices on, ID taken from
    		// vMsgID.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Debug, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_DEBUG, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	#endregion DEBUG_LOG
    	#region INFO LOG
    	//
    	// ---- INFO ----
    	//
    	// INFO + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfo(uint messageID, string format, params Object[] args)
    	{
    		// Info gate: VLogLevel.Info here pairs with VLOG_INFO below. Changing one without the
    		// other would gate on one level and tag the message with another.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		// Example: LogInfo(7, "count={0}", 3) builds "count=3" and sends it as an info message
    		// with ID 7, no dump and the screen flag off.
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	//
    	// INFO + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfo(string format, params Object[] args)
    	{
    		// Same as LogInfo(uint, ...), but the ID is vMsgID at the time of the call, or 0 if
    		// MessageID was never set.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// INFO + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// The condition is evaluated before the gate; when it is false, LogLevelOn is not
    		// called at all.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// INFO + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition, then the Info gate for vMsgID, then formatting; a false result at either
    		// step ends the call.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// INFO+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Info gate for messageID; the dump pair is forwarded only after it passes.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		// A zero dumpLen with a non-null buffer, or a non-zero length with null, is passed on
    		// unchanged; nothing here adjusts one to match the other.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// INFO+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less info dump; a byte[] second argument selects it and vMsgID supplies the ID.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// INFO+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, Info gate for messageID, format, then SendLog with the dump pair.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// INFO+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less conditional info dump; a false condition returns before VMapFileInit is
    		// called.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// INFO + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoScreen(uint messageID, string format, params Object[] args)
    	{
    		// Screen form of LogInfo(uint, ...); gate and text are identical.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    			return;
    
    		// The only constant that differs from LogInfo(uint, ...).
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	//
    	// INFO + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoScreen(string format, params Object[] args)
    	{
    		// ID from vMsgID with the screen flag on; otherwise identical to LogInfo(string, ...).
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// INFO + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// Condition first, Info gate for messageID next, then format and send with the screen
    		// flag true.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// INFO + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition, Info gate for vMsgID, format, then SendLog with the screen flag true and
    		// no dump.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	//
    	// INFO+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Info level with explicit ID, dump pair and screen flag.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// INFO+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less info dump screen form; selected by a byte[] second argument.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	//
    	// INFO+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, then the Info gate for messageID; the dump and screen flag follow only
    		// when both pass.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// INFO+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogInfoDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// All four choices on at info level, with the ID read from vMsgID.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Info, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_INFO, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	#endregion INFO_LOG
    	#region WARN Log Methods
    	//
    	// ---- WARN ----
    	//
    	// WARN + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarn(uint messageID, string format, params Object[] args)
    	{
    		// Warn gate: VLogLevel.Warn pairs with VLOG_WARN below. A suppressed warning returns
    		// here with the format string and arguments unused.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		// Example: LogWarn(20, "retry {0} of {1}", 2, 5) builds "retry 2 of 5" and sends it
    		// with ID 20 at warn level.
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	// WARN + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarn(string format, params Object[] args)
    	{
    		// Uses vMsgID; with MessageID at its initial 0, both the gate and SendLog receive ID
    		// 0.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// WARN + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// A true condition continues into exactly the steps of LogWarn(uint, ...); a false one
    		// ends the call here.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// WARN + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Example: LogWarnIf(free < 100, "low: {0}", free) with free = 40 sends "low: 40"
    		// under the current MessageID; with free = 500 it does nothing.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// WARN+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Warn gate for messageID; the buffer is not used when the warning is suppressed.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		// Example: LogWarnDump(4, 2, bytes, "short read {0}", 2) sends "short read 2" with a
    		// length of 2 and the given buffer under ID 4.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// WARN+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less warn dump; a byte[] second argument selects this overload over the ID form.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// WARN+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, Warn gate for messageID, format, then SendLog with the dump pair.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// WARN+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, then the Warn gate for vMsgID; the dump pair is forwarded only when both
    		// hold.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	//
    	// WARN + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnScreen(uint messageID, string format, params Object[] args)
    	{
    		// Screen form of LogWarn(uint, ...); the gate and the text are the same.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    			return;
    
    		// Setting this constant to true is the only change from the non-screen warn overload.
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	// WARN + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnScreen(string format, params Object[] args)
    	{
    		// ID from vMsgID with the screen flag on.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// WARN + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// The condition comes first; the screen path is never reached when it is false.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// WARN + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition, Warn gate for vMsgID, format, then SendLog with the screen flag true and
    		// no dump.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// WARN+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Warn level with explicit ID, dump pair and screen flag.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// WARN+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less warn dump screen form; a byte[] second argument selects it.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// WARN+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, Warn gate for messageID, then format and send with the dump pair and the
    		// screen flag.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// WARN+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogWarnDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// All four choices on at warn level, ID from vMsgID.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Warn, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_WARN, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	#endregion // WARN_LOG
    	#region ERROR LOG
    	//
    	// ---- ERROR ----
    	//
    	// ERROR + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogError(uint messageID, string format, params Object[] args)
    	{
    		// Error gate: VLogLevel.Error here pairs with VLOG_ERROR below; whether an error is
    		// suppressed depends only on what LogLevelOn returns for this level and ID.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		// Example: LogError(12, "code {0}, {1}", -1, "open") builds "code -1, open" and sends
    		// it with ID 12 at error level.
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	// ERROR + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogError(string format, params Object[] args)
    	{
    		// Same path as LogError(uint, ...), with the ID read from vMsgID at this moment.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// ERROR + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// A false condition returns before any error-level work, including VMapFileInit.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// ERROR + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Example: LogErrorIf(rc != 0, "rc={0}", rc) with rc = 5 sends "rc=5" under the
    		// current MessageID; with rc = 0 nothing is called.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// ERROR+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Error gate for messageID; the dump pair and the format are used only after it
    		// passes.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		// The dump length and buffer are forwarded exactly as the caller gave them, next to
    		// the formatted text.
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// ERROR+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less error dump; LogErrorDump(8, buf, "bad hdr") binds here with a length of 8
    		// and the current MessageID.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// ERROR+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, Error gate for messageID, format, then SendLog with the dump pair.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// ERROR+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, then the Error gate for vMsgID; the buffer is passed on only when both
    		// pass.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// ERROR + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorScreen(uint messageID, string format, params Object[] args)
    	{
    		// Screen form of LogError(uint, ...); only the screen constant differs.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	// ERROR + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorScreen(string format, params Object[] args)
    	{
    		// ID from vMsgID with the screen flag on.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// ERROR + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// The condition is tested first; the Error gate for messageID follows only when it is
    		// true.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// ERROR + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition, Error gate for vMsgID, format, then SendLog with the screen flag true and
    		// no dump.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// ERROR+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Error level with explicit ID, dump pair and screen flag.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// ERROR+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less error dump screen form; a byte[] second argument selects it.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// ERROR+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, Error gate for messageID, then format and send with both the dump pair
    		// and the screen flag.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// ERROR+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogErrorDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// All four choices on at error level, ID from vMsgID.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Error, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_ERROR, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	#endregion // ERROR_LOG
    	#region FATAL LOG
    	//
    	// ---- FATAL ----
    	//
    	// FATAL + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatal(uint messageID, string format, params Object[] args)
    	{
    		// Fatal gate: VLogLevel.Fatal pairs with VLOG_FATAL below. Nothing in this method
    		// stops the program; it only decides whether to send the message.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		// Example: LogFatal(99, "{0:X4}", 255) formats "00FF" and sends it with ID 99 at fatal
    		// level.
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	// FATAL + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatal(string format, params Object[] args)
    	{
    		// Same path as LogFatal(uint, ...), with vMsgID as the ID.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// FATAL + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// A false condition ends the call before the Fatal gate is consulted.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// FATAL + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition, then the Fatal gate for vMsgID, then format and send without a dump.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// FATAL+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Fatal gate for messageID; the dump pair is forwarded only after it passes.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		// Example: LogFatalDump(1, 3, buf, "[{0,5}]", 42) formats "[   42]" and sends it with
    		// a length of 3 and buf under ID 1.
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// FATAL+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less fatal dump; a byte[] second argument selects this overload.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = false;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// FATAL+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, Fatal gate for messageID, format, then SendLog with the dump pair.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// FATAL+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDumpIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, then the Fatal gate for vMsgID; the dump is forwarded only when both
    		// pass.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = false;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// FATAL + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalScreen(uint messageID, string format, params Object[] args)
    	{
    		// Screen form of LogFatal(uint, ...); the gate and text are the same.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, 0, null, vlog_screen, false);
    	}
    	// FATAL + MessageID already set
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalScreen(string format, params Object[] args)
    	{
    		// ID from vMsgID with the screen flag on.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, 0, null, vlog_screen, false);
    	}
    	// FATAL + MessageID + Conditional + MessageID
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition,
    		uint messageID, string format, params Object[] args)
    	{
    		// The condition is checked first; the Fatal gate for messageID runs only when it is
    		// true.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// FATAL + MessageID already set + Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		string format, params Object[] args)
    	{
    		// Condition, Fatal gate for vMsgID, format, then SendLog with the screen flag true and
    		// no dump.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, 0, null, vlog_screen, false);
    		}
    	}
    	// FATAL+MessageID Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Fatal level with explicit ID, dump pair and screen flag.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// FATAL+MessageID Alreay Specified+DumpStream
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// ID-less fatal dump screen form; selected by a byte[] second argument.
    		if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    			return;
    
    		const bool vlog_screen = true;
    
    		string outstring = String.Format(format, args);
    		VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    	}
    	// FATAL+MessageID Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// Condition, Fatal gate for messageID, then format and send with the dump pair and the
    		// screen flag.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, messageID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, messageID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	// FATAL+MessageID Already Specified+DumpStream+Conditional
    	[Conditional("DEBUG"),
    	Conditional("TRACE"),
    	Conditional("VLOG")] public static void LogFatalDumpScreenIf(
    		[MarshalAs(UnmanagedType.U1) ]
    		bool condition, 
    		uint dumpLen, byte[] dumpData, string format, params Object[] args)
    	{
    		// The last of the 96 overloads: all four choices on at fatal level, ID from vMsgID,
    		// following the same condition, gate, format and send order as every other method
    		// here.
    		if( condition)  
    		{
    			if ( VLogConfigInterface.LogLevelOn( VLogConfigInterface.VMapFileInit(), VLogLevel.Fatal, vMsgID) == false)
    				return;
    
    			const bool vlog_screen = true;
    			string outstring = String.Format(format, args);
    			VLogInterface.SendLog(VLogConfigInterface.VMapFileInit(),vGatheringStack, vLogType, VLogInterface.VLOG_FATAL, vMsgID, outstring, dumpLen, dumpData, vlog_screen, false);
    		}
    	}
    	#endregion // FATAL_LOG
    

    	//
    	// Internal ManagedInterface Variable
    	// Client setup this MessageID
    	// MessageID (default 0)
    	static uint vMsgID;

    	// stack gather per log
    	// TRUE(dump, plus gathering stack) false(dump only)
    	static bool vGatheringStack = true;

    	// log type passed with every entry
    	const int vLogType = 2;
}
}
