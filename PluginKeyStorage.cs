using System.IO;
using System.Linq;

/// <summary>
/// The plugins' keys, from PluginKeys.txt in the current folder, one id=key a line; null for an id with no line.
/// </summary>
public class PluginKeyStorage {
    public static readonly PluginKeyStorage Instance = new PluginKeyStorage();

    public string GetKey(string id) {
        return File.ReadLines("PluginKeys.txt").Where(line => line.StartsWith(id + "=")).Select(line => line.Substring(id.Length + 1)).FirstOrDefault();
    }
}
