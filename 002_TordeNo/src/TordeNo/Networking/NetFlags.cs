/*
 * Network send options use values 1, 8, 16 and 32, single bits that combine by OR.
 */
namespace TordeNo.Networking
{
    public enum NetFlags
    {
        IsImportant = 1, MinimizeDataSent = 8, FirstInLine = 16, RawDataSend = 32
    }
}
