/// <summary>
/// Bases A, C, G, T are 0 to 3; NC is -1.
/// </summary>
public enum dna_base {
  NC = -1,
  A = 0,
  C = 1,
  G = 2,
  T = 3,
  NUM_OF_BASES = 4,
  NUM_OF_BASES_AND_NC = 5
}
