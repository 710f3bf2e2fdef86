namespace Snippets {
//!- Pseudo-random generator (deterministic PRG)
public class DeterministicRandom {

    //apply a transformation to the randSeed value and return the new seed
    public uint getUInt() {
        // Each call advances the seed through a fixed chain of shift, xor and multiply steps, so
        // the same seed always yields the same sequence.
        uint z = randSeed;
        z = z ^ (61u) ^ (z >> 16);
        z = z + (z << 3);
        z = z ^ (z >> 4);
        z = z * 0x27d4eb2d;
        z = z ^ (z >> 15);
        randSeed = z;
        return randSeed;
    }
    public int getInt() {
        // The cast reinterprets the bits, so results above int.MaxValue come back negative.
        return (int)getUInt();
    }

    //map the next value to a float between 0..1
    public float getFloat() {
        uint z = getUInt();
        // Keeps the low 24 bits and divides by 2^24, so the result lies in [0, 1) and never
        // reaches 1.
        return ((float)(z & 0xffffff)) / ((float)0x1000000);
    }

    public float getFloatBetween(float f1, float f2) {
        float t = getFloat();
        return f1 + (f2 - f1) * t;
    }

    public int getIntBetween(int v1, int v2) {
        float t = getFloat();
        // t is below 1, so for small ranges v2 itself is not returned; e.g. (0, 100) yields 0..99.
        return v1 + (int)((v2 - v1) * t);
    }

    public int randBetween(int v1, int v2) {
        return getIntBetween(v1, v2);
    }

    public float fRandBetween(float v1, float v2) {
        return getFloatBetween(v1, v2);
    }

    public bool chance(int percentage0100) {
        // n runs 0..99, so chance(0) is never true and chance(100) is always true.
        int n = getIntBetween(0, 100);
        if (n < percentage0100) {
            return true;
        }
        return false;
    }

    //float from 0..100
    public bool chance(float percentage0100) {
        int n = getIntBetween(0, 100);
        if (n < percentage0100) {
            return true;
        }
        return false;
    }

    public bool getBool() {
        return chance(50);
    }

    //set the seed; returns this object so calls can be chained
    public DeterministicRandom srand(uint rs) {
        randSeed = rs;
        return this;
    }

    /// <summary>
    /// Fixed starting seed: every new instance gives the same sequence until srand is called.
    /// </summary>
    private uint randSeed = 0x71274634;
}

//end namespace
}
