// Stand-in for the table server: publishes the table files into a folder whose file:// URL
// is the table URL (TableCombineBook.txt, gzip-compressed, and ErrCodePro.txt).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

public static class TableServer
{
    public static string Publish(string tablesDir, string tableNameFile, string outDir)
    {
        List<string> sections = new List<string>();
        foreach (string line in File.ReadAllLines(tableNameFile, Encoding.UTF8))
        {
            string name = line.Trim();
            if (name.Length == 0)
            {
                continue;
            }
            string text = File.ReadAllText(Path.Combine(tablesDir, name + ".txt"), Encoding.UTF8);
            sections.Add(text.TrimEnd('\r', '\n'));
        }
        byte[] bytes = Encoding.UTF8.GetBytes(string.Join("\n----------------\n", sections));

        Directory.CreateDirectory(outDir);
        using (FileStream file = File.Create(Path.Combine(outDir, "TableCombineBook.txt")))
        using (GZipStream gzip = new GZipStream(file, CompressionMode.Compress))
        {
            gzip.Write(bytes, 0, bytes.Length);
        }
        File.Copy(Path.Combine(tablesDir, "ErrCodePro.txt"), Path.Combine(outDir, "ErrCodePro.txt"), true);
        return new Uri(Path.GetFullPath(outDir) + "/").AbsoluteUri;
    }
}
