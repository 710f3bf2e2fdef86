/*
 * Keeps two fixed pools of 256 reusable particles: ParticleManager for debris and walking dust in
 * the world, and SnowOverlay for falling snow. Each pool must be filled by its initialize before
 * use. Spawn methods take a slot from getFreeParticle, which prefers an idle slot and otherwise
 * overwrites busy ones in rotation. ParticleManager.update moves particles by their speed once per
 * call, adds gravity, fades them after their life span and bounces escaped ones off wall cells,
 * and its draw paints them offset by the view. SnowOverlay.draw runs its own update first, so snow
 * spawns and moves only while it is drawn.
 */
using System;
using Microsoft.Xna.Framework;
using Snippets;
using Microsoft.Xna.Framework.Graphics;

namespace TordeNo
{
    /// <summary>
    /// A plain mutable record shared by both pools; the pools keep and reuse these instances
    /// instead of creating new ones per effect.
    /// </summary>
    class Particle
    {
        bool _used = false;
        /// <summary>
        /// Writing this property, to either value, resets the age, sets opacity to 1 and clears the
        /// escape flag; every other field keeps what the slot last held, so spawners must overwrite
        /// whatever they rely on. Snow sets alpha after this, which is why its random alpha
        /// survives.
        /// </summary>
        public bool used
        {
            get
            {
                return _used;
            }
            set
            {
                _used = value;
                timeLived = 0;
                alpha = 1;
                escaped = false;
            }
        }
        public Vector2 pos;
        public Vector2 speed;
        public int timeLived;
        /// <summary>
        /// Age after which ParticleManager.update starts fading the particle; snow ignores it.
        /// </summary>
        public int timeToLive = 5000; //In milis
        public float alpha;
        public Color baseColor;
        /// <summary>
        /// SnowOverlay draws any non-zero type as the rotated snowflake sprite; ParticleManager
        /// never reads this field.
        /// </summary>
        public int type; //Type 0 -> just a square

        /// <summary>
        /// Only snow reads this: half-width of its square, or scale of its sprite.
        /// </summary>
        public float size = 1;

        /// <summary>
        /// World Y that a not yet escaped particle must rise above (smaller Y) before wall
        /// collisions apply, so debris can leave the block it spawned inside.
        /// </summary>
        public int escapeY;

        public bool escaped;
        /// <summary>
        /// Factor applied to both speed components on a wall hit; only the Y sign is also flipped.
        /// </summary>
        public float bounceMultiplier = 0.6f;
    }

    static class ParticleManager
    {
        /// <summary>
        /// Null until initialize runs; the other methods index it directly.
        /// </summary>
        static Particle[] particle;
        static int lastReturnedParticleOnFullArray; // je, so I invented my own shitty way to reuse particles.
                                            // I swear! It sucks a little, but it still works!

        public static void initialize()
        {
            const int maxParticles = 256;

            particle = new Particle[maxParticles];

            for (int l = 0; l < particle.Length; l++)
            {
                particle[l] = new Particle();
            }
        }

        public static void update()
        {
            // Motion is per call, not per millisecond: speed is pixels per update, while only the
            // life span uses elapsed milliseconds.
            for (int i = 0; i < particle.Length; i++)
            {
                if (particle[i].used)
                {
                    particle[i].timeLived += g.tordeNoTime.milisThisFrame;
                    if (particle[i].timeLived > particle[i].timeToLive)
                    {
                        // Past timeToLive the alpha drops 0.001 per update, so a fully opaque
                        // particle needs 1000 more updates to vanish.
                        particle[i].alpha -= 0.001f;
                        if (particle[i].alpha <= 0)
                        {
                            particle[i].used = false;
                            // The freed slot skips movement on the frame it dies.
                            continue;
                        }
                    }
                    particle[i].pos += particle[i].speed;

                    //Test collision with walls
                    if(particle[i].escaped)
                    {
                        // Only the cell under the already moved position is tested.
                        Point cPos = GTools.realPositionToCellPosition(particle[i].pos);
                        Cell cell = g.level.getCellAt(cPos);
                        if (Cell.isWall(cell))
                        {
                            // Step back to the position before the move, then damp and reverse the
                            // vertical speed; X is damped but keeps its sign, e.g. speed (1, 3)
                            // with 0.6 becomes (0.6, -1.8). No gravity is added on the bounce
                            // frame.
                            particle[i].pos -= particle[i].speed;
                            particle[i].speed *= particle[i].bounceMultiplier;
                            particle[i].speed.Y = -particle[i].speed.Y;
                        }
                        else
                            particle[i].speed += new Vector2(0,0.2f);
                    }
                    else
                    {
                        // Not escaped yet: gravity only, no collisions. Screen Y grows downward,
                        // so escaping means rising above escapeY.
                        particle[i].speed += new Vector2(0, 0.2f);
                        if (particle[i].pos.Y < particle[i].escapeY)
                            particle[i].escaped = true;
                    }
                }
            }
        }

        public static void draw()
        {
            for (int i = 0; i < particle.Length; i++)
            {
                Particle p = particle[i];
                if (p.used)
                {
                    int x = (int)p.pos.X, y = (int)p.pos.Y;
                    // A 3x3 square centred on the truncated position, shifted from world to screen
                    // by the view offset; size plays no part here.
                    Rectangle r = new Rectangle(x-1 - g.viewPos.X, y-1 - g.viewPos.Y, 3, 3);
                    // Alpha 0..1 maps to a byte 0..255, e.g. 0.5 gives 127.
                    Color c = new Color(p.baseColor.R, p.baseColor.G, p.baseColor.B, (byte)(p.alpha * 255));

                    RectangleDrawer.draw(g.guiSpriteBatch, r, c);
                }
            }
        }

        /// <summary>
        /// Returns the first idle slot in array order. When all 256 are busy it advances a rotating
        /// index and returns that still live slot, which the caller's used = true restarts. The
        /// index starts at 0 and is incremented before use, so the first overwrite hits slot 1 and
        /// slot 0 comes last in each cycle.
        /// </summary>
        static Particle getFreeParticle()
        {
            //First try to find a free particle
            for (int i = 0; i < particle.Length; i++)
            {
                if (particle[i].used == false)
                    return particle[i];
            }

            //Otherwise, if no particle is free, advance the last particle reuse position
            lastReturnedParticleOnFullArray++;
            if (lastReturnedParticleOnFullArray >= particle.Length)
                lastReturnedParticleOnFullArray = 0;
            return particle[lastReturnedParticleOnFullArray];
        }

        public static void addWalkParticles(Vector2 pos, bool leftDirection)
        {
            int cParticlesAdded = cpp.randBetween(1, 3);
            for (int i = 0; i < cParticlesAdded; i++)
            {
                Particle p = getFreeParticle();

                // used = true restarts age, alpha and escaped before the fields below are set.
                p.used = true;
                p.baseColor = Color.White;
                p.pos = pos;
                p.speed = new Vector2(cpp.fRandBetween(0.2f, 1), cpp.fRandBetween(-0.5f, -2.2f));
                // Negative Y is upward; X stays positive for leftDirection true and is negated
                // otherwise, so dust flies opposite to the facing the caller passes.
                if (leftDirection == false)
                    p.speed.X = -p.speed.X;

                // Escaped at once, so dust collides with walls from its first update, starts
                // fading after 1000 ms and keeps only a fifth of its speed on a bounce.
                p.escaped = true;
                p.timeToLive = 1000;
                p.bounceMultiplier = 0.2f;
            }
        }

        public static void addExplosion(Vector2 pos, float escapeY)
        {
            const int cParticles = 32;
            for (int i = 0; i < cParticles; i++)
            {
                Particle p = getFreeParticle();

                p.used = true;
                p.baseColor = Color.White;
                // cParticles / 10 is 3 with integer division, so particles 0 to 2 are black, 3 to
                // 5 red and the other 26 white.
                if (i < (cParticles / 10))
                    p.baseColor = Color.Black;
                else if (i < ((cParticles / 10) * 2))
                    p.baseColor = Color.Red;
                p.pos = pos;
                p.pos.X += cpp.fRandBetween(-12, 12);    //Randomize pos a bit.
                p.pos.Y -= cpp.fRandBetween(0, 24);
                // Debris is thrown up at 4 to 7 px per frame. Its life span and bounce are whatever
                // the reused slot last held (5000 ms and 0.6 in a slot never used for walk dust).
                p.speed = new Vector2(cpp.fRandBetween(-1, 1), cpp.fRandBetween(-4, -7));
                // Debris stays free of collisions until it flies above this line; used = true
                // above already cleared escaped.
                p.escapeY = (int)escapeY;
            }
        }

    }

    static class SnowOverlay
    {
        /// <summary>
        /// Null until initialize runs; draw checks for that before touching it.
        /// </summary>
        static Particle[] particle;
        static int lastReturnedParticleOnFullArray; // je, so I invented my own shitty way to reuse particles.
        // I swear! It sucks a little, but it still works!

        static int lastSnowAdded;

        public static void initialize()
        {
            const int maxParticles = 256;

            particle = new Particle[maxParticles];

            for (int l = 0; l < particle.Length; l++)
            {
                particle[l] = new Particle();
            }
        }

        /// <summary>
        /// Spawns at most one flake per call, rate-limited by game time.
        /// </summary>
        static void addNewSnow()
        {
            // Minimum gap between flakes: 1200 ms, or 200 ms when snowSetting is 2. A flake added
            // at totalMilis 5000 blocks the next one until 6200 at the default rate.
            int vel = 1200;
            if (g.cfg.snowSetting == 2)
                vel = 200;
            if (lastSnowAdded + vel > g.tordeNoTime.totalMilis)
                return;

            Particle p = getFreeParticle();
            p.used = true;
            // X is random across the screen width plus the view's X, so it is a world X; Y of -20
            // starts the flake just above the top edge in screen space.
            p.pos = new Vector2(cpp.randBetween(0,g.guiWidth) + g.viewPos.X, -20);
            p.speed = new Vector2(0, cpp.fRandBetween(0.2f, 1.2f));
            p.size = cpp.randBetween(2, 5);
            p.alpha = cpp.fRandBetween(0.3f, 1f);
            p.timeLived = 0;
            p.baseColor = Color.White;
            p.type = 0;
            // cpp.chance(15) decides which flakes use the sprite form (type 1) instead of a
            // square.
            if (cpp.chance(15))
                p.type = 1;
            lastSnowAdded = g.tordeNoTime.totalMilis;
        }

        public static void update()
        {
            // Spawning comes before moving; this method is driven from draw.
            addNewSnow();
            for (int i = 0; i < particle.Length; i++)
            {
                if (particle[i].used)
                {
                    particle[i].timeLived += g.tordeNoTime.milisThisFrame;
                    // Speed has only a Y part; the sideways sway is added at draw time and never
                    // stored.
                    particle[i].pos += particle[i].speed;
                    // Flakes are freed 20 px below the screen bottom; timeToLive and fading play
                    // no part for snow.
                    if (particle[i].pos.Y > g.guiHeight + 20)
                        particle[i].used = false;
                }
            }
        }

        public static void draw()
        {
            // With snowSetting 0 update is skipped as well, so no flakes spawn or move while snow
            // is off.
            if (g.cfg.snowSetting == 0)
                return;
            if (particle == null)
                return;
            // Advancing the simulation here ties snow speed to the draw rate.
            update();
            for (int i = 0; i < particle.Length; i++)
            {
                Particle p = particle[i];
                if (p.used)
                {
                    // Only X is converted from world to screen; Y is already in screen space.
                    float x = p.pos.X - g.viewPos.X, y = p.pos.Y;
                    // Sway of up to 20 px each way, a sine of the flake's age in seconds, one
                    // cycle about every 6.3 s.
                    x += 20 * (float)Math.Sin(p.timeLived * 0.001f);
                    if (p.type == 0)
                    {
                        // Square of side 2*size+1 centred on the point; size 3 gives 7x7.
                        Rectangle r = new Rectangle((int)(x - p.size), (int)(y - p.size), ((int)p.size) * 2 + 1, ((int)p.size) * 2 + 1);
                        Color c = new Color(p.baseColor.R, p.baseColor.G, p.baseColor.B, (byte)(p.alpha * 255));
                        RectangleDrawer.draw(g.guiSpriteBatch, r, c);
                    }
                    else
                    {
                        Color c = new Color(p.baseColor.R, p.baseColor.G, p.baseColor.B, (byte)(p.alpha * 255));
                        // Sprite rotated by the age in seconds, read as radians, scaled by size,
                        // with its origin at its top-left corner.
                        g.guiSpriteBatch.Draw(GUIGfx.tex, new Vector2(x, y), GUIGfx.snowflake, c, p.timeLived * 0.001f, Vector2.Zero, p.size, SpriteEffects.None, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Same selection rule as ParticleManager.getFreeParticle, over this pool with its own
        /// rotating index.
        /// </summary>
        static Particle getFreeParticle()
        {
            //First try to find a free particle
            for (int i = 0; i < particle.Length; i++)
            {
                if (particle[i].used == false)
                    return particle[i];
            }

            //Otherwise, if no particle is free, advance the last particle reuse position
            lastReturnedParticleOnFullArray++;
            if (lastReturnedParticleOnFullArray >= particle.Length)
                lastReturnedParticleOnFullArray = 0;
            return particle[lastReturnedParticleOnFullArray];
        }

    }
}
