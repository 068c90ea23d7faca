// Stand-in for the safety controller's runtime and its attribute types: it creates Main, gives its
// fields their values from __FieldAttribute, calls __coldstart() once and __Main() for each input line.
using System;
using System.Reflection;

Main main = Runtime.Load();
String line;
while ((line = Console.ReadLine()) != null)
{
	String[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	main.Acknowledge = parts[0] == "1";
	SF_SafeMC_BR_V1_02.Axes[0] = Convert.ToUInt32(parts[1], 16);
	main.__Main();
	Console.WriteLine($"Error={main.Error} ErrorCode={main.ErrorCode:X4} AxisStatus={main.AxisStatus:X8}");
}

public static class Runtime
{
	public static Main Load()
	{
		Main main = new Main();
		foreach (FieldInfo field in typeof(Main).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
		{
			__FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
			field.SetValue(main, attribute.Type == FieldType.FIELD_TYPE_FUNCTIONBLOCK ? Activator.CreateInstance(field.FieldType) : Convert.ChangeType(attribute.Value, field.FieldType));
		}
		main.__coldstart();
		return main;
	}
}

public enum FieldType
{
	FIELD_TYPE_VARIABLE,
	FIELD_TYPE_BOOL,
	FIELD_TYPE_CONSTANT,
	FIELD_TYPE_FUNCTIONBLOCK
}

public class __FieldAttribute : Attribute
{
	public FieldType Type;
	public Int32 Value;

	public __FieldAttribute(FieldType type, Int32 value, Int32 reserved1, Int32 reserved2, Boolean reserved3)
	{
		this.Type = type;
		this.Value = value;
	}
}
