/*
 * Plain data holders with no logic. PassedLevelInfo records a finished level with its kill and
 * treasure counts. InterPartida holds what carries over between levels: that list, score, lives
 * and the enemy-removal flags. Partida holds the state of the level in play. g keeps one instance
 * of each of the last two.
 */
namespace TordeNo {
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;

    public class PassedLevelInfo {
        public int nLevel;
        public int nKills;
        public int nTreasures;
    }
    public class InterPartida {
        public List<PassedLevelInfo> passedLevelData = new List<PassedLevelInfo> ();
        public bool removeHalfEnemies;
        public bool removeAllEnemies;
        public int score;
        public int lives;
    }
    public class Partida {
        public Vector2 screenPos;
        public bool endLevel;
        public Player player;
        public Vector2 renderOffset;
        public Rectangle gameZone;

        public int nMoves;

        public IngameMenuStatus ingameMenuStatus;
        public bool embeddedRealMenuMode;

        public bool startingGame;
        public float timeToStart;

        public bool spawnExitMode;
        public bool exitStairsReady;

        public bool lockedDirections;
        public int killedThisLevel;
        public int pickedTreasures;
    }
}
