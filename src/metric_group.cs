/// <summary>
/// Metric groups numbered 0 to 6; MetricCount, 7, counts them.
/// </summary>
public enum metric_group {
  CorrectedInt = 0,
  Error = 1,
  Extraction = 2,
  Image = 3,
  Index = 4,
  Q = 5,
  Tile = 6,
  MetricCount = 7
}
