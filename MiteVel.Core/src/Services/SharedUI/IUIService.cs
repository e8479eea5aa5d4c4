/*
 * Platform UI actions (sharing text or a file, composing email and opening URLs), each reporting
 * success as a bool. The text, email and URL actions each come both as a request-model overload
 * and as an overload that takes plain arguments.
 */
using MiteVel.Core.Models.UI;
using System.Threading.Tasks;

namespace MiteVel.Core.Services.SharedUI
{
    public interface IUIService
    {
        Task<bool> ShareText(ShareTextRequestModel request);
        Task<bool> ShareText(string subject, string body);

        Task<bool> SendEmail(SendEmailRequestModel request);
        Task<bool> SendEmail(string subject, string body, string[] recipients);

        Task<bool> ShareFile(string subject, string filePath);
        Task<bool> OpenUrl(OpenUrlRequestModel request);
        /// <summary>
        /// preferEmbedded and darkMode are passed through to the implementation as given.
        /// </summary>
        Task<bool> OpenUrl(string url, bool preferEmbedded, bool darkMode);
    }
}
