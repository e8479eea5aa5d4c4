/*
 * Turns Messages arriving on a given Looper into a typed event. The Bundle's IsError flag and
 * ErrorDetails text are wrapped in a CompletionModel and raised through OnMessageReceived.
 */
using System;
using Android.OS;
using static MiteVel.AudioPlayer.Droid.CompletionMessageHandler;

namespace MiteVel.AudioPlayer.Droid
{
    public class CompletionMessageHandler : Handler
    {
        public class CompletionEventArgs : EventArgs
        {
            public CompletionModel Details { get; private set; }

            public CompletionEventArgs(bool isError, string errorDetails) : base()
            {
                Details = new CompletionModel
                {
                    IsError = isError,
                    ErrorDetails = errorDetails
                };
            }
        }

        public class CompletionModel
        {
            public bool IsError { get; set; }
            public string ErrorDetails { get; set; }
        }

        public const string IsError = "IsError";
        public const string ErrorDetails = "ErrorDetails";

        public event EventHandler<CompletionEventArgs> OnMessageReceived;

        public CompletionMessageHandler(Looper looper) : base(looper)
        {

        }

        /// <summary>
        /// A missing key reads as false or null, so a message carrying only IsError false, as the
        /// player activity sends, yields no error details.
        /// </summary>
        public override void HandleMessage(Message msg)
        {
            var isError = msg.Data.GetBoolean(IsError);
            var errorDetails = msg.Data.GetString(ErrorDetails);
            OnMessageReceived?.Invoke(this, new CompletionEventArgs(isError, errorDetails));

            base.HandleMessage(msg);
        }
    }
}
