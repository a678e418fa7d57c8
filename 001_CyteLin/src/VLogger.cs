/*
 * Wraps a native CVLog object in a disposable managed class. The constructor allocates and builds
 * the native logger, the setters and getters pass configuration to VLoggerNative, and Dispose
 * destroys and frees it. The pointer m_pLogger is shared by every member, including the logging
 * methods in the other half of this partial class, so after Dispose they all receive null. The
 * setters carry Conditional attributes, so calls to them vanish unless the caller defines VLOG,
 * TRACE or DEBUG; the getters are always compiled.
 */
using System;
using System.Runtime.InteropServices;

namespace CyteLin
{
    public unsafe partial class VLogger : IDisposable
    {
        #region member attribute
        /// <summary>
        /// Default ID for the logging overloads that take none; it starts at 0.
        /// </summary>
        private uint m_nMessageID;
        private Boolean m_bStackGatheringEnabled;
        private String m_strLoggerName;
        /// <summary>
        /// Owned pointer to the native logger; it is null after Dispose, or from the start if
        /// native allocation returned null.
        /// </summary>
        private CVLog* m_pLogger;
        #endregion

        #region default and copy constructor ,operator function,destructor
        public VLogger()
        {
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", new object[] { 1 });
            m_nMessageID = 0;
            m_bStackGatheringEnabled = true;
            // Raw native memory is allocated first and CVLog is built in it as a second step; if
            // new_CVLog throws, bConstructed stays false and the finally block frees the raw
            // block.
            CVLog* pMem = (CVLog*)VLoggerNative.@new(4u);
            bool bConstructed = false;
            CVLog* pLogger;
            try
            {
                if (pMem != null)
                    pLogger = VLoggerNative.new_CVLog(pMem);
                else
                    pLogger = null;
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed)
                    VLoggerNative.delete(pMem);
            }
            this.m_pLogger = pLogger;
        }


        /// <summary>
        /// Copies rhs's settings and returns this so assignments can chain; the native name change
        /// runs only when the names differ, and string != compares by value.
        /// </summary>
        public VLogger op_Assign(VLogger rhs)
        {
            this.m_nMessageID = rhs.m_nMessageID;
            this.m_bStackGatheringEnabled = rhs.m_bStackGatheringEnabled;
            if (m_strLoggerName != rhs.m_strLoggerName)
            {
                m_strLoggerName = rhs.m_strLoggerName;
                VLogInterface.ChangeLoggerName(m_pLogger, m_strLoggerName);
            }
            return this;
        }

        private void CleanUpLogger()
        {
            CVLog* pLogger = this.m_pLogger;
            if (pLogger != null)
            {
                // The object is destroyed before its memory is freed, the reverse of the
                // constructor's allocate-then-build order.
                VLoggerNative.delete_CVLog(pLogger);
                VLoggerNative.delete(pLogger);
                this.m_pLogger = null;
            }
        }

        #endregion



        #region public method

        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void ChangeLoggerName(String loggerName)
        {
            // Caches the name returned by the native call, not the argument; in caller builds
            // without VLOG, TRACE or DEBUG the call is removed and the cache is not updated.
            this.m_strLoggerName = VLogInterface.ChangeLoggerName(m_pLogger, loggerName);
        }

        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void SetLoggingLevel(Int32 loggingLevel)
        {
            // A negative argument wraps in the uint cast, so -1 is sent as 4294967295.
            VLoggerNative.VLOG_SetLoggingLevel(m_pLogger, (uint)loggingLevel);
        }

        public Int32 GetLoggingLevel()
        {
            return (Int32)VLoggerNative.VLOG_GetLoggingLevel(m_pLogger);
        }


        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void SetLoggingTarget(Int32 loggingTarget)
        {
            VLoggerNative.VLOG_SetLoggingTarget(m_pLogger, (uint)loggingTarget);
        }
        public Int32 GetLoggingTarget()
        {
            return (Int32)VLoggerNative.VLOG_GetLoggingTarget(m_pLogger);
        }

        [System.Diagnostics.Conditional("VLOG"),
        System.Diagnostics.Conditional("TRACE"),
        System.Diagnostics.Conditional("DEBUG")]
        public void SetDisplayOption(Int32 dispOption)
        {
            VLoggerNative.VLOG_SetDisplayOption(m_pLogger, (uint)dispOption);
        }

        public Int32 GetDisplayOption()
        {
            return (Int32)VLoggerNative.VLOG_GetDisplayOption(m_pLogger);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region public properties

        public uint MessageID
        {
            get { return this.m_nMessageID; }
            set { this.m_nMessageID = value; }
        }

        public Boolean StackGatheringEnabled
        {
            get { return this.m_bStackGatheringEnabled; }
            set { this.m_bStackGatheringEnabled = value; }
        }
        #endregion



        #region protected method
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean disposing)
        {
            // Only the disposing path releases the native logger; a call with false frees nothing.
            if (disposing)
            {
                CVLog* pLogger = this.m_pLogger;
                if (pLogger != null)
                {
                    VLoggerNative.delete_CVLog(pLogger);
                    VLoggerNative.delete(pLogger);
                    // A second Dispose, or a call after it, then finds no logger.
                    this.m_pLogger = null;
                }
            }
        }

        #endregion
    }
}
