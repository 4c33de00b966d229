/*
 * Eight parameter names, numbered 0 to 7 in order, from userName to dateTicks.
 */
namespace Telrovia.Mobile.Api
{
    public enum ApiParameterType
    {
        userName,
        password,
        email,
        code,
        newPassword,
        page,
        maxRecords,
        dateTicks
    }
}
