/*
 * Wraps one SF_SafeMC_BR_V1_02 instance. __coldstart clears this object's fields and cold-starts
 * that instance. Each __Main call then sets its inputs (constants plus Acknowledge), runs it once,
 * and copies its Error, DiagCode and AxisStatus back into the fields here.
 */
using System;

public class Main
{
	[__FieldAttribute(FieldType.FIELD_TYPE_VARIABLE, 0, 0, 0, false)]
	public static Int32 __timer;
	[__FieldAttribute(FieldType.FIELD_TYPE_VARIABLE, 0, 0, 0, false)]
	public static Int32 __error;
	[__FieldAttribute(FieldType.FIELD_TYPE_BOOL, 0, 0, 0, false)]
	public Boolean Error;
	[__FieldAttribute(FieldType.FIELD_TYPE_BOOL, 0, 0, 0, false)]
	public UInt16 ErrorCode;
	[__FieldAttribute(FieldType.FIELD_TYPE_BOOL, 0, 0, 0, false)]
	public UInt32 AxisStatus;
	[__FieldAttribute(FieldType.FIELD_TYPE_BOOL, 0, 0, 0, false)]
	public Boolean Acknowledge;
	[__FieldAttribute(FieldType.FIELD_TYPE_FUNCTIONBLOCK, 0, 0, 0, false)]
	public SF_SafeMC_BR_V1_02 SF_SafeMC_BR_V1_02_1;
	[__FieldAttribute(FieldType.FIELD_TYPE_CONSTANT, 0, 0, 0, false)]
	public static Boolean __CONST_BOOL_0;
	[__FieldAttribute(FieldType.FIELD_TYPE_CONSTANT, 1, 0, 0, false)]
	public static Boolean __CONST_BOOL_1;
	[__FieldAttribute(FieldType.FIELD_TYPE_CONSTANT, 0, 0, 0, false)]
	public static UInt32 __CONST_DWORD_0;
	[__FieldAttribute(FieldType.FIELD_TYPE_CONSTANT, 1, 0, 0, false)]
	public static Boolean __CONST_SAFEBOOL_1;
	[__FieldAttribute(FieldType.FIELD_TYPE_CONSTANT, 0, 0, 0, false)]
	public static Int16 __CONST_SAFEINT_0;
	[__FieldAttribute(FieldType.FIELD_TYPE_CONSTANT, 0, 0, 0, false)]
	public static UInt16 __CONST_WORD_0;

	/// <summary>
	/// Resets Acknowledge and the copied outputs from the constant fields, then cold-starts the
	/// contained instance, so both sides begin from known values.
	/// </summary>
	public void __coldstart()
	{
		this.Acknowledge = Main.__CONST_BOOL_0;
		this.AxisStatus = Main.__CONST_DWORD_0;
		this.Error = Main.__CONST_BOOL_0;
		this.ErrorCode = Main.__CONST_WORD_0;
		this.SF_SafeMC_BR_V1_02_1.__coldstart();
	}

	public void __Main()
	{
		this.SF_SafeMC_BR_V1_02_1.Activate = Main.__CONST_BOOL_1;
		// Acknowledge is only read in this class, so something outside it must set it to drive the
		// instance's Reset input.
		this.SF_SafeMC_BR_V1_02_1.Reset = this.Acknowledge;
		this.SF_SafeMC_BR_V1_02_1.S_AxisID = Main.__CONST_SAFEINT_0;
		// The outputs are copied only after this call, so Error, ErrorCode and AxisStatus reflect
		// this run rather than the previous one.
		this.SF_SafeMC_BR_V1_02_1.__SF_SafeMC_BR_V1_02();
		this.Error = this.SF_SafeMC_BR_V1_02_1.Error;
		this.ErrorCode = this.SF_SafeMC_BR_V1_02_1.DiagCode;
		this.AxisStatus = this.SF_SafeMC_BR_V1_02_1.AxisStatus;
	}
}
