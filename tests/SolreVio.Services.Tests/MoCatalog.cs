using System.Text;

namespace SolreVio.Services.Tests;

/// <summary>
/// Writes a GNU gettext .mo catalog (little-endian, no hash table) for the language tests.
/// </summary>
internal static class MoCatalog
{
    public static void Write(string path, IDictionary<string, string> translations)
    {
        var entries = new SortedDictionary<string, string>(StringComparer.Ordinal)
        {
            [""] = "Content-Type: text/plain; charset=UTF-8\n"
        };
        foreach (var pair in translations)
        {
            entries[pair.Key] = pair.Value;
        }

        var ids = entries.Keys.Select(Encoding.UTF8.GetBytes).ToList();
        var strs = entries.Values.Select(Encoding.UTF8.GetBytes).ToList();
        var count = entries.Count;
        var idTable = 28;
        var strTable = idTable + 8 * count;
        var data = strTable + 8 * count;

        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        using var writer = new BinaryWriter(File.Create(path));
        foreach (var header in new[] { unchecked((int)0x950412de), 0, count, idTable, strTable, 0, data })
        {
            writer.Write(header);
        }

        var offset = data;
        foreach (var table in new[] { ids, strs })
        {
            foreach (var bytes in table)
            {
                writer.Write(bytes.Length);
                writer.Write(offset);
                offset += bytes.Length + 1;
            }
        }

        foreach (var bytes in ids.Concat(strs))
        {
            writer.Write(bytes);
            writer.Write((byte)0);
        }
    }
}
