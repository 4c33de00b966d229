/*
 * Contract for any object that exposes a settable loading flag.
 */
namespace Telrovia.Mobile.Client.Contracts
{
    public interface ILoading
    {
        bool IsLoading { get; set; }
    }
}
