/*
 * Three delivery choices numbered 0 to 2; TextThenVoice, being 0, is the default.
 */
namespace Telrovia.Mobile.Api
{
    public enum InstantDeliveryType
    {
        TextThenVoice,
        TextOnly,
        VoiceOnly
    }
}
