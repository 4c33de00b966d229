/*
 * Defines the fixed set of custom data field slots, with static helpers that find a slot by Id or
 * by Value: one None entry plus ten contact slots and ten appointment slots. Each slot is a
 * CustomDataFieldTypeLookup in its own static readonly field. These are gathered into
 * CustomDataFieldTypes, which both GetLookup overloads scan linearly. The other helpers call
 * GetLookup and turn a miss into string.Empty or 0. The int constants repeat each slot's Id for
 * direct comparison.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Adds two flags to the Id, Value and Description from LookupValue, saying which record kind
    /// the slot belongs to, plus the prefixes tied to it; setters are internal to this assembly.
    /// </summary>
    public class CustomDataFieldTypeLookup : LookupValue
    {
		/// <summary>
		/// In the table, exactly one of IsAppointmentField and IsContactField is true for ids 2 to
		/// 21, and both are false for None.
		/// </summary>
		public bool IsAppointmentField { get; internal set; }
		public bool IsContactField { get; internal set; }
		/// <summary>
		/// One or more prefix strings separated by semicolons: "Contact" for contact slots,
		/// "Appointment;Appt" for appointment slots and an empty string for None.
		/// </summary>
		public string Prefixes { get; internal set; }
    }

    public static class CustomDataFieldType
    {
		/// <summary>
		/// None has Id 1, so 0 stays free as the not-found result of GetId.
		/// </summary>
		public const int None = 1;
		/// <summary>
		/// Contact slots take Ids 2 to 11, so slot n has Id n + 1; ContactCustomField10 is 11.
		/// </summary>
		public const int ContactCustomField1 = 2;
		public const int ContactCustomField2 = 3;
		public const int ContactCustomField3 = 4;
		public const int ContactCustomField4 = 5;
		public const int ContactCustomField5 = 6;
		public const int ContactCustomField6 = 7;
		public const int ContactCustomField7 = 8;
		public const int ContactCustomField8 = 9;
		public const int ContactCustomField9 = 10;
		public const int ContactCustomField10 = 11;
		/// <summary>
		/// Appointment slots follow at 12 to 21, so slot n has Id n + 11; AppointmentCustomField1
		/// is 12.
		/// </summary>
		public const int AppointmentCustomField1 = 12;
		public const int AppointmentCustomField2 = 13;
		public const int AppointmentCustomField3 = 14;
		public const int AppointmentCustomField4 = 15;
		public const int AppointmentCustomField5 = 16;
		public const int AppointmentCustomField6 = 17;
		public const int AppointmentCustomField7 = 18;
		public const int AppointmentCustomField8 = 19;
		public const int AppointmentCustomField9 = 20;
		public const int AppointmentCustomField10 = 21;

		/// <summary>
		/// Returns string.Empty for an Id outside 1 to 21, e.g. GetValue(0) or GetValue(22).
		/// </summary>
		public static string GetValue(int id)
		{
			CustomDataFieldTypeLookup lookup = GetLookup(id);
			return lookup != null ? lookup.Value : string.Empty;
		}

		/// <summary>
		/// Returns 0 when no Value matches; the comparison is ordinal and case-sensitive, so
		/// "contactcustomfield1" gives 0.
		/// </summary>
		public static int GetId(string value)
		{
			CustomDataFieldTypeLookup lookup = GetLookup(value);
			return lookup != null ? lookup.Id : 0;
		}

		/// <summary>
		/// Description is not unique: "Custom Field 1" belongs to both Id 2 and Id 12, so the text
		/// alone does not say which record kind a slot is.
		/// </summary>
		public static string GetDescription(int id)
		{
			CustomDataFieldTypeLookup lookup = GetLookup(id);
			return lookup != null ? lookup.Description : string.Empty;
		}

		public static string GetDescription(string value)
		{
			CustomDataFieldTypeLookup lookup = GetLookup(value);
			return lookup != null ? lookup.Description : string.Empty;
		}

		/// <summary>
		/// Returns the first entry whose Id matches, or null when none does.
		/// </summary>
		public static CustomDataFieldTypeLookup GetLookup(int id)
		{
			return CustomDataFieldTypes.FirstOrDefault(l => l.Id == id);
		}

		/// <summary>
		/// String == compares ordinally; a null argument returns null because every Value in the
		/// table is non-null.
		/// </summary>
		public static CustomDataFieldTypeLookup GetLookup(string value)
		{
			return CustomDataFieldTypes.FirstOrDefault(l => l.Value == value);
		}

		/// <summary>
		/// None has both flags false and an empty Prefixes, so it belongs to neither record kind.
		/// </summary>
		public static readonly CustomDataFieldTypeLookup NoneType = new CustomDataFieldTypeLookup() { 
			Id=1, 
			Value=@"None", 
			Description=@"None", 
			IsAppointmentField = false, 
			IsContactField = false, 
			Prefixes = @"" };
		/// <summary>
		/// Contact slots share Prefixes "Contact" and differ only in Id, Value and the number in
		/// Description.
		/// </summary>
		public static readonly CustomDataFieldTypeLookup ContactCustomField1Type = new CustomDataFieldTypeLookup() { 
			Id=2, 
			Value=@"ContactCustomField1", 
			Description=@"Custom Field 1", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField2Type = new CustomDataFieldTypeLookup() { 
			Id=3, 
			Value=@"ContactCustomField2", 
			Description=@"Custom Field 2", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField3Type = new CustomDataFieldTypeLookup() { 
			Id=4, 
			Value=@"ContactCustomField3", 
			Description=@"Custom Field 3", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField4Type = new CustomDataFieldTypeLookup() { 
			Id=5, 
			Value=@"ContactCustomField4", 
			Description=@"Custom Field 4", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField5Type = new CustomDataFieldTypeLookup() { 
			Id=6, 
			Value=@"ContactCustomField5", 
			Description=@"Custom Field 5", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField6Type = new CustomDataFieldTypeLookup() { 
			Id=7, 
			Value=@"ContactCustomField6", 
			Description=@"Custom Field 6", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField7Type = new CustomDataFieldTypeLookup() { 
			Id=8, 
			Value=@"ContactCustomField7", 
			Description=@"Custom Field 7", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField8Type = new CustomDataFieldTypeLookup() { 
			Id=9, 
			Value=@"ContactCustomField8", 
			Description=@"Custom Field 8", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField9Type = new CustomDataFieldTypeLookup() { 
			Id=10, 
			Value=@"ContactCustomField9", 
			Description=@"Custom Field 9", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		public static readonly CustomDataFieldTypeLookup ContactCustomField10Type = new CustomDataFieldTypeLookup() { 
			Id=11, 
			Value=@"ContactCustomField10", 
			Description=@"Custom Field 10", 
			IsAppointmentField = false, 
			IsContactField = true, 
			Prefixes = @"Contact" };
		/// <summary>
		/// Appointment slots list two prefixes in one string; splitting "Appointment;Appt" on ';'
		/// yields "Appointment" and "Appt".
		/// </summary>
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField1Type = new CustomDataFieldTypeLookup() { 
			Id=12, 
			Value=@"AppointmentCustomField1", 
			Description=@"Custom Field 1", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField2Type = new CustomDataFieldTypeLookup() { 
			Id=13, 
			Value=@"AppointmentCustomField2", 
			Description=@"Custom Field 2", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField3Type = new CustomDataFieldTypeLookup() { 
			Id=14, 
			Value=@"AppointmentCustomField3", 
			Description=@"Custom Field 3", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField4Type = new CustomDataFieldTypeLookup() { 
			Id=15, 
			Value=@"AppointmentCustomField4", 
			Description=@"Custom Field 4", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField5Type = new CustomDataFieldTypeLookup() { 
			Id=16, 
			Value=@"AppointmentCustomField5", 
			Description=@"Custom Field 5", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField6Type = new CustomDataFieldTypeLookup() { 
			Id=17, 
			Value=@"AppointmentCustomField6", 
			Description=@"Custom Field 6", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField7Type = new CustomDataFieldTypeLookup() { 
			Id=18, 
			Value=@"AppointmentCustomField7", 
			Description=@"Custom Field 7", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField8Type = new CustomDataFieldTypeLookup() { 
			Id=19, 
			Value=@"AppointmentCustomField8", 
			Description=@"Custom Field 8", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField9Type = new CustomDataFieldTypeLookup() { 
			Id=20, 
			Value=@"AppointmentCustomField9", 
			Description=@"Custom Field 9", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };
		public static readonly CustomDataFieldTypeLookup AppointmentCustomField10Type = new CustomDataFieldTypeLookup() { 
			Id=21, 
			Value=@"AppointmentCustomField10", 
			Description=@"Custom Field 10", 
			IsAppointmentField = true, 
			IsContactField = false, 
			Prefixes = @"Appointment;Appt" };		

		/// <summary>
		/// Must stay after the fields it lists, since static initializers run in textual order and
		/// placing it earlier would leave null elements that make the lookups throw. Entries are in
		/// Id order 1 to 21, though the lookups do not rely on that.
		/// </summary>
		public static readonly CustomDataFieldTypeLookup[] CustomDataFieldTypes = { NoneType,ContactCustomField1Type,ContactCustomField2Type,ContactCustomField3Type,ContactCustomField4Type,ContactCustomField5Type,ContactCustomField6Type,ContactCustomField7Type,ContactCustomField8Type,ContactCustomField9Type,ContactCustomField10Type,AppointmentCustomField1Type,AppointmentCustomField2Type,AppointmentCustomField3Type,AppointmentCustomField4Type,AppointmentCustomField5Type,AppointmentCustomField6Type,AppointmentCustomField7Type,AppointmentCustomField8Type,AppointmentCustomField9Type,AppointmentCustomField10Type };

    }

}
