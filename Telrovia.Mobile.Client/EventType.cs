/*
 * Lists event kinds: more info, support request, login success and login failure.
 */
namespace Telrovia.Mobile.Client
{
    public enum EventType
    {
        MoreInfo, SupportRequest, LogInSuccess, LogInFailure
    }
}
