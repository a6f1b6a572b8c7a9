/*
 * Builds metric files byte by byte, reads them through c_csharp_interop.read_interop, and checks
 * that write_interop_to_buffer returns the same bytes. It also checks that tile records are merged
 * and ordered, and that bad files raise exceptions naming the file. Chars maps bytes to chars the
 * same way CreateString does, so whole buffers compare as strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

public class MetricFilesTest {
  static string Chars(byte[] bytes) {
    return new string(bytes.Select(b => (char)b).ToArray());
  }

  /// <summary>
  /// A record of the given size: lane, tile and cycle, then bytes of every value, zero included.
  /// </summary>
  static byte[] Record(int size, ushort lane, ushort tile, ushort cycle) {
    byte[] record = new byte[size];
    // Seeding from lane, tile and cycle makes each record's bytes repeatable: lane 1, tile 1101,
    // cycle 1 seeds 1*7919 + 1101 + 1 = 9021. Byte 6 is forced to zero so every record carries a
    // zero byte that must survive the round trip.
    new Random(lane * 7919 + tile + cycle).NextBytes(record);
    record[6] = 0;
    // The three ushort fields overwrite the first six random bytes.
    BitConverter.GetBytes(lane).CopyTo(record, 0);
    BitConverter.GetBytes(tile).CopyTo(record, 2);
    BitConverter.GetBytes(cycle).CopyTo(record, 4);
    return record;
  }

  static byte[] IndexRecord(ushort lane, ushort tile, ushort read, string index, uint clusters, string sample, string project) {
    // Each string is written as a ushort UTF-8 byte count followed by its bytes. "Sämple2" has 7
    // chars but 8 bytes, so a reader counting chars would misplace every later field.
    Func<string, byte[]> text = s => BitConverter.GetBytes((ushort)Encoding.UTF8.GetByteCount(s)).Concat(Encoding.UTF8.GetBytes(s)).ToArray();
    return new[] { BitConverter.GetBytes(lane), BitConverter.GetBytes(tile), BitConverter.GetBytes(read), text(index),
      BitConverter.GetBytes(clusters), text(sample), text(project) }.SelectMany(p => p).ToArray();
  }

  [Theory]
  [InlineData("CorrectedIntMetrics", 2, 48, typeof(base_corrected_intensity_metrics))]
  [InlineData("ErrorMetrics", 3, 30, typeof(base_error_metrics))]
  [InlineData("ExtractionMetrics", 2, 38, typeof(base_extraction_metrics))]
  [InlineData("ImageMetrics", 1, 12, typeof(base_image_metrics))]
  [InlineData("QMetrics", 4, 206, typeof(base_q_metrics))]
  public void FixedSizeSetWritesBackTheBytesItRead(string name, byte version, byte size, Type type) {
    RunFolder run = new RunFolder();
    byte[] file = run.Write(name + "Out.bin", new byte[] { version, size },
      Record(size, 1, 1101, 1), Record(size, 1, 1101, 2), Record(size, 2, 2203, 1));
    // dynamic defers overload choice to run time, so one body reaches the read_interop and
    // write_interop_to_buffer overloads matching each set type.
    dynamic set = Activator.CreateInstance(type);

    c_csharp_interop.read_interop(run.Path, set);

    Assert.Equal(Chars(file), (string)c_csharp_interop.write_interop_to_buffer(set));
    // Only the image and q sets among these expose metrics(), and each should hold the three
    // records.
    if (type == typeof(base_image_metrics) || type == typeof(base_q_metrics))
      Assert.Equal(3, set.metrics().Count);
  }

  [Fact]
  public void IndexSetReadsRecordsByTheirByteCountsAndTheNameWithoutOut() {
    RunFolder run = new RunFolder();
    run.Write("IndexMetricsOut.bin", new byte[] { 1 }, IndexRecord(3, 1, 1, "AAAA", 5, "s", "p"));
    byte[] file = run.Write("IndexMetrics.bin", new byte[] { 1 },
      IndexRecord(1, 1101, 2, "ACGT-TTGA", 1200, "Sample1", "Project"), IndexRecord(1, 1102, 2, "", 0, "Sämple2", ""));
    base_index_metrics set = new base_index_metrics();

    c_csharp_interop.read_interop(run.Path, set);
    // The second read, of the file without Out, replaces the set's contents: afterwards the buffer
    // matches IndexMetrics.bin alone and holds 2 records, not 3.
    c_csharp_interop.read_interop(run.Path, set, false);

    Assert.Equal(Chars(file), c_csharp_interop.write_interop_to_buffer(set));
    Assert.Equal(2, set.metrics().Count);
  }

  [Fact]
  public void TileSetKeepsTheLastValueOfEachCodeAndWritesCodesAscending() {
    RunFolder run = new RunFolder();
    run.Write("TileMetricsOut.bin", new byte[] { 2, 10 },
      RunFolder.Tile(1, 1101, 103, 850), RunFolder.Tile(1, 1101, 102, 1000), RunFolder.Tile(2, 1101, 102, 400),
      RunFolder.Tile(1, 1102, 200, 0.5f), RunFolder.Tile(1, 1101, 102, 1200));
    base_tile_metrics set = new base_tile_metrics();

    c_csharp_interop.read_interop(run.Path, set, true);

    // Records come out grouped per tile in order of first appearance, with codes ascending, and
    // the repeated code 102 of lane 1, tile 1101 keeps its last value, 1200.
    byte[][] expected = { new byte[] { 2, 10 }, RunFolder.Tile(1, 1101, 102, 1200), RunFolder.Tile(1, 1101, 103, 850),
      RunFolder.Tile(2, 1101, 102, 400), RunFolder.Tile(1, 1102, 200, 0.5f) };
    Assert.Equal(Chars(expected.SelectMany(p => p).ToArray()), c_csharp_interop.write_interop_to_buffer(set));
    // Index 2 is lane 1, tile 1102, which has only code 200, so its cluster count reads NaN.
    tile_metric last = set.metrics()[2];
    Assert.True(float.IsNaN(last.clusterCount()));
  }

  [Fact]
  public void FaultyFilesRaiseIOExceptionsNamingTheFile() {
    RunFolder run = new RunFolder();
    string path = Path.Combine(run.Path, "InterOp", "ErrorMetricsOut.bin");
    base_error_metrics set = new base_error_metrics();

    // The file is first absent, then has header {2, 30}, then {3, 31}; each case raises an
    // IOException whose message contains the path.
    Assert.Contains(path, Assert.Throws<IOException>(() => c_csharp_interop.read_interop(run.Path, set)).Message);
    run.Write("ErrorMetricsOut.bin", new byte[] { 2, 30 }, Record(30, 1, 1, 1));
    Assert.Contains(path, Assert.Throws<IOException>(() => c_csharp_interop.read_interop(run.Path, set)).Message);
    run.Write("ErrorMetricsOut.bin", new byte[] { 3, 31 }, Record(31, 1, 1, 1));
    Assert.Contains(path, Assert.Throws<IOException>(() => c_csharp_interop.read_interop(run.Path, set)).Message);
    byte[] kept = run.Write("ErrorMetricsOut.bin", new byte[] { 3, 30 }, Record(30, 1, 1, 1));
    // One complete record followed by 29 of 30 bytes raises an IOException, yet the set keeps the
    // complete record, as the buffer equal to kept shows.
    run.Write("ErrorMetricsOut.bin", kept, Record(30, 1, 1, 2).Take(29).ToArray());
    Assert.Contains(path, Assert.Throws<IOException>(() => c_csharp_interop.read_interop(run.Path, set)).Message);
    Assert.Equal(Chars(kept), c_csharp_interop.write_interop_to_buffer(set));

    // Dropping the last byte of the project string truncates the index record.
    run.Write("IndexMetricsOut.bin", new byte[] { 1 }, IndexRecord(1, 1, 1, "AC", 7, "s", "project").SkipLast(1).ToArray());
    Assert.Throws<IOException>(() => c_csharp_interop.read_interop(run.Path, new base_index_metrics()));
    Assert.Throws<ArgumentNullException>(() => c_csharp_interop.read_interop(null, set));
  }
}
