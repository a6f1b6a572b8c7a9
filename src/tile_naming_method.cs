/// <summary>
/// Tile naming schemes, unknown as 0, then naming_method_count as 4.
/// </summary>
public enum tile_naming_method {
  unknown = 0,
  four_digit = 1,
  five_digit = 2,
  absolute = 3,
  naming_method_count = 4
}
