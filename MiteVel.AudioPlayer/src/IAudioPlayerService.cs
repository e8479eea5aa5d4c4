/*
 * Plays a playlist from a given index and second, exposes the current item and position through
 * LastPlayedItem, and signals end or failure through its events.
 */
using MiteVel.AudioPlayer.Models;
using MiteVel.Core.Handlers;
using System;
using System.Collections.Generic;

namespace MiteVel.AudioPlayer
{
    public interface IAudioPlayerService
    {
        event EventHandler<Exception> OnError;
        event EventHandler<bool> OnClosed;

        void PlayAudio(IJsRequestHandler jsRequestHandler, IEnumerable<AudioItem> playlist, int audioIndex, int positionSec = 0);

        LastPlayedAudioPosition LastPlayedItem { get; }
    }
}
