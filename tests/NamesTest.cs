/*
 * Checks the interop layer's name conversions, tick constants and XML exception wrappers against
 * .NET behaviour. Tile names parse only exact lowercase strings, and null is rejected. Instrument
 * names must match the enum's ToString, with a fallback for undefined values.
 */
using System;
using Xunit;

public class NamesTest {
  [Fact]
  public void TileNamingAndInstrumentTypeNames() {
    Assert.Equal(tile_naming_method.four_digit, c_csharp_interop.tile_naming_from_string("four_digit"));
    Assert.Equal(tile_naming_method.five_digit, c_csharp_interop.tile_naming_from_string("five_digit"));
    Assert.Equal(tile_naming_method.absolute, c_csharp_interop.tile_naming_from_string("absolute"));
    // Matching is case-sensitive, so "Absolute" gives unknown rather than absolute.
    Assert.Equal(tile_naming_method.unknown, c_csharp_interop.tile_naming_from_string("Absolute"));
    Assert.Throws<ArgumentNullException>(() => c_csharp_interop.tile_naming_from_string(null));

    foreach (instrument_type type in Enum.GetValues<instrument_type>())
      Assert.Equal(type.ToString(), c_csharp_interop.instrument_type_to_string(type));
    // 99 is not a defined member, so the fallback name is expected.
    Assert.Equal("UnknownInstrument", c_csharp_interop.instrument_type_to_string((instrument_type)99));
  }

  [Fact]
  public void TickConstantsAgreeWithDateTime() {
    long day = TimeSpan.TicksPerDay;
    Assert.Equal((ulong)DateTime.UnixEpoch.Ticks, c_csharp_interop.INTEROP_UTIL_TICKS_1970);
    Assert.Equal(day, c_csharp_interop.INTEROP_UTIL_TICKS_NEG_OFFSET);
    // The offset is 2^62; the threshold sits one day of ticks below it, and the mask keeps the low
    // 62 bits.
    Assert.Equal(0x4000000000000000, c_csharp_interop.INTEROP_UTIL_TICKS_OFFSET);
    Assert.Equal(c_csharp_interop.INTEROP_UTIL_TICKS_OFFSET - day, c_csharp_interop.INTEROP_UTIL_TICKS_THRESHOLD);
    Assert.Equal(c_csharp_interop.INTEROP_UTIL_TICKS_OFFSET - 1, c_csharp_interop.INTEROP_UTIL_TICKS_MASK);
    DateTime local = new DateTime(2020, 5, 1, 0, 0, 0, DateTimeKind.Local);
    // Masking with 0xC000000000000000 keeps only the top two bits, where ToBinary stores a Local
    // kind, so ENCODE must equal them.
    Assert.Equal(c_csharp_interop.INTEROP_UTIL_TICKS_ENCODE, (ulong)local.ToBinary() & 0xC000000000000000);
  }

  [Fact]
  public void XmlExceptionObjectsAreMadeAndDisposedOnce() {
    xml_parse_exception parse = new xml_parse_exception("line 3: unclosed tag");
    // A second Dispose must not throw, so disposal is idempotent.
    parse.Dispose();
    parse.Dispose();
    xml_format_exception format = new xml_format_exception("bad format");
    format.Dispose();
    format.Dispose();
    xml_file_not_found_exception missing = new xml_file_not_found_exception("RunInfo.xml");
    missing.Dispose();
    missing.Dispose();
    Assert.Throws<ArgumentNullException>(() => new xml_parse_exception(null));
  }
}
