using Android.Runtime;
using Android.Telephony;

namespace MiteVel.AudioPlayer.Droid
{
    class AudioPlayerPhoneStateListener : PhoneStateListener
    {
        private readonly MediaPlayerService mediaPlayerService;

        public AudioPlayerPhoneStateListener(MediaPlayerService mediaPlayerService)
        {
            this.mediaPlayerService = mediaPlayerService;
        }

        public override void OnCallStateChanged([GeneratedEnum] CallState state, string phoneNumber)
        {
            switch(state)
            {
                // Both a ringing phone and an active call pause running playback and mark it as
                // interrupted by the call.
                case CallState.Ringing:
                case CallState.Offhook:
                    //if at least one call exists or the phone is ringing
                    //pause the MediaPlayer
                    if(mediaPlayerService.mediaPlayer != null && mediaPlayerService.IsPlaying)
                    {
                        mediaPlayerService.PauseMedia();
                        mediaPlayerService.ongoingCall = true;
                    }
                    break;
                case CallState.Idle:
                    // Playback resumes on idle only if a call paused it, so a track the user
                    // paused stays paused.
                    if(mediaPlayerService.mediaPlayer != null)
                    {
                        if(mediaPlayerService.ongoingCall)
                        {
                            mediaPlayerService.ongoingCall = false;
                            mediaPlayerService.ResumeMedia();
                        }
                    }
                    break;
            }
        }
    }
}
