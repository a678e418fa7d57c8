/*
 * Redirects System.Diagnostics Debug and Trace output to VLogTraceListener, and holds the settings
 * that listener reads on every call. StartListener swaps out the listener named "Default" for it
 * and keeps the original. StopListener removes it by name and adds the saved one back. The static
 * properties are plain shared state: the message ID, the level used by Write and WriteLine, stack
 * gathering, and whether an assertion box is shown. Start and stop calls are compiled into callers
 * only when DEBUG or TRACE is defined there.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CyteLin
{
    public sealed class VLogDiagnosticsTraceDebugControl
    {
        private static uint msgId = 0;
        /// <summary>
        /// Only VLogDebugLevel makes Write and WriteLine log at debug level; any other value,
        /// including this default, logs at trace level.
        /// </summary>
        private static EnumLevels msgLevel = EnumLevels.VLogTraceLevel;
        private static bool stackGatheringEnabled = true;
        private static bool assertUiEnabled = true;
        private static VLogTraceListener m_newListener;
        private static TraceListener m_orgDefaultListener;

        public enum EnumLevels
        {
            VLogDebugLevel = 1,
            VLogTraceLevel = 0,
        };

        static VLogDiagnosticsTraceDebugControl() {
            object[] args = { 1 };
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", args);
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void StartListener() {
            if (null == m_newListener) {
                m_newListener = new VLogTraceListener();
                m_newListener.Name = "VLogTraceListener";
            }

            // A second start before StopListener keeps the first one's backup and registration.
            if (Debug.Listeners.Contains(m_newListener))
                return;

            // Saved before removal so StopListener can add this same instance back.
            m_orgDefaultListener = Debug.Listeners["Default"];
            Debug.Listeners.Remove("Default");
            Debug.Listeners.Add(m_newListener);
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void StopListener() {
            if (null != m_newListener) {
                // Removes by the name set at creation. m_newListener itself is kept, so a later
                // StartListener reuses it and saves the default again.
                Debug.Listeners.Remove("VLogTraceListener");

                // Restores the saved default only if one existed when StartListener ran.
                // Restored once: a second stop adds it no more.
                if (null != m_orgDefaultListener) {
                    Debug.Listeners.Add(m_orgDefaultListener);
                    m_orgDefaultListener = null;
                }
            }
        }

        public static uint MessageID {
            get { return msgId;      }
            set { msgId = value; }
        }

        public static EnumLevels MessageLevel {
            get { return msgLevel; }
            set { msgLevel = value; }
        }

        public static bool StackGatheringEnabled {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return stackGatheringEnabled; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { stackGatheringEnabled = value; }
        }

        public static bool AssertUiEnabled {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return assertUiEnabled; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { assertUiEnabled = value; }
        }

    }
}
