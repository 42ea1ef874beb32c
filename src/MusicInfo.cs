/*
 * Keeps in-memory lists of tracks and playlists and selects tracks from them, such as picking a
 * random track of a given type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using IniParser;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZenvaRel
{
    class MusicInfo
    {
        List<Track> Tracks { get; set; }
        List<PlayList> PlayLists { get; set; }
        /// <summary>
        /// Returns true when no track already uses the given id, so the id is free; the playlist
        /// check below applies the same rule.
        /// </summary>
        private bool CheckId_Track(string trackId) { return Tracks.Where(x => (x.Id == trackId)).Count() <= 0; }
        private bool CheckId_PlayList(string playListId) { return PlayLists.Where(x => (x.Id == playListId)).Count() <= 0; }

        //Tracksから指定したTypeの物を取る
        private List<Track> GetTracks(TrackType trackType)
        {
            return Tracks.Where(x => x.Type == trackType).ToList();
        }

        private List<Track> GetTracks(string playListId)
        {
            List<string> trackIds = PlayLists.Where(x => x.Id == playListId).First().TrackIds;
            return null;
        }

        //Tracksから特定のTypeのランダムなTrackを返却する
        private Track GetRandomTrack(TrackType trackType)
        {
            List<Track> typedTracks = GetTracks(trackType);
            // Next's upper bound is exclusive, so with 3 tracks the index is 0–2; an empty list
            // gives index 0 and the lookup throws.
            return typedTracks[new Random().Next(0, typedTracks.Count)];
        }
    }
}
