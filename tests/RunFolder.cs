using System;
using System.IO;
using System.Linq;

/// <summary>
/// A run folder under the temp directory, with metric files written into its InterOp folder.
/// </summary>
class RunFolder {
  public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "run-" + Guid.NewGuid());

  public RunFolder() {
    Directory.CreateDirectory(System.IO.Path.Combine(Path, "InterOp"));
  }

  public byte[] Write(string file, params byte[][] parts) {
    byte[] bytes = parts.SelectMany(p => p).ToArray();
    File.WriteAllBytes(System.IO.Path.Combine(Path, "InterOp", file), bytes);
    return bytes;
  }

  /// <summary>
  /// A tile metric record: lane, tile, code, value.
  /// </summary>
  public static byte[] Tile(ushort lane, ushort tile, ushort code, float value) {
    return BitConverter.GetBytes(lane).Concat(BitConverter.GetBytes(tile)).Concat(BitConverter.GetBytes(code))
      .Concat(BitConverter.GetBytes(value)).ToArray();
  }
}
