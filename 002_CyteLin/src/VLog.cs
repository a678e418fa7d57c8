using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CyteLin
{
/** This class provides a method for inserting logs to serveral log-levels:
	TRACE, DEBUG, INFO, WARN, ERROR, and FATAL. We provide static methods of the class to simplify
	the logging process.


	Each log method follows a specific naming convention as follows:

	LogTrace	(Insert log to level TRACE)
	LogDebug	(Insert log to level DEBUG)
	LogInfo		(Insert log to level INFO)
	LogWarn		(Insert log to level WARN)
	LogError	(Insert log to level ERROR)
	LogFatal	(Insert log to level FATAL)

	The names of static functions follow the rules below:

	Log[level][Dump][If][Screen]

	level: Must have one of TRACE, DEBUG, INFO, WARN, ERROR, FATAL
	Dump: (optional) The log that is inserted can be a character string (or raw data) and can
	be a formatted string. If "Dump" naming convention is used, then the arguments dumpLen and dumpData
	must be given in this order right before the format string. Please follow our examples for using suitable interfaces in our library.
	If: (optional) Insert the log only if the condition you specified is true. If this naming convention is used, then
	the first argument you should specify in the function parameters should be a boolean value
	Screen: (optional) Specifies that the log event will also be displayed on the screen.
 **/
	public sealed unsafe class VLog
	{

    	/// <summary>
    	///  This variable stores the message id that the user assigns to the log. 
    	/// </summary>
		private static uint s_messageID;
		/** <Summary>
    	/// This variable is set to true if the user wishes to expand code traces during logging!
		</Summary>**/
		private static bool s_UseStackGathering;


		/// <summary>
    	/// (Optional) Sets 'MessageID'  property to the specified. 
    	/// </summary>
		public static uint MessageID
		{
			// This is the default ID that every overload without a messageID parameter passes both
			// to ShouldISendTheLog and to SendLog. Overloads that take a messageID use their
			// argument and neither read nor change this field. Every Log method is marked
			// Conditional on VLOG, DEBUG or TRACE. In a calling assembly built with none of those
			// symbols, the calls and their argument expressions are removed, whatever this ID
			// holds.
			get
			{
				// The field is static and unlocked, so one value is shared by every thread and
				// caller in the application domain.
				return s_messageID;
			}
			// Any uint is accepted, 0 included. There is no range check and no automatic reset. A
			// value set in one part of the program applies to every later log call without its own
			// ID until it is set again.
			set
			{
				// The ID is passed to the ShouldISendTheLog filter, so changing it can let through
				// calls that were filtered out before. string.Format runs only after that filter
				// passes. A null format (ArgumentNullException) or a format with more placeholders
				// than arguments (FormatException) therefore shows up only once a call is let
				// through. For example, "{0} {1}" with one argument throws only when its level and
				// ID are enabled.
				s_messageID = value;
			}
		}

		/// <summary>
    	/// (Optional) Sets 'StackGatheringEnabled'  property to the specified. 
    	/// </summary>
		public static bool StackGatheringEnabled
		{
			// U1 marks the bool in metadata as a one-byte value for interop callers, instead of
			// the four-byte Win32 BOOL used by default. Managed callers see no difference. The
			// same marking is on the condition parameter of every If method, so the native side
			// sees one boolean size throughout.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Each Log method reads this value at the moment of its call. No overload takes
				// its own stack-gathering flag.
				return s_UseStackGathering;
			}
			// This is the same one-byte marking as on the getter. Keep the two alike so the
			// property has a single native type.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// The new value applies from the next log call on, for all threads, because each
				// Log method reads the field only when it calls SendLog.
				s_UseStackGathering = value;
			}
		}

		/*** Constructor for the VLog class ***/
		static VLog()
		{
			// Build the format arguments for the dummy message
			object[] myFormatArgs = new object[1];
			// Static constructor: the CLR runs it once, before the first use of any VLog member,
			// so this dummy call always precedes the first log call. If anything in it throws, the
			// CLR wraps the exception in a TypeInitializationException, and every later access to
			// VLog fails the same way for the rest of the application domain. The array holds one
			// boxed int for the single {0} placeholder in the format string passed next. Nothing
			// is taken back from the call, and it carries no level and no message ID.
			myFormatArgs[0] = 1;
			// Clear system error code 10041008
			VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", myFormatArgs);
			
			// These assignments run after the call above. While that call runs, both fields still
			// hold the runtime's zero defaults (0 and false). 0 is also the ID every overload
			// without a messageID parameter uses until MessageID is set.
			s_messageID = 0u; 
			// Stack gathering starts on, so every log call passes true as the second argument of
			// SendLog until StackGatheringEnabled is set to false.
			s_UseStackGathering = true;
		}

		/// 
		/// TRACE LOG METHODS
		///

		/* LogTrace with a specified message ID */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTrace(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, 0, null, false, false); 

		}

		/* LogTrace (without specifiying a log message ID)  */
		[Conditional("TRACE")]
		[Conditional("DEBUG")]
		[Conditional("VLOG")]
		public static void LogTrace(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, 0, null, false, false); 

		}
		
		/* LogTraceIf (Conditional logging with a specifed message ID)  */
		[Conditional("TRACE")]
		[Conditional("DEBUG")]
		[Conditional("VLOG")]
		public static void LogTraceIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, 0, null, false, false); 

		}

		/* LogTraceIf (Conditional logging without specifying a log message ID)  */
		[Conditional("TRACE")]
		[Conditional("DEBUG")]
		[Conditional("VLOG")]
		public static void LogTraceIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, 0, null, false, false); 

		}


		/* LogTraceDump with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogTraceDump without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, dumpLen, dumpData, false, false); 

		}
		
		/* LogTraceDumpIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogTraceDumpIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, dumpLen, dumpData, false, false); 

		}


		/* LogTraceScreen with a specified message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceScreen(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, 0, null, true, false); 

		}

		/* LogTraceScreen (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceScreen(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, 0, null, true, false); 

		}
		
		/* LogTraceScreenIf (Conditional logging with a specifed message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, 0, null, true, false); 

		}

		/* LogTraceScreenIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, 0, null, true, false); 

		}


		/* LogTraceDumpScreen with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogTraceDumpScreen without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, dumpLen, dumpData, true, false); 

		}
		
		/* LogTraceDumpScreenIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogTraceDumpScreenIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogTraceDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_TRACE, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_TRACE, s_messageID, s, dumpLen, dumpData, true, false); 

		}

		/// 
		/// DEBUG LOG METHODS
		///


		/* LogDebug with a specified message ID */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebug(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, 0, null, false, false); 

		}

		/* LogDebug (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebug(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, 0, null, false, false); 

		}
		
		/* LogDebugIf (Conditional logging with a specifed message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, 0, null, false, false); 

		}

		/* LogDebugIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, 0, null, false, false); 

		}


		/* LogDebugDump with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogDebugDump without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, dumpLen, dumpData, false, false); 

		}
		
		/* LogDebugDumpIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogDebugDumpIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, dumpLen, dumpData, false, false); 

		}


		/* LogDebugScreen with a specified message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugScreen(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, 0, null, true, false); 

		}

		/* LogDebugScreen (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugScreen(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, 0, null, true, false); 

		}
		
		/* LogDebugScreenIf (Conditional logging with a specifed message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, 0, null, true, false); 

		}

		/* LogDebugScreenIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, 0, null, true, false); 

		}


		/* LogDebugDumpScreen with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogDebugDumpScreen without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, dumpLen, dumpData, true, false); 

		}
		
		/* LogDebugDumpScreenIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogDebugDumpScreenIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogDebugDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_DEBUG, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_DEBUG, s_messageID, s, dumpLen, dumpData, true, false); 

		}

		///
		/// INFO LOG METHODS
		///

		/* LogInfo with a specified message ID */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfo(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, 0, null, false, false); 

		}

		/* LogInfo (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfo(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, 0, null, false, false); 

		}
		
		/* LogInfoIf (Conditional logging with a specifed message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, 0, null, false, false); 

		}

		/* LogInfoIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, 0, null, false, false); 

		}


		/* LogInfoDump with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogInfoDump without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, dumpLen, dumpData, false, false); 

		}
		
		/* LogInfoDumpIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogInfoDumpIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, dumpLen, dumpData, false, false); 

		}


		/* LogInfoScreen with a specified message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoScreen(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, 0, null, true, false); 

		}

		/* LogInfoScreen (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoScreen(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, 0, null, true, false); 

		}
		
		/* LogInfoScreenIf with a specifed message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, 0, null, true, false); 

		}

		/* LogInfoScreenIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, 0, null, true, false); 

		}


		/* LogInfoDumpScreen with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogInfoDumpScreen without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, dumpLen, dumpData, true, false); 

		}
		
		/* LogInfoDumpScreenIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogInfoDumpScreenIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogInfoDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_INFO, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_INFO, s_messageID, s, dumpLen, dumpData, true, false); 

		}

		/// 
		/// WARNING LOG METHODS
		///


		/* LogWarn with a specified message ID */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarn(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, 0, null, false, false); 

		}

		/* LogWarn (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarn(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, 0, null, false, false); 

		}
		
		/* LogWarnIf (Conditional logging with a specifed message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, 0, null, false, false); 

		}

		/* LogWarnIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, 0, null, false, false); 

		}


		/* LogWarnDump with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogWarnDump without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, dumpLen, dumpData, false, false); 

		}
		
		/* LogWarnDumpIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogWarnDumpIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, dumpLen, dumpData, false, false); 

		}


		/* LogWarnScreen with a specified message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnScreen(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, 0, null, true, false); 

		}

		/* LogWarnScreen (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnScreen(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, 0, null, true, false); 

		}
		
		/* LogWarnScreenIf with a specifed message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, 0, null, true, false); 

		}

		/* LogWarnScreenIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, 0, null, true, false); 

		}


		/* LogWarnDumpScreen with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogWarnDumpScreen without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, dumpLen, dumpData, true, false); 

		}
		
		/* LogWarnDumpScreenIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogWarnDumpScreenIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogWarnDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_WARN, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_WARN, s_messageID, s, dumpLen, dumpData, true, false); 

		}

		/// 
		/// NON-FATAL ERROR LOG METHODS
		///


		/* LogError with a specified message ID */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogError(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, 0, null, false, false); 

		}

		/* LogError (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogError(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, 0, null, false, false); 

		}
		
		/* LogErrorIf (Conditional logging with a specifed message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, 0, null, false, false); 

		}

		/* LogErrorIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, 0, null, false, false); 

		}


		/* LogErrorDump with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogErrorDump without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, dumpLen, dumpData, false, false); 

		}
		
		/* LogErrorDumpIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogErrorDumpIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, dumpLen, dumpData, false, false); 

		}


		/* LogErrorScreen with a specified message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorScreen(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, 0, null, true, false); 

		}

		/* LogErrorScreen (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorScreen(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, 0, null, true, false); 

		}
		
		/* LogErrorScreenIf with a specifed message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, 0, null, true, false); 

		}

		/* LogErrorScreenIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, 0, null, true, false); 

		}


		/* LogErrorDumpScreen with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogErrorDumpScreen without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, dumpLen, dumpData, true, false); 

		}
		
		/* LogErrorDumpScreenIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogErrorDumpScreenIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogErrorDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_ERROR, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_ERROR, s_messageID, s, dumpLen, dumpData, true, false); 

		}

		/// 
		/// FATAL ERROR LOG METHODS
		///


		/* LogFatal with a specified message ID */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatal(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, 0, null, false, false); 

		}

		/* LogFatal (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatal(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, 0, null, false, false); 

		}
		
		/* LogFatalIf (Conditional logging with a specifed message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, 0, null, false, false); 

		}

		/* LogFatalIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, 0, null, false, false); 

		}


		/* LogFatalDump with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogFatalDump without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDump(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, dumpLen, dumpData, false, false); 

		}
		
		/* LogFatalDumpIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, dumpLen, dumpData, false, false); 

		}

		/* LogFatalDumpIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDumpIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, dumpLen, dumpData, false, false); 

		}


		/* LogFatalScreen with a specified message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalScreen(uint messageID, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, 0, null, true, false); 

		}

		/* LogFatalScreen (without specifiying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalScreen(string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, 0, null, true, false); 

		}
		
		/* LogFatalScreenIf with a specifed message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, 0, null, true, false); 

		}

		/* LogFatalScreenIf (Conditional logging without specifying a log message ID)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, 0, null, true, false); 

		}


		/* LogFatalDumpScreen with a specified message ID and dump Data  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogFatalDumpScreen without specifying a log message ID but with dumpData)  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDumpScreen(uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, dumpLen, dumpData, true, false); 

		}
		
		/* LogFatalDumpScreenIf with a specifed message ID and dumpData  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, messageID, s, dumpLen, dumpData, true, false); 

		}

		/* LogFatalDumpScreenIf with dumpData and without specifying a log message ID  */
		[Conditional("VLOG")]
		[Conditional("DEBUG")]
		[Conditional("TRACE")]
		public static void LogFatalDumpScreenIf([MarshalAs(UnmanagedType.U1)]bool condition, uint dumpLen, byte[] dumpData, string format, params Object[] args)
		{
			// Do nothing if the condition is false
			if(!condition) return;
			// Otherwise check if the the criterion for logging is satisfied
			if(!VLogInterface.ShouldISendTheLog(VLogInterface.LogContext, VLogLevel.VLOGLVL_FATAL, s_messageID)) return;
			// Format the string given to us
			string s = string.Format(format, args);
			// Call the internal method to perform the actual logging
			VLogInterface.SendLog(VLogInterface.LogContext, s_UseStackGathering, 2, (int)VLogLevel.VLOGLVL_FATAL, s_messageID, s, dumpLen, dumpData, true, false); 

		}
	}
	

}
