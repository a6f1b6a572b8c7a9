// The callbacks, the metric sets and their elements, and reading and writing the metric files that
// shared/metric-files.md describes.
#include "interop.h"

#include <cmath>
#include <cstring>
#include <fstream>
#include <iterator>

namespace {

typedef void (*exception_callback)(int kind, const char* message, const char* param);
typedef void* (*string_callback)(const char* bytes, int length);
exception_callback raise_pending;
string_callback create_string;

typedef std::vector<record> record_set;
typedef std::vector<tile_metric> tile_set;

// A metric file: its name, its version and the size of each record; 0 means that each record is
// sized by the byte counts inside it, and that the file has no size byte.
struct format {
  const char* name;
  unsigned version, record_size;
};
const format corrected_intensity_format = {"CorrectedIntMetrics", 2, 48};
const format error_format = {"ErrorMetrics", 3, 30};
const format extraction_format = {"ExtractionMetrics", 2, 38};
const format image_format = {"ImageMetrics", 1, 12};
const format q_format = {"QMetrics", 4, 206};
const format tile_format = {"TileMetrics", 2, 10};
const format index_format = {"IndexMetrics", 1, 0};

unsigned u16(const std::string& d, size_t at) {
  return (unsigned char)d[at] | (unsigned char)d[at + 1] << 8;
}

// Where the record that starts at pos ends, or past the end of d when the file ends inside it.
size_t record_end(const format& f, const std::string& d, size_t pos) {
  if (f.record_size) return pos + f.record_size;
  size_t end = pos + 6;  // lane, tile, read
  for (int field = 0; field < 3; field++) {  // index name, sample name, project name
    if (end + 2 > d.size()) return d.size() + 1;
    end += 2 + u16(d, end) + (field == 0 ? 4 : 0);  // the cluster count follows the index name
  }
  return end;
}

// Hands each record of the file to add, in order; a file that ends inside a record throws after
// the records before it.
template <class Add> void read_file(const char* dir, const format& f, bool out, Add add) {
  if (!dir) throw error{argument_null, "Value cannot be null.", "runDirectory"};
  std::string path = std::string(dir) + "/InterOp/" + f.name + (out ? "Out" : "") + ".bin";
  std::ifstream in(path, std::ios::binary);
  if (!in) throw error{io_error, path + ": no such file", nullptr};
  std::string d((std::istreambuf_iterator<char>(in)), std::istreambuf_iterator<char>());
  if (d.empty() || (unsigned char)d[0] != f.version)
    throw error{io_error, path + ": version is not " + std::to_string(f.version), nullptr};
  if (f.record_size && (d.size() < 2 || (unsigned char)d[1] != f.record_size))
    throw error{io_error, path + ": record size is not " + std::to_string(f.record_size), nullptr};
  for (size_t pos = f.record_size ? 2 : 1; pos < d.size();) {
    size_t end = record_end(f, d, pos);
    if (end > d.size()) throw error{io_error, path + ": file ends inside a record", nullptr};
    add(record{u16(d, pos), u16(d, pos + 2), u16(d, pos + 4), d.substr(pos, end - pos)});
    pos = end;
  }
}

void read_set(const char* dir, const format& f, record_set& set, bool out) {
  set.clear();
  read_file(dir, f, out, [&](const record& r) { set.push_back(r); });
}

void read_set(const char* dir, const format& f, tile_set& set, bool out) {
  set.clear();
  std::map<std::pair<unsigned, unsigned>, size_t> index;
  read_file(dir, f, out, [&](const record& r) {
    auto at = index.emplace(std::make_pair(r.lane, r.tile), set.size());
    if (at.second) set.push_back(tile_metric{r.lane, r.tile, {}});
    float value;
    memcpy(&value, r.bytes.data() + 6, sizeof value);
    set[at.first->second].values[r.cycle] = value;
  });
}

std::string header(const format& f) {
  std::string bytes(1, (char)f.version);
  if (f.record_size) bytes += (char)f.record_size;
  return bytes;
}

std::string write_set(const format& f, const record_set& set) {
  std::string bytes = header(f);
  for (const record& r : set) bytes += r.bytes;
  return bytes;
}

// Tile by tile, a record a code in ascending code order.
std::string write_set(const format& f, const tile_set& set) {
  std::string bytes = header(f);
  for (const tile_metric& t : set)
    for (const auto& value : t.values) {
      unsigned short numbers[3] = {(unsigned short)t.lane, (unsigned short)t.tile, (unsigned short)value.first};
      bytes.append((const char*)numbers, sizeof numbers).append((const char*)&value.second, sizeof value.second);
    }
  return bytes;
}

float value_of(void* tile, unsigned code) {
  const std::map<unsigned, float>& values = static_cast<tile_metric*>(tile)->values;
  auto at = values.find(code);
  return at == values.end() ? NAN : at->second;
}

}  // namespace

void report(const error& e) { raise_pending(e.kind, e.message.c_str(), e.param); }

void* to_managed(const std::string& s) { return create_string(s.data(), (int)s.size()); }

EXPORT void SWIGRegisterCallbacks_c_csharp_interop(exception_callback raise, string_callback create) {
  raise_pending = raise;
  create_string = create;
}

// metrics() of a set, and delete of its element type.
#define SET_ELEMENTS(NAME, SET) \
  EXPORT void* base_##NAME##_metrics_metrics(void* self) { return new SET(*static_cast<SET*>(self)); } \
  EXPORT void delete_##NAME##_metric(void* self) { delete static_cast<SET::value_type*>(self); }
SET_ELEMENTS(image, record_set)
SET_ELEMENTS(q, record_set)
SET_ELEMENTS(index, record_set)
SET_ELEMENTS(tile, tile_set)

EXPORT unsigned tile_metric_lane(void* self) { return static_cast<tile_metric*>(self)->lane; }
EXPORT float tile_metric_clusterCount(void* self) { return value_of(self, 102); }
EXPORT float tile_metric_clusterCountPf(void* self) { return value_of(self, 103); }

// new and delete of a set, its write_interop_to_buffer and its two read_interop overloads, by
// their SWIG numbers.
#define SET_FILE(NAME, SET, WRITE, READ, READ_OUT) \
  EXPORT void* new_base_##NAME##_metrics() { return new SET(); } \
  EXPORT void delete_base_##NAME##_metrics(void* self) { delete static_cast<SET*>(self); } \
  EXPORT void* write_interop_to_buffer__SWIG_##WRITE(void* set) { \
    return guard([&] { return to_managed(write_set(NAME##_format, ref<SET>(set, "metrics"))); }); \
  } \
  EXPORT void read_interop__SWIG_##READ(const char* dir, void* set, unsigned out) { \
    guard([&] { read_set(dir, NAME##_format, ref<SET>(set, "metrics"), out); }); \
  } \
  EXPORT void read_interop__SWIG_##READ_OUT(const char* dir, void* set) { read_interop__SWIG_##READ(dir, set, 1); }
SET_FILE(corrected_intensity, record_set, 1, 2, 3)
SET_FILE(error, record_set, 2, 4, 5)
SET_FILE(extraction, record_set, 3, 6, 7)
SET_FILE(image, record_set, 4, 8, 9)
SET_FILE(q, record_set, 5, 10, 11)
SET_FILE(tile, tile_set, 6, 12, 13)
SET_FILE(index, record_set, 7, 14, 15)
