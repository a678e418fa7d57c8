/*
 * Checks the assert path of VDebug and VTrace against captured Output. A failed Assert or a Fail
 * gives one ASSERT record naming the calling test method. A passing condition, or a mask without
 * the 0x40 bit, gives nothing. With stack gathering on, the record is followed by stack lines that
 * start at the caller.
 */
using System;
using CyteLin;
using Xunit;

namespace CyteLin.Tests
{
    /// <summary>
    /// VDebug's and VTrace's assertions, with the box turned off so no window opens.
    /// </summary>
    public class AssertTests : LogTestBase
    {
        public AssertTests()
        {
            // xUnit runs the constructor before each test, so every test starts with the box off,
            // gathering off and only the level and function shown.
            VDebug.AssertUiEnabled = false;
            VTrace.AssertUiEnabled = false;
            VDebug.StackGatheringEnabled = false;
            VTrace.StackGatheringEnabled = false;
            VLogCommon.SetDisplayOption((int)(EnumVLogDispOption.DISP_LEVEL | EnumVLogDispOption.DISP_FUNCTION));
        }

        [Fact]
        public void FailedAssertAndFailGiveAnAssertRecordNamingTheCaller()
        {
            VDebug.Assert(false, "expected {0}", 1);
            VTrace.Fail("failed {0}", 2);

            Assert.Equal("[ASSERT] [CyteLin.Tests.AssertTests.FailedAssertAndFailGiveAnAssertRecordNamingTheCaller] expected 1" + Environment.NewLine
                         + "[ASSERT] [CyteLin.Tests.AssertTests.FailedAssertAndFailGiveAnAssertRecordNamingTheCaller] failed 2" + Environment.NewLine, Output);
        }

        [Fact]
        public void AssertGivesNothingWhenTheConditionHoldsOrTheMaskLeavesAssertOut()
        {
            VDebug.Assert(true, "holds");
            // 0x3F has every level bit up to fatal but not the assert bit 0x40, so the failed
            // assert below is filtered out.
            VLogCommon.SetLoggingLevel(0x3F);
            VDebug.Assert(false, "masked");

            Assert.Equal("", Output);
        }

        [Fact]
        public void AssertWithGatheringAddsTheStackFromTheCaller()
        {
            VDebug.StackGatheringEnabled = true;
            VDebug.AssertScreen(false);

            string[] lines = Output.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal("[ASSERT] [CyteLin.Tests.AssertTests.AssertWithGatheringAddsTheStackFromTheCaller] Assertion Failed", lines[0]);
            Assert.StartsWith("    at CyteLin.Tests.AssertTests.AssertWithGatheringAddsTheStackFromTheCaller in ", lines[1]);
            // Only the first line is an ASSERT record and the rest are stack lines, so gathering
            // adds lines, not records.
            Assert.Single(lines, line => line.StartsWith("[ASSERT]"));
        }
    }
}
