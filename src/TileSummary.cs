/// <summary>
/// Per-lane running totals of clusters and tiles, filled by Example2.
/// </summary>
class TileSummary
{
    public float cluster_count;
    public float cluster_count_pf;
    public uint tile_count;

	public TileSummary() {}
}
