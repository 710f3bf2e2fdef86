/*
 * Tracks the highest unlocked level. Level 0 starts unlocked, and finishing level n unlocks n + 1,
 * sending a tracker event only when the maximum rises.
 */
namespace TordeNo {
    using TordeNo.Networking;
    using Snippets;

    public class GameProgress {
        public int maxReachedLevel;

        public GameProgress () {
            maxReachedLevel = 0;
        }
        public void unlockNext (int currentLevel) {
            currentLevel ++;
            if (maxReachedLevel < currentLevel) {
                maxReachedLevel = currentLevel;
                g.googleTracker.trackEvent("maxLevel", maxReachedLevel.ToString(), "");
            }
        }

        public bool isLevelLocked(int level) {
            // Any level up to and including maxReachedLevel is playable.
            if (level > maxReachedLevel)
                return true;
            return false;
        }

    }
}
