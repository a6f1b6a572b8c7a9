/*
 * Fills tile metrics through Helper.ReadInterop from the first argument, sums cluster and tile
 * counts per lane, and prints each lane's tile count and PF cluster percentage. A nonzero code
 * from either helper is returned as the exit code.
 */
using System;
using System.Collections.Generic;

class  Example2 {

	static int Main(string[] args) {
        int ret;
        // Check at least one argument is submitted
        if ( (ret = Helper.CheckArguments(args)) != 0)
        {
            return ret;
        }

        tile_metrics metrics = new tile_metrics();
        if ((ret = Helper.ReadInterop(args[0], metrics)) != 0)
	    {
		    return ret;
	    }

        Dictionary<uint, TileSummary> summary = new Dictionary<uint, TileSummary>();

        foreach (tile_metric tile in metrics.metrics())
        {
            // A lane's zeroed summary is made the first time the lane appears, so the sums below
            // always find an entry.
            if (!summary.ContainsKey(tile.lane()))
            {
                summary.Add(tile.lane(), new TileSummary());
            }
            summary[tile.lane()].cluster_count += tile.clusterCount();
            summary[tile.lane()].cluster_count_pf += tile.clusterCountPf();
            summary[tile.lane()].tile_count += 1;
        }
        foreach (KeyValuePair<uint, TileSummary> s_metric in summary)
        {
            Console.WriteLine("Lane: {0}", s_metric.Key);
            Console.WriteLine("Tiles: {0}", s_metric.Value.tile_count);
            // Both counts are float, so the ratio is not truncated: 900 of 1000 prints 90.
            Console.WriteLine("Cluster PF (%): {0}",
                (s_metric.Value.cluster_count_pf / s_metric.Value.cluster_count) * 100);
        }

        return 0; // Success
   }

}
