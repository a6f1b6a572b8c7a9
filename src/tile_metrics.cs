/// <summary>
/// The tile metric set that Example2 reads: a base_tile_metrics and nothing more.
/// </summary>
public class tile_metrics : base_tile_metrics {
}
