/*
 * Shorthand for building query parameters: ToParam pairs an ApiParameterType with a value, turning
 * int and long values into their ToString text.
 */
namespace Telrovia.Mobile.Api
{
	public static class ApiExtensions
	{
		public static ApiParameter ToParam(this ApiParameterType type, string value)
		{
			return new ApiParameter(type, value);
		}
		public static ApiParameter ToParam(this ApiParameterType type, int value)
		{
			return new ApiParameter(type, value.ToString());
		}
		public static ApiParameter ToParam(this ApiParameterType type, long value)
		{
			return new ApiParameter(type, value.ToString());
		}
	}
}
