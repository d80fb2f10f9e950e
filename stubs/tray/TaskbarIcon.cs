// Stand-in for the tray icon of the Hardcodet.NotifyIcon.Wpf package, which is not served here:
// its TaskbarIcon hands all the work on to the served H.NotifyIcon.Wpf package.
namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : H.NotifyIcon.TaskbarIcon
    {
    }
}
