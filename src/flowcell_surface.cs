/// <summary>
/// Top is 1 and Bottom is 2; the default value 0 names neither.
/// </summary>
public enum flowcell_surface {
  Top = 1,
  Bottom = 2
}
