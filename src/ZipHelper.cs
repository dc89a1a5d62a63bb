using System.IO;
using System.IO.Compression;

public static class ZipHelper
{
    // Inflates a gzip stream, the format of the table book.
    public static byte[] DeCompress(byte[] data)
    {
        using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
        using (MemoryStream output = new MemoryStream())
        {
            zip.CopyTo(output);
            return output.ToArray();
        }
    }
}
