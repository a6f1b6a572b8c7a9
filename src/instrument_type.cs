/// <summary>
/// Instrument kinds; the default value 0 is UnknownInstrument.
/// </summary>
public enum instrument_type {
  UnknownInstrument = 0,
  HiSeq = 1,
  HiScan = 2,
  MiSeq = 3,
  NextSeq = 4
}
