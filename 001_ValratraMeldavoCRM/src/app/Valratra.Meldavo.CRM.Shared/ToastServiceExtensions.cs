using Blazored.Toast.Services;

namespace Valratra.Meldavo.CRM.Shared
{
    /// <summary>
    /// The Blazored.Toast 3.x call form (message, heading) that the pages use, on the 4.x service.
    /// </summary>
    public static class ToastServiceExtensions
    {
        public static void ShowSuccess(this IToastService toastService, string message, string heading) => toastService.ShowSuccess(WithHeading(message, heading));
        public static void ShowWarning(this IToastService toastService, string message, string heading) => toastService.ShowWarning(WithHeading(message, heading));
        public static void ShowError(this IToastService toastService, string message, string heading) => toastService.ShowError(WithHeading(message, heading));

        private static string WithHeading(string message, string heading) => string.IsNullOrEmpty(heading) ? message : $"{heading}: {message}";
    }
}
