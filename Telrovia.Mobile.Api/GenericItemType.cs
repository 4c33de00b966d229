/*
 * Each member equals the ViewModelType member of the same name, so casting between the two enums
 * keeps the meaning, and reordering ViewModelType renumbers these too.
 */
namespace Telrovia.Mobile.Api
{
    public enum GenericItemType
    {
        Main = ViewModelType.Main,
        Login = ViewModelType.Login,
        Dashboard = ViewModelType.Dashboard,
        Queue = ViewModelType.Queue,
        Report = ViewModelType.Report,
        ReportViewer = ViewModelType.ReportViewer,
        AppointmentBrowser = ViewModelType.AppointmentBrowser,
        AppointmentDetail = ViewModelType.AppointmentDetail,
        InstantMessage = ViewModelType.InstantMessage,
        Settings = ViewModelType.Settings,
        AboutPage = ViewModelType.AboutPage,
        None = ViewModelType.None
    }
}
