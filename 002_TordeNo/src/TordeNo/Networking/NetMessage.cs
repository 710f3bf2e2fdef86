/*
 * Plain data holder for one queued network request: a KML or raw payload, the target script,
 * flags, the response, and retry counters.
 */
using Snippets;
namespace TordeNo.Networking
{
	class NetMessage
	{
		public string dataType;
		public KMLWriter kmlData;
		public string phpFile;
		public NetFlags flags;
		public byte[] rawData;
		public byte[] response;
		public int nRetries;
		public int nGlobalRetries;
	}
}
