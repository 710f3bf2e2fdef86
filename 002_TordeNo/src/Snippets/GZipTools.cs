/*
 * Detects gzip data by its first three bytes and converts a MemoryStream between raw and gzip
 * form. isCompressedStream rewinds the stream before and after peeking, so both converters read
 * from position 0, and a stream returned unchanged is left at its start. Input that
 * getCompressedStream finds already compressed, or that getDecompressedStream finds not
 * compressed, comes back as the same object. A converted result is a new MemoryStream built from
 * the output bytes, starting at position 0.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Snippets
{
    public static class GZipTools
    {
        static byte[] header = new byte[3];
		
		public static bool isCompressedStream(MemoryStream ms)
		{
			if (ms == null) return false;
			
			ms.Seek(0, SeekOrigin.Begin);
			// The shared buffer is cleared first, so a stream shorter than three bytes leaves
			// zeros behind and fails the check instead of matching bytes from an earlier call.
			Array.Clear(header, 0, 3);
			ms.Read(header, 0, 3);
			ms.Seek(0, SeekOrigin.Begin);

			// These are the gzip magic bytes 0x1F 0x8B followed by the compression-method byte
			// 0x08 for deflate.
			if (header[0] != 0x1F) return false;
			if (header[1] != 0x8B) return false;
			if (header[2] != 0x08) return false;
			
			return true;
		}
		
		public static MemoryStream getCompressedStream(MemoryStream ms, bool throwOnError = false)
		{
			if (isCompressedStream(ms)) return ms;
			
			MemoryStream output = new MemoryStream();
			try
			{
				ms.Seek(0, SeekOrigin.Begin);
				using (GZipStream gZipStream = new GZipStream(output, CompressionMode.Compress))
				{
					ms.CopyTo(gZipStream);
				}
				// The GZipStream is disposed before ToArray so that the gzip trailer has been
				// written. ToArray still works even though disposing the GZipStream also closed
				// output.
				return new MemoryStream(output.ToArray());
			}
			catch 
			{
				return ms;
			}
		}
		
        public static MemoryStream getDecompressedStream(MemoryStream ms, bool throwOnError = false)
        {
			if (ms == null) return null;
			if (!isCompressedStream(ms))
				return ms;

            MemoryStream output = new MemoryStream();
			try
			{
				ms.Seek(0, SeekOrigin.Begin);
	            // leaveOpen is true, so disposing the GZipStream does not close ms, which the
	            // catch below may still return.
	            using (GZipStream gZipStream = new GZipStream(ms, CompressionMode.Decompress, true))
	            {
	                gZipStream.CopyTo(output);
	            }
	            return new MemoryStream(output.ToArray());
			}
			catch 
			{
				// Without throwOnError, bad gzip data comes back as the original stream, open and
				// at position 0 as for data that is not compressed.
				if (throwOnError)
					throw new Exception("Wrong uncompressiong");
				ms.Seek(0, SeekOrigin.Begin);
				return ms;
			}
        }
		
    }
}
