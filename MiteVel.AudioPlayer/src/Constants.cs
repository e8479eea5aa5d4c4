/*
 * Holds string keys shared by the audio player code.
 */
namespace MiteVel.AudioPlayer
{
    public class Constants
    {
        public const string CURRENT_AUDIO_LIST_INDEX = "CURRENT_AUDIO_LIST_INDEX";
        public const string AUDIO_LIST = "AUDIO_LIST";
        public const string CURRENT_AUDIO_POSITION = "CURRENT_AUDIO_POSITION";
        public const string CURRENT_PLAYBACK_MESSENGER = "CURRENT_PLAYBACK_MESSENGER";

        /// <summary>
        /// Store key under which the handler saves the dictionary mapping each audio id to its last
        /// playback second.
        /// </summary>
        public const string PLAYBACK_STORAGE_KEY = "playback";

        public const string COMPLETION_MESSENGER = "COMPLETION_MESSENGER";
    }
}
