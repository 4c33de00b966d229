/*
 * Three timing choices numbered 0 to 2; AsSoonAsPossible is the default.
 */
namespace Telrovia.Mobile.Api
{
    public enum InstantTimefame
    {
        AsSoonAsPossible,
        Today,
        Tonight
    }
}
