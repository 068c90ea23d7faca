// Stand-in for the safety library's axis monitor block. Axes stands in for the safe axes: the status
// word that each axis reports, by axis ID; bit 0 set means that the axis reports a fault.
using System;

public class SF_SafeMC_BR_V1_02
{
	public static UInt32[] Axes = new UInt32[1];
	public Boolean Activate;
	public Boolean Reset;
	public Int16 S_AxisID;
	public Boolean Error;
	public UInt16 DiagCode;
	public UInt32 AxisStatus;
	private Boolean lastReset;

	public void __SF_SafeMC_BR_V1_02()
	{
		this.AxisStatus = this.Activate ? SF_SafeMC_BR_V1_02.Axes[this.S_AxisID] : 0;
		if ((this.AxisStatus & 1) != 0)
		{
			this.Error = true;
		}
		else if (this.Reset && !this.lastReset)
		{
			this.Error = false;
		}
		this.lastReset = this.Reset;
		this.DiagCode = (UInt16)(!this.Activate ? 0x0000 : this.Error ? 0xC001 : 0x8000);
	}

	public void __coldstart()
	{
		this.Error = false;
		this.DiagCode = 0;
		this.AxisStatus = 0;
		this.lastReset = false;
	}
}
