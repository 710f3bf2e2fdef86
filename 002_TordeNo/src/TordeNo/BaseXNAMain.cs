/*
 * Connects the XNA game lifecycle to the shared globals in g and to the main state machine. The
 * constructor creates the graphics manager, timing settings, device-reset handler and MainFSM,
 * whose exit callback raises OnExiting and then exits. LoadContent publishes the device and
 * content manager into g before the state machine loads. Update and Draw go through Update2 and
 * Draw2, which turn XNA's GameTime into g.tordeNoTime, clamp it and forward it to the state
 * machine. Exceptions from either path are reported and swallowed until the fourth one.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;
using TordeNo.Networking;

namespace TordeNo
{
    public class BaseXNAMain : Game
    {
        /// <summary>
        /// Caps in milliseconds, passed to g.tordeNoTime.limitTo in Update2 and Draw2 respectively.
        /// </summary>
        protected int updateLimitMilis = 50;
        protected int drawLimitMilis = 100;
        bool deviceResetFlag;
        /// <summary>
        /// Shared by Update and Draw and never reset: the first three exceptions in total are only
        /// reported, and the fourth (4 &gt; 3) makes the state machine exit and is rethrown.
        /// </summary>
        int crashCount;
        public GameTime xnaGameTime;
        public int activations;
        /// <summary>
        /// Taken from g.tordeNoTime.totalMilis, so it is on the game clock, not wall time.
        /// </summary>
        public int lastActivationTimestamp;

        public virtual void preConstructor()
        {
        }

        public virtual void postConstructor()
        {
        }

        public BaseXNAMain()
        {
            // Runs before Initialization.preInitialize and before g.graphics exists, so an
            // override cannot use the graphics manager.
            preConstructor();
            Initialization.preInitialize();

            g.graphics = new GraphicsDeviceManager(this);
            g.graphics.PreferMultiSampling = false;//4x antialiasing is the default in android


            Content.RootDirectory = "Content";

            this.IsFixedTimeStep = false;
            // XNAMain.postConstructor, run at the end of this constructor, turns IsFixedTimeStep
            // back on with the same 1/60 s target; frame times are also clamped by limitTo.
            this.TargetElapsedTime = System.TimeSpan.FromSeconds(1.0 / 60.0);

            g.graphics.DeviceReset += new System.EventHandler<EventArgs>(OnDeviceReset);

            g.mainFSM = new MainFSM(
                delegate()
                {
                    OnExiting(this, null);
                    Exit();
                }
            );

            postConstructor();
        }

        protected override void Initialize()
        {
            g.mainFSM.Initialize();
            base.Initialize();
        }

        protected override void LoadContent()
        {
            // The globals are set first so they are already in place when mainFSM.LoadContent
            // runs.
            g.GraphicsDevice = GraphicsDevice;
            g.Content = this.Content;
            g.mainFSM.LoadContent();
        }

        protected override void UnloadContent()
        {
        }

        void OnDeviceReset(object sender, EventArgs e)
        {
            // Only recorded here; the reset is handled on the next Draw2, after the screen is
            // cleared.
            deviceResetFlag = true;
        }


        protected override void OnActivated(object sender, EventArgs args)
        {
            activations++;
            lastActivationTimestamp = g.tordeNoTime.totalMilis;
            g.mainFSM.OnActivated();

            // Hello is re-sent only when more than 180 minutes have passed since the last one. The
            // timestamp is updated first, and the ad counters are reset in the same step when an
            // ad manager exists.
            if (DateTime.Now.Subtract(g.sentHelloTimestamp).TotalMinutes > 180)
            {
                g.sentHelloTimestamp = DateTime.Now;
                NetSend.hello();
                if (g.intAdManager != null)
                    g.intAdManager.resetAdvertCounters();
            }

            base.OnActivated(sender, args);
        }


        protected override void OnDeactivated(object sender, EventArgs args)
        {
            g.mainFSM.OnDeactivated();
            base.OnDeactivated(sender, args);
        }


        protected override void OnExiting(object sender, EventArgs args)
        {
            g.mainFSM.OnExiting();
            base.OnExiting(sender, args);
        }


        protected override void Update(GameTime gameTime)
        {
            try
            {
                Update2( gameTime );
            }
            catch (Exception exc)
            {
                crashCount ++;
                CrashReportHelper.reportUnhandledException(exc, "");
                if (crashCount > 3)
                {
                    g.mainFSM.Exit();
                    throw;
                }
            }
        }

        protected override void Draw(GameTime gameTime)
        {
            try
            {
                Draw2(gameTime);
            }
            catch (Exception exc)
            {
                crashCount ++;
                CrashReportHelper.reportUnhandledException(exc, "");
                if (crashCount > 3)
                {
                    g.mainFSM.Exit();
                    throw;
                }
            }
        }

        void Update2( GameTime gameTime )
        {
            xnaGameTime = gameTime;
            // Update and draw each refill the same time object from XNA's timespans, so its values
            // reflect whichever of the two ran last.
            g.tordeNoTime.getDataFromTimespans(gameTime.ElapsedGameTime, gameTime.TotalGameTime, true);
            g.tordeNoTime.limitTo(updateLimitMilis);
            g.mainFSM.Update(g.tordeNoTime);

            base.Update(gameTime);
        }

        void Draw2( GameTime gameTime )
        {
            xnaGameTime = gameTime;
            g.lastViewport = g.GraphicsDevice.Viewport;
            g.GraphicsDevice.Clear(Microsoft.Xna.Framework.Color.Black);
            if (deviceResetFlag)
            {
                deviceResetFlag = false;
                g.mainFSM.OnDeviceReset();
            }
            g.tordeNoTime.getDataFromTimespans(gameTime.ElapsedGameTime, gameTime.TotalGameTime, false);
            g.tordeNoTime.limitTo(drawLimitMilis);
            // A frame whose clamped duration is 0.001 s or less skips the state machine's draw, so
            // only the black clear is shown for it.
            if (g.tordeNoTime.secondsThisFrame > 0.001f)
            {
                g.mainFSM.Draw(g.tordeNoTime);
            }

            base.Draw(gameTime);
        }
    }
}
