// The four metric lists (vector_*_metrics): one definition serves every element type.
#include "interop.h"

namespace {

template <class T> std::vector<T>& list(void* self) { return *static_cast<std::vector<T>*>(self); }

void check_index(long index, size_t size) {
  if (index < 0 || (size_t)index >= size)
    throw error{argument_out_of_range, "Index was out of range.", "index"};
}

}  // namespace

#define VECTOR_ENTRIES(NAME, T) \
  EXPORT void delete_vector_##NAME##_metrics(void* self) { delete static_cast<std::vector<T>*>(self); } \
  EXPORT unsigned vector_##NAME##_metrics_size(void* self) { return list<T>(self).size(); } \
  EXPORT void* vector_##NAME##_metrics_getitem(void* self, int index) { \
    return guard([&]() -> void* { check_index(index, list<T>(self).size()); return &list<T>(self)[index]; }); \
  }

VECTOR_ENTRIES(tile, tile_metric)
VECTOR_ENTRIES(image, image_metric)
VECTOR_ENTRIES(q, q_metric)
VECTOR_ENTRIES(index, index_metric)
