/*
 * Runs Main through Runtime.Load and __Main cycles, setting the static axis status before each
 * cycle and checking Error, ErrorCode and AxisStatus.
 */
using System;
using Xunit;

public class MainTests
{
	[Fact]
	public void CycleKeepsFaultUntilAcknowledgeRisesOnClearAxis()
	{
		Main main = Runtime.Load();
		main.Acknowledge = true;
		SF_SafeMC_BR_V1_02.Axes[0] = 0x11;
		main.__Main();
		Assert.Equal((true, (UInt16)0xC001, 0x11u), (main.Error, main.ErrorCode, main.AxisStatus));
		// Bit 0 is now clear, yet Error must stay set while Acknowledge stays true.
		SF_SafeMC_BR_V1_02.Axes[0] = 0x10;
		main.__Main();
		Assert.True(main.Error);
		// Dropping and then raising Acknowledge makes the rising edge that clears the fault.
		main.Acknowledge = false;
		main.__Main();
		main.Acknowledge = true;
		main.__Main();
		Assert.Equal((false, (UInt16)0x8000), (main.Error, main.ErrorCode));
	}

	[Fact]
	public void ColdstartClearsErrorWithoutAcknowledge()
	{
		Main main = Runtime.Load();
		SF_SafeMC_BR_V1_02.Axes[0] = 1;
		main.__Main();
		// A cold start clears the fault with no acknowledge.
		main.__coldstart();
		Assert.Equal((false, (UInt16)0, 0u), (main.Error, main.ErrorCode, main.AxisStatus));
		SF_SafeMC_BR_V1_02.Axes[0] = 0;
		main.__Main();
		Assert.False(main.Error);
	}
}
