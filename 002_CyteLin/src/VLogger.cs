/*
 * Wraps one native logger object, reached through a CVLog pointer, behind a managed class. The
 * constructor allocates and builds that object, and Dispose destroys it. Every logging method
 * follows the same path. It asks VLoggerNative.IsLoggableLevel about a level and a message ID,
 * formats the text with string.Format only when the answer is true, and then passes everything to
 * VLogInterface.SendLog. The message ID is either an argument or the stored MessageID value. The
 * instance state shared by all these methods is the native pointer, the default message ID and the
 * stack-gathering flag read on each send. The expected order of calls is: construct, optionally
 * rename or configure, log, and then Dispose, after which the pointer is null.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;


namespace CyteLin
{
	/// <summary>
	/// Each instance owns the native object that its own constructor created. m_pLogger is set only
	/// in the constructor and cleared only by Dispose or ReleaseLogger. op_Assign copies settings
	/// but never the pointer, so two VLogger instances do not end up holding the same native object
	/// through this class.
	/// </summary>
	public class VLogger : IDisposable
	{
		// Fields
		private uint m_nMessageID;
		/// <summary>
		/// Starts true in the constructor. Every SendLog call reads it through
		/// StackGatheringEnabled at send time, so a change takes effect on the next logged message.
		/// </summary>
		private bool m_bStackGatheringEnabled;
		/// <summary>
		/// Stays null until ChangeLoggerName or op_Assign sets it. ChangeLoggerName stores the
		/// string that VLogInterface.ChangeLoggerName returns, not necessarily its argument, and
		/// op_Assign compares against whatever is stored here.
		/// </summary>
		private string m_strLoggerName;
		/// <summary>
		/// Null after Dispose, or when VLoggerNative.@new returned null. Every logging and settings
		/// call passes it on as it stands.
		/// </summary>
		private unsafe CVLog* m_pLogger;


		// Constructors/Destructor
		public VLogger()
		{
			// Builds a one-element argument array that holds the boxed int 1, to go with the
			// single {0} placeholder in the format string below.
			object[] args = new object[1];
			args[0] = 1;
			// This call runs before any field is set and before the native logger exists, and its
			// return value is not kept. A throw here leaves the constructor before any native
			// memory is requested.
			VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}",args);
			
			// With the ID at 0, every overload that takes no messageID logs and filters with ID 0
			// until MessageID is assigned.
			this.m_nMessageID = 0U;
			this.m_bStackGatheringEnabled = true;

			// The unsafe block confines the raw-pointer work to allocation and construction.
			// Nothing in it touches the managed fields except the final assignment to m_pLogger.
			unsafe
			{
				// The raw block is handed to new_CVLog only when it is non-null. A null block
				// leaves m_pLogger null instead of throwing here.
				CVLog* pMem = (CVLog*)VLoggerNative.@new(8UL);
				// constructed becomes true only after new_CVLog returns, so the finally block can
				// tell a throw from a normal exit.
				bool constructed = false;
				// Declared outside the try so that its value survives the finally block and can be
				// stored afterwards.
				CVLog* pLogger;
				try
				{
					if (pMem != null)
					{
						pLogger = VLoggerNative.new_CVLog(pMem);
					}
					else
					{
						pLogger = null;
					}
					constructed = true;
				}
				finally
				{
					// If new_CVLog threw, the block goes back through delete before the exception
					// leaves the constructor. On a normal exit the pointer passes to m_pLogger and
					// delete is skipped.
					if (!constructed)
					{
						VLoggerNative.delete(pMem);
					}
				}
				// The field takes new_CVLog's return value, not the raw block, and Dispose later
				// deletes this value.
				this.m_pLogger = pLogger;
			}
		}


		// Methods
		[SpecialName]
		public unsafe VLogger op_Assign(VLogger rhs)
		{
			// Copies the default message ID and the stack flag unconditionally. The native logger
			// pointer is left alone, so this instance keeps logging through its own native object.
			this.m_nMessageID = rhs.m_nMessageID;
			this.m_bStackGatheringEnabled = rhs.m_bStackGatheringEnabled;
			// The string != operator compares values, not references. For example, "main" against
			// another "main" string is equal, so no native call is made; "main" against "net" is
			// not equal, so the name is pushed to this instance's native logger.
			if (this.m_strLoggerName != rhs.m_strLoggerName)
			{
				this.m_strLoggerName = rhs.m_strLoggerName;
				// The return value of VLogInterface.ChangeLoggerName is ignored here, while the
				// ChangeLoggerName method stores it. After op_Assign the field therefore holds
				// rhs's stored name even if the native side would have returned something else.
				VLogInterface.ChangeLoggerName(this.m_pLogger, this.m_strLoggerName);
			}
			// Returns the left-hand instance so that assignments can chain, as in
			// a.op_Assign(b).op_Assign(c).
			return this;
		}

		/// <summary>
		/// The Conditional attributes remove call sites, including the evaluation of their
		/// arguments, unless the calling code is compiled with TRACE, DEBUG or VLOG defined. Any
		/// one of the three is enough. The method body itself is always compiled.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogTrace(uint messageID, string format, params object[] args)
		{
			// The level check runs before string.Format. A message that IsLoggableLevel rejects
			// therefore costs no formatting, and a bad format string throws only when
			// IsLoggableLevel returns true.
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
			{
				// For example, format "read {0} of {1}" with args 3 and 5 gives "read 3 of 5". A
				// placeholder index beyond args, or an unescaped brace, throws FormatException. A
				// literal brace must be written as {{ or }}.
				string text = string.Format(format, args);
				// Argument order: native pointer, stack flag, the constant 2, the level cast to
				// int, the message ID, the formatted text, a dump length of 0 with a null dump
				// array, false for the screen flag, and a final false. Only the level, the ID, the
				// dump pair and the screen flag vary across the logging methods.
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Same as the overload above, except that the message ID comes from the stored MessageID
		/// value instead of an argument.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogTrace(string format, params object[] args)
		{
			// Snapshots the stored ID for the level check. With the constructor default and no
			// later assignment, this value is 0.
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
			{
				string text = string.Format(format, args);
				// SendLog reads m_nMessageID again rather than using currentID. The two readings
				// are the same value unless MessageID is changed between them.
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// condition is tested first, so when it is false IsLoggableLevel is never called and
		/// nothing is formatted. The caller has still evaluated condition, format and args.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogTraceIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			// A false condition returns at once: no native call, no formatting and no SendLog.
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Combines the If gate with the stored message ID. The stored ID is read only after
		/// condition passes.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogTraceIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Identical to LogTrace apart from the dump pair. dumpLen and dumpData pass to SendLog
		/// unchanged, and any relation between the length and the array is left to SendLog.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogTraceDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
			{
				string text = string.Format(format, args);
				// For example, dumpLen 4 with a 16-byte dumpData array reaches SendLog as exactly
				// those two values. This method neither trims nor copies the array.
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogTraceDump. The dump array is not touched before the level check, so
		/// a rejected message costs only the IsLoggableLevel call.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogTraceDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Both gates apply in order: condition first, then IsLoggableLevel with the explicit
		/// messageID.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogTraceDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogTraceDumpIf. m_nMessageID is read only inside the condition branch.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogTraceDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Screen variants differ from the plain ones only in the ninth SendLog argument, which is
		/// true here instead of false.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogTraceScreen(uint messageID, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Stored-ID screen variant. Attribute order does not matter: any one of the three symbols
		/// keeps the call.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogTraceScreen(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Screen variant with the If gate and an explicit ID. If condition is false, format may
		/// even be malformed without an exception, because string.Format is never reached.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogTraceScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogTraceScreenIf.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogTraceScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Sets both a dump and the screen flag: SendLog gets dumpLen and dumpData together with
		/// true as its ninth argument.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogTraceDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogTraceDumpScreen.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogTraceDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// All three options at once: the If gate, a dump and the screen flag. condition is checked
		/// before IsLoggableLevel.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogTraceDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, messageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// The most combined stored-ID form. Order of work: condition, then the field read, then
		/// IsLoggableLevel, then formatting, then SendLog.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogTraceDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Trace, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Trace, this.m_nMessageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Debug level: IsLoggableLevel gets VLogLevel.Debug and SendLog gets level code 2. The
		/// overloads mirror the Trace group one for one, so a change to one group should be
		/// repeated in the others.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogDebug(uint messageID, string format, params object[] args)
		{
			// Only the level passed to IsLoggableLevel and the level cast for SendLog differ from
			// LogTrace. For example, LogDebug(7, "step {0}", 2) checks Debug with ID 7 and sends
			// "step 2".
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Stored-ID Debug form. Set MessageID first to log under an ID other than the
		/// constructor's 0.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogDebug(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// A false condition keeps IsLoggableLevel from being called, which matters if the native
		/// check has a cost.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogDebugIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogDebugIf.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogDebugIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Debug dump with an explicit ID. A null dumpData with a nonzero dumpLen is passed to
		/// SendLog as is.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogDebugDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogDebugDump.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogDebugDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Debug dump behind the If gate, with an explicit ID.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogDebugDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogDebugDumpIf.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogDebugDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Debug screen variant: the ninth SendLog argument is true, and there is no dump.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogDebugScreen(uint messageID, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogDebugScreen.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogDebugScreen(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Debug screen variant gated by condition, with an explicit ID.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogDebugScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogDebugScreenIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogDebugScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Debug with both a dump and the screen flag.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogDebugDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogDebugDumpScreen.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogDebugDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Debug with the If gate, a dump and the screen flag, and an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogDebugDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, messageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogDebugDumpScreenIf.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogDebugDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Debug, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Debug, this.m_nMessageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Info level: IsLoggableLevel gets VLogLevel.Info and SendLog gets level code 4. The
		/// overloads mirror the Trace group.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogInfo(uint messageID, string format, params object[] args)
		{
			// For example, LogInfo(3, "loaded {0} items", 12) asks about Info with ID 3 and, if
			// allowed, sends "loaded 12 items" with no dump.
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Info with the stored ID. With no args, params supplies an empty array, so "100% done"
		/// formats unchanged, but "{0} done" throws FormatException.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogInfo(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Info gated by condition, with an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogInfoIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogInfoIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogInfoIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Info with a dump and an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogInfoDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogInfoDump.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogInfoDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Info dump gated by condition, with an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogInfoDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogInfoDumpIf.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogInfoDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Info screen variant with an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogInfoScreen(uint messageID, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogInfoScreen.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogInfoScreen(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Info screen variant gated by condition.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogInfoScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogInfoScreenIf.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogInfoScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Info with both a dump and the screen flag.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogInfoDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogInfoDumpScreen.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogInfoDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Info with the If gate, a dump and the screen flag, and an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogInfoDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, messageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogInfoDumpScreenIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogInfoDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Info, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Info, this.m_nMessageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Warn level: IsLoggableLevel gets VLogLevel.Warn and SendLog gets level code 8. The
		/// overloads mirror the Trace group.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogWarn(uint messageID, string format, params object[] args)
		{
			// Warn with an explicit ID. A null format throws ArgumentNullException, but only after
			// IsLoggableLevel has allowed the message.
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Warn with the stored ID.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogWarn(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Warn gated by condition, with an explicit ID.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogWarnIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogWarnIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogWarnIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Warn with a dump and an explicit ID.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogWarnDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogWarnDump.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogWarnDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Warn dump gated by condition.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogWarnDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogWarnDumpIf.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogWarnDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Warn screen variant with an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogWarnScreen(uint messageID, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogWarnScreen.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogWarnScreen(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Warn screen variant gated by condition.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogWarnScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogWarnScreenIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogWarnScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Warn with both a dump and the screen flag.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogWarnDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogWarnDumpScreen.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogWarnDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Warn with the If gate, a dump and the screen flag, and an explicit ID.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogWarnDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, messageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogWarnDumpScreenIf.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogWarnDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Warn, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Warn, this.m_nMessageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Error level: IsLoggableLevel gets VLogLevel.Error and SendLog gets level code 16. The
		/// overloads mirror the Trace group.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogError(uint messageID, string format, params object[] args)
		{
			// Error with an explicit ID. For example, LogError(12, "code {0}", -5) sends "code -5"
			// under ID 12 when allowed.
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Error with the stored ID.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogError(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Error gated by condition, with an explicit ID.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogErrorIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogErrorIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogErrorIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// For example, LogErrorDump(12, 4, buf, "header") sends text "header" with dumpLen 4 and
		/// the buf array when Error is loggable for ID 12.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogErrorDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogErrorDump.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogErrorDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Error dump gated by condition.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogErrorDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogErrorDumpIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogErrorDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Error screen variant with an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogErrorScreen(uint messageID, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogErrorScreen.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogErrorScreen(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Error screen variant gated by condition.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogErrorScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogErrorScreenIf.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogErrorScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Error with both a dump and the screen flag.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogErrorDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogErrorDumpScreen.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogErrorDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Error with the If gate, a dump and the screen flag, and an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogErrorDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, messageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogErrorDumpScreenIf.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogErrorDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Error, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Error, this.m_nMessageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Fatal level: IsLoggableLevel gets VLogLevel.Fatal and SendLog gets level code 32. Like
		/// every other logging method it is Conditional, so fatal calls also disappear from builds
		/// without TRACE, DEBUG or VLOG.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogFatal(uint messageID, string format, params object[] args)
		{
			// Fatal goes through the same IsLoggableLevel check as every other level, so nothing
			// here forces a Fatal message through.
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Fatal with the stored ID.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogFatal(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, 0U, null, false, false);
			}
		}

		/// <summary>
		/// Fatal gated by condition, with an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogFatalIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogFatalIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogFatalIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, 0U, null, false, false);
				}
			}
		}

		/// <summary>
		/// Fatal with a dump and an explicit ID.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void LogFatalDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogFatalDump.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogFatalDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, dumpLen, dumpData, false, false);
			}
		}

		/// <summary>
		/// Fatal dump gated by condition.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogFatalDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogFatalDumpIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
		public unsafe void LogFatalDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, dumpLen, dumpData, false, false);
				}
			}
		}

		/// <summary>
		/// Fatal screen variant with an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
		public unsafe void LogFatalScreen(uint messageID, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogFatalScreen.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogFatalScreen(string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, 0U, null, true, false);
			}
		}

		/// <summary>
		/// Fatal screen variant gated by condition.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogFatalScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogFatalScreenIf.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogFatalScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, 0U, null, true, false);
				}
			}
		}

		/// <summary>
		/// Fatal with both a dump and the screen flag.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void LogFatalDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Stored-ID form of LogFatalDumpScreen.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogFatalDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			uint currentID = this.m_nMessageID;
			if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
			{
				string text = string.Format(format, args);
				VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, dumpLen, dumpData, true, false);
			}
		}

		/// <summary>
		/// Fatal with the If gate, a dump and the screen flag, and an explicit ID.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void LogFatalDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, messageID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, messageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Stored-ID form of LogFatalDumpScreenIf, and the last logging overload in the class.
		/// </summary>
		[Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
		public unsafe void LogFatalDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
		{
			if (condition)
			{
				uint currentID = this.m_nMessageID;
				if (VLoggerNative.IsLoggableLevel(this.m_pLogger, VLogLevel.Fatal, currentID))
				{
					string text = string.Format(format, args);
					VLogInterface.SendLog(this.m_pLogger, this.StackGatheringEnabled, 2, (int)VLogLevel.Fatal, this.m_nMessageID, text, dumpLen, dumpData, true, false);
				}
			}
		}

		/// <summary>
		/// Because this method is Conditional, in a build without TRACE, DEBUG or VLOG the call
		/// disappears and m_strLoggerName keeps its previous value, which is null for a fresh
		/// instance.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void ChangeLoggerName(string loggerName)
		{
			// Stores the returned name rather than loggerName, so a later op_Assign compares
			// against what VLogInterface reported.
			this.m_strLoggerName = VLogInterface.ChangeLoggerName(this.m_pLogger, loggerName);
		}

		/// <summary>
		/// The setter is Conditional and vanishes from builds without the symbols, so the native
		/// level then stays wherever it already was.
		/// </summary>
		[Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
		public unsafe void SetLoggingLevel(int loggingLevel)
		{
			// The cast is unchecked by default. A negative level wraps, so -1 becomes 4294967295
			// before it reaches the native setter.
			VLoggerNative.VLOG_SetLoggingLevel(this.m_pLogger, (uint)loggingLevel);
		}

		/// <summary>
		/// A method that returns a value cannot be Conditional, so this getter always queries the
		/// native logger, even in builds where SetLoggingLevel calls are removed.
		/// </summary>
		public unsafe int GetLoggingLevel()
		{
			// Converts back from uint to int, so 4294967295 reads as -1. A value stored through
			// SetLoggingLevel(-1) therefore comes back as -1.
			return (int)VLoggerNative.VLOG_GetLoggingLevel(this.m_pLogger);
		}

		/// <summary>
		/// Same pattern as SetLoggingLevel: Conditional, with an int argument reinterpreted as
		/// uint.
		/// </summary>
		[Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
		public unsafe void SetLoggingTarget(int loggingTarget)
		{
			// For example, SetLoggingTarget(-2) hands 4294967294 to the native setter.
			VLoggerNative.VLOG_SetLoggingTarget(this.m_pLogger, (uint)loggingTarget);
		}

		/// <summary>
		/// Not Conditional, for the same reason as GetLoggingLevel. Native values above
		/// int.MaxValue come back negative.
		/// </summary>
		public unsafe int GetLoggingTarget()
		{
			return (int)VLoggerNative.VLOG_GetLoggingTarget(this.m_pLogger);
		}

		/// <summary>
		/// Conditional setter. A negative dispOption wraps to a large uint in the same way as the
		/// other setters.
		/// </summary>
		[Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
		public unsafe void SetDisplayOption(int dispOption)
		{
			VLoggerNative.VLOG_SetDisplayOption(this.m_pLogger, (uint)dispOption);
		}

		/// <summary>
		/// Always compiled in. Returns the native option converted from uint to int.
		/// </summary>
		public unsafe int GetDisplayOption()
		{
			return (int)VLoggerNative.VLOG_GetDisplayOption(this.m_pLogger);
		}

		/// <summary>
		/// Protected virtual so a subclass can override it and release its own resources before or
		/// after calling this base version.
		/// </summary>
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false nothing is released, so only the Dispose(true) path frees the
			// native logger.
			if (disposing)
			{
				CVLog* pLogger = this.m_pLogger;
				if (pLogger != null)
				{
					// delete_CVLog has to receive the pointer before delete frees its memory.
					// Swapping these two calls would hand delete_CVLog a freed block.
					VLoggerNative.delete_CVLog(pLogger);
					VLoggerNative.delete(pLogger);
					// Clearing the field makes a second Dispose skip the release, and it makes
					// later logging calls pass null, as the field's summary notes.
					this.m_pLogger = null;
				}
			}
		}

		/// <summary>
		/// Public entry point for IDisposable. Calling it again after the first call finds
		/// m_pLogger null and does nothing further.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			// Asks the runtime not to finalize this object, since Dispose(true) has already
			// released the native logger.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Performs the same release as Dispose(true) without the disposing gate, with destruction
		/// before freeing as in Dispose.
		/// </summary>
		private unsafe void ReleaseLogger()
		{
			CVLog* pLogger = this.m_pLogger;
			if (pLogger != null)
			{
				VLoggerNative.delete_CVLog(pLogger);
				VLoggerNative.delete(pLogger);
				// Once this clears the field, a later Dispose sees null and leaves the freed block
				// alone.
				this.m_pLogger = null;
			}
		}


		// Properties
		public uint MessageID
		{
			// Returns the default ID that every overload without a messageID parameter uses for
			// both the level check and SendLog.
			get
			{
				return this.m_nMessageID;
			}
			// A new value affects only calls made after it. op_Assign also overwrites it with the
			// source instance's ID.
			set
			{
				this.m_nMessageID = value;
			}
		}

		/// <summary>
		/// Read once per SendLog call in every logging method. The constructor sets it to true, and
		/// op_Assign copies it.
		/// </summary>
		public bool StackGatheringEnabled
		{
			// The MarshalAs U1 attributes on the getter's return value and the setter's parameter
			// matter only when the property is reached through interop marshalling. Managed
			// callers see an ordinary bool.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_bStackGatheringEnabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_bStackGatheringEnabled = value;
			}
		}




	} // end class VLogger

} // end namespace CyteLin
