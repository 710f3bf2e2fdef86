/*
 * Steps a sprite sequence one tick at a time. Each advanceAnimation call counts a tick, moves to
 * the next frame once the tick count passes interframeDelay, and raises ChangedFrame. getFrame
 * returns the sprite for the current frame.
 */
using System;

namespace TordeNo {

    public class AnimPlayer {
        public delegate void ChangedFrameFunc(object sender, System.EventArgs e);
        public event ChangedFrameFunc ChangedFrame;

        public DDSprite[] animSprites;
        public int currentFrame;
        public int interframeDelay = 16;
        public int currentFrameStep;
        public bool endedAnimation;
        public bool stillAnim;
        public bool noLoop;

        public DDSprite getFrame() {
            // Returns null instead of throwing when the frame index is past the end of the array.
            if (currentFrame >= animSprites.Length) { return null; }
            return animSprites[currentFrame];
        }

        public void advanceAnimation() {
            currentFrameStep++;
            endedAnimation = false;
            // A frame advances only when the counter exceeds the delay, so with the default of 16
            // each frame lasts 17 calls.
            if (currentFrameStep > interframeDelay) {
                currentFrameStep = 0;
                currentFrame++;
                if (currentFrame >= animSprites.Length) {
                    endedAnimation = true;
                    // With noLoop the last frame is held and ChangedFrame is not raised.
                    // endedAnimation stays true only until the next call clears it.
                    if (noLoop == true) {
                        currentFrame = animSprites.Length - 1;
                    } else {
                        currentFrame = 0;
                        if (ChangedFrame != null) { ChangedFrame(this, System.EventArgs.Empty); }
                    }
                } else {
                    if (ChangedFrame != null) { ChangedFrame(this, System.EventArgs.Empty); }
                }
            }
        }
	}
}
