/*
 * Checks the static VLog calls through captured Output. It covers the default record's date, time,
 * level, id and text, and that a masked level or a false condition is skipped before the format
 * string is applied. It also checks that VLogCommon settings change the next record and that the
 * Screen form writes to the console even with no target set.
 */
using System;
using System.Text.RegularExpressions;
using CyteLin;
using Xunit;

namespace CyteLin.Tests
{
    public class VLogTests : LogTestBase
    {
        [Fact]
        public void RecordCarriesDateTimeLevelIdAndFormattedText()
        {
            VLog.LogWarn(7, "disk {0} is {1}% full", "C:", 91);

            // No display option is set here, so date, time with three-digit milliseconds, level
            // and id are expected before the text.
            Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} \[WARN\] \[ID:7\] disk C: is 91% full\r?\n$"), Output);
        }

        [Fact]
        public void LevelLeftOutOfTheMaskWritesNothingAndDoesNotFormat()
        {
            VLogCommon.SetLoggingLevel((int)EnumVLogLevel.ERROR_LEVEL);

            // "{1}" with one argument would throw if it were formatted.
            VLog.LogInfo(1, "{1}", 0);
            VLog.LogError(2, "kept");

            Assert.DoesNotContain("[INFO]", Output);
            Assert.Contains("[ERROR] [ID:2] kept", Output);
        }

        [Fact]
        public void IfFormWithFalseConditionWritesNothing()
        {
            // "{1}" with one argument would throw if formatted, so this passing shows the
            // condition is tested first.
            VLog.LogFatalIf(false, 3, "{1}", 0);
            VLog.LogFatalIf(true, 4, "written");

            Assert.DoesNotContain("[ID:3]", Output);
            Assert.Contains("[FATAL] [ID:4] written", Output);
        }

        [Fact]
        public void VLogCommonSettingsChangeTheNextRecord()
        {
            VLogCommon.SetDisplayOption((int)(EnumVLogDispOption.DISP_LEVEL | EnumVLogDispOption.DISP_MSGID));
            VLog.LogInfo(5, "shown");
            VLogCommon.SetLoggingLevel((int)EnumVLogLevel.WARN_LEVEL);
            VLog.LogInfo(6, "filtered");
            // -1 sets every bit, and GetLoggingLevel reads it back as -1 through the signed int.
            VLogCommon.SetLoggingLevel(-1);
            // Target 0 sends output nowhere, so id 7 does not appear.
            VLogCommon.SetLoggingTarget(0);
            VLog.LogInfo(7, "no target");

            Assert.Equal("[INFO] [ID:5] shown" + Environment.NewLine, Output);
            Assert.Equal(-1, VLogCommon.GetLoggingLevel());
        }

        [Fact]
        public void ScreenFormWritesToTheConsoleWhateverTheTarget()
        {
            VLogCommon.SetLoggingTarget(0);
            VLog.LogInfoScreen(1, "on screen");
            VLog.LogInfo(2, "nowhere");

            // Only id 1 matches, because the Screen form ignores target 0 while the plain form
            // obeys it.
            Assert.Matches(@"^\S+ \S+ \[INFO\] \[ID:1\] on screen\r?\n$", Output);
        }
    }
}
