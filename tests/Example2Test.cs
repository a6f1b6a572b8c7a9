/*
 * Runs the Example2 program in-process and checks its exit code and console output against run
 * folders written to disk.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class Example2Test {
  static (int, string) Run(params string[] args) {
    // Main is found as a non-public static method on the assembly holding tile_metrics, and it is
    // invoked with args as its single string[] parameter.
    MethodInfo main = typeof(tile_metrics).Assembly.GetType("Example2").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
    TextWriter console = Console.Out;
    StringWriter output = new StringWriter();
    Console.SetOut(output);
    try {
      return ((int)main.Invoke(null, new object[] { args }), output.ToString());
    } finally {
      // Restoring Console.Out in finally keeps later output going to the real console even when
      // Main throws.
      Console.SetOut(console);
    }
  }

  [Fact]
  public void PrintsEachLanesTilesAndPfPercentage() {
    RunFolder run = new RunFolder();
    run.Write("TileMetricsOut.bin", new byte[] { 2, 10 },
      RunFolder.Tile(1, 1101, 102, 1000), RunFolder.Tile(1, 1101, 103, 850),
      RunFolder.Tile(2, 1101, 102, 400), RunFolder.Tile(2, 1101, 103, 100),
      RunFolder.Tile(1, 1102, 103, 750), RunFolder.Tile(1, 1102, 102, 1000));

    (int code, string output) = Run(run.Path);

    Assert.Equal(0, code);
    // Lane 1 sums its code 103 values, 850 + 750 = 1600, over its code 102 values, 1000 + 1000 =
    // 2000, which gives 80. Lane 2 gives 100 / 400 = 25.
    Assert.Contains("Lane: 1\nTiles: 2\nCluster PF (%): 80\n", output);
    Assert.Contains("Lane: 2\nTiles: 1\nCluster PF (%): 25\n", output);
  }

  [Fact]
  public void FailsWithoutRunFolderOrTileFile() {
    (int code, string output) = Run();
    Assert.Equal(1, code);
    Assert.Contains("Usage: Example2 <run folder>", output);

    string missing = Path.Combine(new RunFolder().Path, "InterOp", "TileMetricsOut.bin");
    (code, output) = Run(Path.GetDirectoryName(Path.GetDirectoryName(missing)));
    Assert.Equal(1, code);
    Assert.Contains(missing + ": no such file", output);
  }
}
