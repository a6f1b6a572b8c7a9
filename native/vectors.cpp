// The four metric lists (vector_*_metrics): one definition serves every element type, and each
// entry point gives what System.Collections.Generic.List<T> gives, with the same argument errors.
#include "interop.h"

#include <algorithm>

namespace {

template <class T> using vector = std::vector<T>;

template <class T> vector<T>& list(void* self) { return *static_cast<vector<T>*>(self); }

error out_of_range(const char* param) {
  return error{argument_out_of_range, "Index was out of range. Must be non-negative and less than the size of the collection.", param};
}

void check_index(long index, size_t size) {
  if (index < 0 || (size_t)index >= size) throw out_of_range("index");
}

// A place to insert at: from 0 to size, both included.
void check_position(long index, size_t size) {
  if (index < 0 || (size_t)index > size) throw out_of_range("index");
}

void check_range(long index, long count, size_t size) {
  if (index < 0) throw out_of_range("index");
  if (count < 0) throw out_of_range("count");
  if ((size_t)(index + count) > size)
    throw error{argument_error, "Offset and length were out of bounds for the array or count is greater than the number of elements from index to the end of the source collection.", nullptr};
}

template <class T> void* with_capacity(int capacity) {
  if (capacity < 0) throw out_of_range("capacity");
  vector<T>* v = new vector<T>();
  v->reserve(capacity);
  return v;
}

template <class T> void* get_range(void* self, int index, int count) {
  check_range(index, count, list<T>(self).size());
  return new vector<T>(list<T>(self).begin() + index, list<T>(self).begin() + index + count);
}

// values is copied first, so a list may be inserted into itself.
template <class T> void insert_range(void* self, int index, void* values) {
  vector<T> copy = ref<vector<T>>(values, "values");
  check_position(index, list<T>(self).size());
  list<T>(self).insert(list<T>(self).begin() + index, copy.begin(), copy.end());
}

template <class T> void set_range(void* self, int index, void* values) {
  const vector<T>& from = ref<vector<T>>(values, "values");
  check_range(index, from.size(), list<T>(self).size());
  std::copy(from.begin(), from.end(), list<T>(self).begin() + index);
}

template <class T> void* repeat(void* value, int count) {
  const T& element = ref<T>(value, "value");
  if (count < 0) throw out_of_range("count");
  return new vector<T>(count, element);
}

}  // namespace

#define VECTOR_ENTRIES(NAME, T) \
  EXPORT void delete_vector_##NAME##_metrics(void* self) { delete &list<T>(self); } \
  EXPORT void* new_vector_##NAME##_metrics__SWIG_0() { return new vector<T>(); } \
  EXPORT void* new_vector_##NAME##_metrics__SWIG_1(void* other) { \
    return guard([&]() -> void* { return new vector<T>(ref<vector<T>>(other, "other")); }); \
  } \
  EXPORT void* new_vector_##NAME##_metrics__SWIG_2(int capacity) { return guard([&] { return with_capacity<T>(capacity); }); } \
  EXPORT void vector_##NAME##_metrics_Clear(void* self) { list<T>(self).clear(); } \
  EXPORT void vector_##NAME##_metrics_Add(void* self, void* x) { guard([&] { list<T>(self).push_back(ref<T>(x, "x")); }); } \
  EXPORT unsigned vector_##NAME##_metrics_size(void* self) { return list<T>(self).size(); } \
  EXPORT unsigned vector_##NAME##_metrics_capacity(void* self) { return list<T>(self).capacity(); } \
  EXPORT void vector_##NAME##_metrics_reserve(void* self, unsigned n) { list<T>(self).reserve(n); } \
  EXPORT void* vector_##NAME##_metrics_getitemcopy(void* self, int index) { \
    return guard([&]() -> void* { check_index(index, list<T>(self).size()); return new T(list<T>(self)[index]); }); \
  } \
  EXPORT void* vector_##NAME##_metrics_getitem(void* self, int index) { \
    return guard([&]() -> void* { check_index(index, list<T>(self).size()); return &list<T>(self)[index]; }); \
  } \
  EXPORT void vector_##NAME##_metrics_setitem(void* self, int index, void* val) { \
    guard([&] { check_index(index, list<T>(self).size()); list<T>(self)[index] = ref<T>(val, "val"); }); \
  } \
  EXPORT void vector_##NAME##_metrics_AddRange(void* self, void* values) { \
    guard([&] { insert_range<T>(self, list<T>(self).size(), values); }); \
  } \
  EXPORT void* vector_##NAME##_metrics_GetRange(void* self, int index, int count) { \
    return guard([&] { return get_range<T>(self, index, count); }); \
  } \
  EXPORT void vector_##NAME##_metrics_Insert(void* self, int index, void* x) { \
    guard([&] { \
      const T& element = ref<T>(x, "x"); \
      check_position(index, list<T>(self).size()); \
      list<T>(self).insert(list<T>(self).begin() + index, element); \
    }); \
  } \
  EXPORT void vector_##NAME##_metrics_InsertRange(void* self, int index, void* values) { \
    guard([&] { insert_range<T>(self, index, values); }); \
  } \
  EXPORT void vector_##NAME##_metrics_RemoveAt(void* self, int index) { \
    guard([&] { check_index(index, list<T>(self).size()); list<T>(self).erase(list<T>(self).begin() + index); }); \
  } \
  EXPORT void vector_##NAME##_metrics_RemoveRange(void* self, int index, int count) { \
    guard([&] { \
      check_range(index, count, list<T>(self).size()); \
      list<T>(self).erase(list<T>(self).begin() + index, list<T>(self).begin() + index + count); \
    }); \
  } \
  EXPORT void* vector_##NAME##_metrics_Repeat(void* value, int count) { return guard([&] { return repeat<T>(value, count); }); } \
  EXPORT void vector_##NAME##_metrics_Reverse__SWIG_0(void* self) { std::reverse(list<T>(self).begin(), list<T>(self).end()); } \
  EXPORT void vector_##NAME##_metrics_Reverse__SWIG_1(void* self, int index, int count) { \
    guard([&] { \
      check_range(index, count, list<T>(self).size()); \
      std::reverse(list<T>(self).begin() + index, list<T>(self).begin() + index + count); \
    }); \
  } \
  EXPORT void vector_##NAME##_metrics_SetRange(void* self, int index, void* values) { \
    guard([&] { set_range<T>(self, index, values); }); \
  }

VECTOR_ENTRIES(tile, tile_metric)
VECTOR_ENTRIES(image, image_metric)
VECTOR_ENTRIES(q, q_metric)
VECTOR_ENTRIES(index, index_metric)
