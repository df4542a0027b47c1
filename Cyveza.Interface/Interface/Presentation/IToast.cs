/*
 * Shows a toast message for a given time, 3000 by default, at a ToastLevel whose only member,
 * Info, is also the default.
 */
namespace Cyveza.Interface.Interface.Presentation
{
    public enum ToastLevel
    {
        Info
    }

    public interface IToast
    {
        void ShowToast(string message, int time = 3000, ToastLevel type = ToastLevel.Info);
    }
}
