/*
 * One query-string entry: Get writes Type's enum member name as the key and escapes Value.
 */
namespace Telrovia.Mobile.Api
{
	public class ApiParameter
	{
		public ApiParameter() { }
		public ApiParameter(ApiParameterType type, string value)
		{
			Type = type;
			Value = value;
		}

		public ApiParameterType Type { get; set; }
		public string Value { get; set; }
	}
}
