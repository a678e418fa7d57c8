/*
 * Checks VLogger instances apart from the hooks. A logger starts with level -1 and the console
 * target whatever the hooks' target is, and it filters by its own mask. It puts its name into
 * records and copies id and name through op_Assign. After Dispose, even a second one, it writes
 * nothing and reads its level as 0.
 */
using System;
using CyteLin;
using Xunit;

namespace CyteLin.Tests
{
    public class VLoggerTests : LogTestBase
    {
        [Fact]
        public void LoggerKeepsItsOwnLevelAndTargetApartFromTheHooks()
        {
            VLogCommon.SetLoggingTarget(0);
            using (VLogger logger = new VLogger())
            {
                // A new logger starts with every level bit set, shown as -1, and with CONSOLE even
                // though the hooks' target was set to 0 just above.
                Assert.Equal(-1, logger.GetLoggingLevel());
                logger.StackGatheringEnabled = false;
                logger.SetLoggingLevel((int)EnumVLogLevel.ERROR_LEVEL);
                logger.LogInfo(1, "filtered by the logger");
                logger.LogError(2, "written by the logger");
                // The hooks' target is 0, so this record goes nowhere and only the logger's error
                // reaches Output.
                VLog.LogError(3, "hooks write nowhere");
                Assert.Equal((int)EnumVLogTarget.CONSOLE, logger.GetLoggingTarget());
            }

            Assert.Matches(@"^\S+ \S+ \[ERROR\] \[ID:2\] written by the logger\r?\n$", Output);
        }

        [Fact]
        public void NameAppearsInRecordsAndOpAssignCopiesIdAndName()
        {
            using (VLogger source = new VLogger())
            using (VLogger copy = new VLogger())
            {
                source.ChangeLoggerName("worker");
                source.MessageID = 9;
                // The copy's record carries the source's id 9 and name, though it is logged with
                // no id argument.
                copy.op_Assign(source);
                copy.LogInfo("copied {0}", 1);
            }

            Assert.Contains("[INFO] [ID:9] [worker] copied 1", Output);
        }

        [Fact]
        public void SecondDisposeFreesNothingAndLaterCallsFindNoLogger()
        {
            // Two rounds, so the second one's frees follow each other with nothing in between.
            for (int round = 0; round < 2; round++)
            {
                VLogger logger = new VLogger();
                logger.Dispose();
                logger.Dispose();
                // After Dispose, logging is silent and the getter returns 0 instead of throwing.
                logger.LogError(1, "after dispose");
                Assert.Equal(0, logger.GetLoggingLevel());
            }

            Assert.Equal("", Output);
        }
    }
}
