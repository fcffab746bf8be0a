/*
 * Holds a disaster's track data: lists of block id lists keyed by an int, plus a travel time.
 */
using System.Collections.Generic;

using Assets.Script.Skill;

namespace Assets.Script.Data
{
    public class DisasterTrackInfo
    {
        public Dictionary<int, List<List<int>>> trackBlockIds;
        public int TravelTime;

        public DisasterTrackInfo()
        {
            // Starts empty so entries can be added straight away.
            trackBlockIds = new Dictionary<int, List<List<int>>>();
        }
    }
}
