using System;

/// <summary>
/// Argument checking and reading shared by the example programs; each returns the exit code.
/// </summary>
class Helper {
  public static int CheckArguments(string[] args) {
    if (args.Length < 1) {
      Console.WriteLine("Usage: Example2 <run folder>");
      return 1;
    }
    return 0;
  }

  public static int ReadInterop(string runFolder, base_tile_metrics metrics) {
    try {
      c_csharp_interop.read_interop(runFolder, metrics);
    } catch (Exception e) {
      Console.WriteLine(e.Message);
      return 1;
    }
    return 0;
  }
}
