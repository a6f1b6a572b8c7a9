// Tile naming from a string, instrument type to a string, the tick constants of the extraction
// date-time (a .NET DateTime.ToBinary value) and the xml exception objects.
#include "interop.h"

#include <cstring>
#include <stdexcept>

namespace {

struct xml_file_not_found_exception : std::runtime_error {
  using std::runtime_error::runtime_error;
};
struct xml_format_exception : std::runtime_error {
  using std::runtime_error::runtime_error;
};
struct xml_parse_exception : xml_format_exception {
  using xml_format_exception::xml_format_exception;
};

const char* not_null(const char* text, const char* param) {
  if (!text) throw error{argument_null, "Value cannot be null.", param};
  return text;
}

}  // namespace

// The tile_naming_method whose name is name; any other text is unknown (0).
EXPORT int tile_naming_from_string(const char* name) {
  return guard([&] {
    not_null(name, "name");
    const char* names[] = {"four_digit", "five_digit", "absolute"};
    for (int method = 1; method <= 3; method++)
      if (!strcmp(name, names[method - 1])) return method;
    return 0;
  });
}

// The instrument_type member's name; a value outside the enum is UnknownInstrument.
EXPORT void* instrument_type_to_string(int type) {
  const char* names[] = {"UnknownInstrument", "HiSeq", "HiScan", "MiSeq", "NextSeq"};
  return to_managed(names[type >= 0 && type < 5 ? type : 0]);
}

EXPORT long long INTEROP_UTIL_TICKS_MASK_get() { return 0x3FFFFFFFFFFFFFFF; }  // the 62 tick bits
EXPORT long long INTEROP_UTIL_TICKS_THRESHOLD_get() { return 0x3FFFFF36D5964000; }  // the offset less a day
EXPORT long long INTEROP_UTIL_TICKS_OFFSET_get() { return 0x4000000000000000; }
EXPORT long long INTEROP_UTIL_TICKS_NEG_OFFSET_get() { return 0xC92A69C000; }  // a day of ticks
EXPORT unsigned long long INTEROP_UTIL_TICKS_ENCODE_get() { return 0x8000000000000000; }  // the local-time kind bit
EXPORT unsigned long long INTEROP_UTIL_TICKS_1970_get() { return 621355968000000000; }  // the ticks of 1970-01-01

#define XML_EXCEPTION(NAME) \
  EXPORT void* new_##NAME(const char* mesg) { return guard([&]() -> void* { return new NAME(not_null(mesg, "mesg")); }); } \
  EXPORT void delete_##NAME(void* self) { delete static_cast<NAME*>(self); }
XML_EXCEPTION(xml_file_not_found_exception)
XML_EXCEPTION(xml_format_exception)
XML_EXCEPTION(xml_parse_exception)

EXPORT void* xml_parse_exception_SWIGUpcast(void* derived) {
  return static_cast<xml_format_exception*>(static_cast<xml_parse_exception*>(derived));
}
