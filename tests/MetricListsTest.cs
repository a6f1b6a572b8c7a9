/*
 * Checks that vector_tile_metrics behaves like a List<uint> of lanes: each operation is applied to
 * both and the results compared. It also checks that a tile taken by index survives collection of
 * its list, and that bad arguments raise the usual list exceptions without changing the contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class MetricListsTest {
  /// <summary>
  /// The tile list of a read tile set with one tile in each of the given lanes.
  /// </summary>
  static vector_tile_metrics ReadTiles(params ushort[] lanes) {
    RunFolder run = new RunFolder();
    // One tile per lane, each with code 102 set to 1000, after header {2, 10}.
    run.Write("TileMetricsOut.bin", lanes.Select(lane => RunFolder.Tile(lane, 1101, 102, 1000)).Prepend(new byte[] { 2, 10 }).ToArray());
    base_tile_metrics set = new base_tile_metrics();
    c_csharp_interop.read_interop(run.Path, set);
    return set.metrics();
  }

  static List<uint> Lanes(IEnumerable<tile_metric> tiles) {
    List<uint> lanes = new List<uint>();
    foreach (tile_metric tile in tiles)
      lanes.Add(tile.lane());
    return lanes;
  }

  [Fact]
  public void TileListGivesListOrderAndCounts() {
    vector_tile_metrics tiles = ReadTiles(1, 2, 3, 4);
    List<uint> expected = new List<uint> { 1, 2, 3, 4 };

    // Starting from [1,2,3,4], the steps give [1,4,2,3,4], [1,4,2,1,4,3,4], [4,3,4,1,2,4,1],
    // [4,1,4,3,2,4,1], [1,4,3,2,4,1], [1,2,4,1], [1,1,1,1], and finally six 1s.
    tiles.Insert(1, tiles[3]); expected.Insert(1, expected[3]);
    tiles.InsertRange(3, tiles.GetRange(0, 2)); expected.InsertRange(3, expected.GetRange(0, 2));
    tiles.Reverse(); expected.Reverse();
    tiles.Reverse(1, 3); expected.Reverse(1, 3);
    tiles.RemoveAt(0); expected.RemoveAt(0);
    tiles.RemoveRange(1, 2); expected.RemoveRange(1, 2);
    tiles.SetRange(1, vector_tile_metrics.Repeat(tiles[0], 2)); expected[1] = expected[2] = expected[0];
    tiles.AddRange(new vector_tile_metrics(tiles.GetRange(0, 2))); expected.AddRange(expected.GetRange(0, 2));

    Assert.Equal(expected, Lanes(tiles));
    tile_metric[] copied = new tile_metric[tiles.Count + 1];
    // Copying at offset 1 leaves copied[0] null, hence Skip(1).
    tiles.CopyTo(copied, 1);
    Assert.Equal(expected, Lanes(copied.Skip(1)));
  }

  [Fact]
  public void TileTakenByIndexKeepsItsListAlive() {
    // The lambda leaves no reference to the set or the list, so only the element can keep them
    // alive through the forced collection and finalizers.
    Func<tile_metric> first = () => ReadTiles(7)[0];
    tile_metric tile = first();

    GC.Collect();
    GC.WaitForPendingFinalizers();

    Assert.Equal(7u, tile.lane());
    Assert.Equal(1000, tile.clusterCount());
  }

  [Fact]
  public void TileListRaisesListsArgumentErrors() {
    vector_tile_metrics tiles = ReadTiles(1, 2, 3);

    // With three tiles, a capacity below the count, an index equal to the count, an insert past
    // the count, and a negative index or count each give ArgumentOutOfRangeException. Ranges of 2
    // starting at 2 run past the end and give ArgumentException.
    Assert.Throws<ArgumentOutOfRangeException>(() => tiles.Capacity = 2);
    Assert.Throws<ArgumentOutOfRangeException>(() => tiles[3]);
    Assert.Throws<ArgumentOutOfRangeException>(() => tiles.Insert(4, tiles[0]));
    Assert.Throws<ArgumentOutOfRangeException>(() => tiles.RemoveAt(-1));
    Assert.Throws<ArgumentOutOfRangeException>(() => tiles.GetRange(0, -1));
    Assert.Throws<ArgumentOutOfRangeException>(() => vector_tile_metrics.Repeat(tiles[0], -1));
    Assert.Throws<ArgumentOutOfRangeException>(() => new vector_tile_metrics(-1));
    Assert.Throws<ArgumentException>(() => tiles.RemoveRange(2, 2));
    Assert.Throws<ArgumentException>(() => tiles.SetRange(2, tiles.GetRange(0, 2)));
    Assert.Throws<ArgumentNullException>(() => tiles.Add(null));
    Assert.Throws<ArgumentNullException>(() => tiles.InsertRange(0, null));
    // None of the failed calls changed the list.
    Assert.Equal(new List<uint> { 1, 2, 3 }, Lanes(tiles));
  }
}
