/*
 * Saves and restores persistent state in three files. commonData.kml is roaming and encrypted, and
 * holds config, stats and progress. netData.kml is local and unencrypted, and holds the network
 * thread's important messages. tombstone.kml is local, compressed and then encrypted, and holds a
 * snapshot of a level in progress. loadTombstone undoes the encryption and compression in reverse
 * order before rebuilding the level.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Graphics;
using Snippets;
using TordeNo.Networking;
using System.Collections.Generic;
using System.Linq;

namespace TordeNo
{
    class GameStorage
    {
        public static void saveData()
        {
            // Nothing is written while g.loadPassed is false.
            if (!g.loadPassed)
                return;
            MemoryStream ms = new MemoryStream();
            KMLWriter kmlw = new KMLWriter(ms);

            kmlw.writeSerializedProperty("cfg", g.cfg);
            kmlw.writeSerializedProperty("stats", g.stats);
            kmlw.writeSerializedProperty("progress", g.progress);
            FileIO.writeRoamingFile("commonData.kml", MemoryStreamEncryption.getEncryptedMemoryStream(ms, "commonData.kml"));
        }

        public static void loadData()
        {
            MemoryStream ms = FileIO.readRoamingFile("commonData.kml");
            if (ms != null)
                ms = MemoryStreamEncryption.getDecryptedMemoryStream(ms, "commonData.kml");


            // When no stream is left, only progress is reset; cfg and stats keep their current
            // values.
            if (ms == null)
            {
                g.progress = new GameProgress();
                return;
            }

            KMLReader kmlr = new KMLReader(ms);
            string str;
            int len;

            while (true)
            {
                // Reading stops at end of file or at the first bad header. Each known name
                // replaces its global, and a null result falls back to a new default object.
                KMLReaderStatus status = kmlr.readHeader(out str, out len);
                if (status == KMLReaderStatus.Eof)
                    break;
                else if (status != KMLReaderStatus.Ok)
                    break;
                else
                {
                    if (str == "cfg")
                    {
                        g.cfg = kmlr.readSerializedProperty(typeof(GameConfig)) as GameConfig;
                        if (g.cfg == null)
                            g.cfg = new GameConfig();
                    }
                    else if (str == "stats")
                    {
                        g.stats = kmlr.readSerializedProperty(typeof(Stats)) as Stats;
                        if (g.stats == null)
                            g.stats = new Stats();
                    }
                    else if (str == "progress")
                    {
                        g.progress = kmlr.readSerializedProperty(typeof(GameProgress)) as GameProgress;
                        if (g.progress == null)
                            g.progress = new GameProgress();
                    }
                }
            }
        }

        public static void saveNetworkThreadData()
        {
            KMLWriter kmlw = new KMLWriter();

            try
            {
                MemoryStream ms = new MemoryStream();
                kmlw.setOutputStream(ms);

                NetThread.saveImportantMessages(kmlw);
                FileIO.writeLocalFile("netData.kml", ms);
            }
            catch (Exception exc)
            {
                // Failures are only logged, so a failed save does not reach the caller.
                NetSend.debugLog(Networking.DebugEvents.SaveNetworkException, exc.ToString(), "DEBUG_LOG");
            }
        }

        public static void loadNetworkThreadData()
        {
            KMLReader kmlr = new KMLReader();

            try
            {
                MemoryStream ms = FileIO.readLocalFile("netData.kml");
                if (ms == null)
                    return;
                kmlr.setInputStream(ms);
                NetThread.loadImportantMessages(kmlr);
            }
            catch (Exception exc)
            {
                // Load failures are logged under the same SaveNetworkException event as saves.
                NetSend.debugLog(Networking.DebugEvents.SaveNetworkException, exc.ToString(), "DEBUG_LOG");
            }

        }

        public static bool loadTombstone()
        {
            MemoryStream ms = FileIO.readLocalFile("tombstone.kml");
            if (ms == null)
                return false;
            ms = MemoryStreamEncryption.getDecryptedMemoryStream(ms, "tombstone.kml");
            ms = GZipTools.getDecompressedStream(ms, false);

            if (ms == null)
                return false;

            KMLTree tt = KMLTree.createKMLTree(ms);

            // loadLevel runs first to reset the level's subsystems. Its fresh partida,
            // interPartida and level are then replaced by the deserialized ones, so settings it
            // made on those objects are lost.
            g.nLevel = tt.getInt("level");
            g.game.loadLevel();

            g.partida = tt.getSerializedProperty<Partida>("part");
            g.interPartida = tt.getSerializedProperty<InterPartida>("iPart");
            g.level = tt.getSerializedProperty<Level>("levelData");

            // The player and enemies are rebuilt from their own tombstone entries, and enemyList
            // is replaced as a whole.
            g.partida.player = new Player();
            g.partida.player.loadTombstone(tt);
            addEnemies(tt);

            foreach (GameObject obj in g.level.gameObjectList)
                obj.fixAnimationAfterTombstone();
            foreach (Enemy en in g.level.enemyList)
                en.fixAnimationAfterTombstone();
            g.partida.player.fixAnimationAfterTombstone();


            // The file is erased after a restore, so the same snapshot is not loaded twice.
            eraseTombstone();
            g.mainFSM.initPlay();
            return true;
        }

        static void addEnemies(KMLTree tree)
        {
            g.level.enemyList = new List<Enemy>();
            g.level.enemyList.Clear();

            // Every entry named enemy becomes one Enemy, in the order findAll returns them.
            List<KMLTree> l = tree.findAll("enemy");
            foreach (KMLTree t in l)
            {
                Enemy en = new Enemy();
                en.loadTombstone(t);
                g.level.enemyList.Add(en);
            }
        }

        public static void saveTombstone()
        {
            KMLWriter kmlw = new KMLWriter();
            try
            { 
            MemoryStream ms = new MemoryStream();
            kmlw.setOutputStream(ms);

            kmlw.writeProperty("tombstone");

            kmlw.writeProperty("level", g.nLevel);

            kmlw.writeSerializedProperty("part", g.partida);
            kmlw.writeSerializedProperty("iPart", g.interPartida);
            g.partida.player.saveTombstone(kmlw);
            for (int i = 0; i < g.level.enemyList.Count(); i++)
                g.level.enemyList[i].saveTombstone(kmlw);

            kmlw.writeSerializedProperty("levelData", g.level);

            kmlw.writeProperty("/tombstone");

            // Compression comes before encryption; loadTombstone undoes them in the opposite
            // order.
            ms = GZipTools.getCompressedStream(ms, false);
            ms = MemoryStreamEncryption.getEncryptedMemoryStream(ms, "tombstone.kml");

            FileIO.writeLocalFile("tombstone.kml", ms);
            } catch (Exception exc)
            {
                // Any failure while writing is discarded without being reported.
                Snippets.cpp.unused(exc);
            }
        }

        public static void eraseTombstone()
        {
            FileIO.eraseLocalFile("tombstone.kml");
        }

        public static bool isTombstoneAvailable()
        {
            return FileIO.localFileExists("tombstone.kml");
        }
    }
}
