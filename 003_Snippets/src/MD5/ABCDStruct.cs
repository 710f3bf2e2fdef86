/*
 * Four unsigned 32-bit words, A to D, grouped in one value type.
 */
namespace MD5
{
        struct ABCDStruct
        {
                public uint A;
                public uint B;
                public uint C;
                public uint D;
        }
}
