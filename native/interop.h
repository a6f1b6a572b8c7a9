// Shared parts of c_csharp_interop, the native library behind the C# wrappers in src/. Every entry
// point is extern "C" under the name that src/c_csharp_interopPINVOKE.cs declares. An entry point
// never lets a C++ exception out: guard() hands it to the callback that c_csharp_interopPINVOKE
// registered, which parks it as a pending exception that the wrapper throws right after the call.
#pragma once
#include <map>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// Matches c_csharp_interopPINVOKE.SetPendingException.
enum error_kind { io_error, argument_error, argument_null, argument_out_of_range };

struct error {
  error_kind kind;
  std::string message;
  const char* param;
};

void report(const error& e);

template <class F> auto guard(F body) -> decltype(body()) {
  try {
    return body();
  } catch (const error& e) {
    report(e);
    return decltype(body())();
  }
}

// The object behind a pointer that the C# side passed for a reference; null is an
// ArgumentNullException.
template <class T> T& ref(void* p, const char* param) {
  if (!p) throw error{argument_null, "Value cannot be null.", param};
  return *static_cast<T*>(p);
}

// A managed string (as a BSTR) holding one char per byte of s.
void* to_managed(const std::string& s);

// A record of every set but tile: lane, tile and cycle (read, for index records) as numbers, and
// all of the record's bytes as they were read.
struct record {
  unsigned lane, tile, cycle;
  std::string bytes;
};
typedef record image_metric;
typedef record q_metric;
typedef record index_metric;

// One tile of one lane, with the value given for each code; codes stay in ascending order.
struct tile_metric {
  unsigned lane, tile;
  std::map<unsigned, float> values;
};
