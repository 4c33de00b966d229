/*
 * Twelve values numbered 0 to 11 in declaration order; Main is 0 and None is 11.
 */
namespace Telrovia.Mobile.Api
{
    public enum ViewModelType
    {
        Main,
        Login,
        Dashboard,
        Queue,
        Report,
        ReportViewer,
        AppointmentBrowser,
        AppointmentDetail,
        InstantMessage,
        Settings,
        AboutPage,
        None
    }
}
