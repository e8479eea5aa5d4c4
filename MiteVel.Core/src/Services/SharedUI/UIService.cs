/*
 * Runs share, email and browser actions on the UI thread and hands their outcome back as a task.
 * Each string-based method queues an async lambda with MainThread.BeginInvokeOnMainThread and at
 * once returns the task of a TaskCompletionSource. The lambda completes that task with true after
 * the Xamarin.Essentials call finishes, or faults it with that call's exception, so callers learn
 * of failures by awaiting rather than from false. The request-model overloads reject a null model
 * and forward its fields.
 */
using MiteVel.Core.Models.UI;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Services.SharedUI
{
    public class UIService : IUIService
    {
        public Task<bool> ShareText(ShareTextRequestModel request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            return ShareText(request.Subject, request.Body);
        }

        public Task<bool> ShareText(string subject, string body)
        {
            // The lambda is queued rather than run inline, so this source is how its result and
            // exceptions reach the caller; without the catch below, an error would escape the
            // fire-and-forget lambda and the task would never complete.
            var tcs = new TaskCompletionSource<bool>();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Share.RequestAsync(new ShareTextRequest { Title = subject, Text = body });

                    tcs.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });

            return tcs.Task;
        }

        public Task<bool> SendEmail(SendEmailRequestModel request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            return SendEmail(request.Subject, request.Body, request.Recipients);
        }

        public Task<bool> SendEmail(string subject, string body, string[] recipients)
        {
            var tcs = new TaskCompletionSource<bool>();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // A null recipients array becomes an empty To list.
                    await Email.ComposeAsync(new EmailMessage
                    {
                        Subject = subject,
                        Body = body,
                        To = recipients?.ToList() ?? new System.Collections.Generic.List<string>()
                    });

                    tcs.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });

            return tcs.Task;
        }

        public Task<bool> ShareFile(string subject, string filePath)
        {
            var tcs = new TaskCompletionSource<bool>();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // An exception from building ShareFile also faults the task rather than being
                    // thrown to the caller.
                    await Share.RequestAsync(new ShareFileRequest { Title = subject, File = new ShareFile(filePath) });

                    tcs.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });

            return tcs.Task;
        }

        public Task<bool> OpenUrl(OpenUrlRequestModel request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            return OpenUrl(request.URL, request.PreferEmbedded, request.DarkMode);
        }

        public Task<bool> OpenUrl(string url, bool preferEmbedded, bool darkMode)
        {
            if (url.StartsWith("//"))
                url = "http:" + url;

            // Parsing happens before anything is queued, so a relative or malformed url throws
            // UriFormatException here, and a null url has already thrown at StartsWith.
            var uri = new Uri(url);
            var tcs = new TaskCompletionSource<bool>();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // Dark mode gives a black toolbar with white controls, and light mode the
                    // reverse; SystemPreferred leaves the choice of in-app browser to the
                    // platform.
                    await Xamarin.Essentials.Browser.OpenAsync(uri, new BrowserLaunchOptions()
                    {
                        LaunchMode = preferEmbedded ? BrowserLaunchMode.SystemPreferred : BrowserLaunchMode.External,
                        TitleMode = BrowserTitleMode.Hide,
                        PreferredToolbarColor = darkMode ? System.Drawing.Color.Black : System.Drawing.Color.White,
                        PreferredControlColor = darkMode ? System.Drawing.Color.White : System.Drawing.Color.Black,
                        Flags = BrowserLaunchFlags.LaunchAdjacent | BrowserLaunchFlags.PresentAsPageSheet
                    });

                    tcs.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });

            return tcs.Task;
        }
    }
}
