/*
 * Holds offline statistics, milliseconds played and offline games played, both starting at zero.
 */
namespace TordeNo {
    using System.Collections.Generic;	//List<>

    public class Stats {
        //stats offline
        public int milisPlayed;
        public int offlineGamesPlayed;

        public Stats() {
        }
    }
}
