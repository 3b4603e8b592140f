// Stand-in for the native GTX client library: the error path and the data containers
// (byte, int, double and string arrays, double and char data, variable formats). See gtx.h.
#include "gtx.h"

#include <cstdlib>
#include <cstring>

typedef void (*GTXErrorCallback)(const char *message);
static GTXErrorCallback errorCallback = nullptr;

GTX_EXPORT void SWIGRegisterExceptionCallback_GTXClientWrapper(GTXErrorCallback callback) {
  errorCallback = callback;
}

void gtxRaise(const std::string &message) {
  if (errorCallback) errorCallback(message.c_str());
}

char *gtxCopy(const std::string &text) {
  char *copy = (char *)malloc(text.size() + 1);
  memcpy(copy, text.c_str(), text.size() + 1);
  return copy;
}

void gtxCheckRank(int rank, size_t count, const char *what, int first) {
  if (rank < first || (size_t)(rank - first) >= count)
    throw GTXFailure(std::string("rank ") + std::to_string(rank) + " out of range for " + what + " (" +
                     std::to_string(first) + ".." + std::to_string((long)count - 1 + first) + ")");
}

template <class A, class T> static A *gtxNewArray(int count, const T *values) {
  A *array = new A();
  array->Resize(count);
  if (count > 0 && !values) throw GTXFailure("no values given for " + std::to_string(count));
  for (int i = 0; i < count; i++) array->values[i] = values[i];
  return array;
}

#define GTX_ARRAY_EXPORTS(A, T)                                                                  \
  GTX_EXPORT A *new_##A##__SWIG_0() { return new A(); }                                          \
  GTX_EXPORT A *new_##A##__SWIG_1(int count, const T *values) {                                 \
    return gtxGuard([&] { return gtxNewArray<A>(count, values); });                             \
  }                                                                                              \
  GTX_EXPORT A *new_##A##__SWIG_2(A *other) {                                                   \
    return gtxGuard([&] { return new A(gtxGiven(other, #A)); });                                 \
  }                                                                                              \
  GTX_EXPORT void delete_##A(A *array) { delete array; }                                        \
  GTX_EXPORT int A##_GetCount(A *array) { return array->GetCount(); }                           \
  GTX_EXPORT void A##_Resize(A *array, int count) { gtxGuard([&] { array->Resize(count); }); }  \
  GTX_EXPORT T A##_GetValue(A *array, int rank) {                                               \
    return gtxGuard([&] { return array->GetValue(rank); });                                     \
  }                                                                                              \
  GTX_EXPORT void A##_SetValue(A *array, int rank, T value) {                                   \
    gtxGuard([&] { array->SetValue(rank, value); });                                            \
  }                                                                                              \
  GTX_EXPORT T *A##_GetValues(A *array) { return array->values.data(); }

GTX_ARRAY_EXPORTS(GTXByteArray, unsigned char)
GTX_ARRAY_EXPORTS(GTXIntArray, int)
GTX_ARRAY_EXPORTS(GTXDoubleArray, double)

GTX_EXPORT void GTXDoubleArray_SetValues(GTXDoubleArray *array, const double *values) {
  for (int i = 0; i < array->GetCount(); i++) array->values[i] = values[i];
}

GTX_EXPORT GTXDoubleData *new_GTXDoubleData__SWIG_0() { return new GTXDoubleData(); }
GTX_EXPORT GTXDoubleData *new_GTXDoubleData__SWIG_1(int count, const double *values) {
  return gtxGuard([&] { return gtxNewArray<GTXDoubleData>(count, values); });
}
GTX_EXPORT GTXDoubleData *new_GTXDoubleData__SWIG_2(GTXDoubleData *other) {
  return gtxGuard([&] { return new GTXDoubleData(gtxGiven(other, "GTXDoubleData")); });
}
GTX_EXPORT void delete_GTXDoubleData(GTXDoubleData *data) { delete data; }
GTX_EXPORT double GTXDoubleData_GetUndefinedValue(GTXDoubleData *data) { return data->undefined; }
GTX_EXPORT void GTXDoubleData_SetUndefinedValue(GTXDoubleData *data, double value) { data->undefined = value; }
GTX_EXPORT GTXDoubleArray *GTXDoubleData_SWIGUpcast(GTXDoubleData *data) { return data; }

GTX_EXPORT GTXStringArray *new_GTXStringArray__SWIG_0() { return new GTXStringArray(); }
GTX_EXPORT GTXStringArray *new_GTXStringArray__SWIG_1(GTXStringArray *other) {
  return gtxGuard([&] { return new GTXStringArray(gtxGiven(other, "GTXStringArray")); });
}
GTX_EXPORT void delete_GTXStringArray(GTXStringArray *array) { delete array; }
GTX_EXPORT int GTXStringArray_GetCount(GTXStringArray *array) { return array->GetCount(); }
GTX_EXPORT void GTXStringArray_Resize(GTXStringArray *array, int count) {
  gtxGuard([&] { array->Resize(count); });
}
GTX_EXPORT char *GTXStringArray_GetValue(GTXStringArray *array, int rank) {
  return gtxGuard([&] { return gtxCopy(array->GetValue(rank)); });
}
GTX_EXPORT void GTXStringArray_SetValue(GTXStringArray *array, int rank, const char *value) {
  gtxGuard([&] { array->SetValue(rank, gtxText(value)); });
}
GTX_EXPORT const char **GTXStringArray_GetValues(GTXStringArray *array) {
  array->pointers.clear();
  for (auto &value : array->values) array->pointers.push_back(value.c_str());
  return array->pointers.data();
}

GTX_EXPORT GTXCharData *new_GTXCharData__SWIG_0() { return new GTXCharData(); }
GTX_EXPORT GTXCharData *new_GTXCharData__SWIG_1(GTXCharData *other) {
  return gtxGuard([&] { return new GTXCharData(gtxGiven(other, "GTXCharData")); });
}
GTX_EXPORT void delete_GTXCharData(GTXCharData *data) { delete data; }
GTX_EXPORT char *GTXCharData_GetUndefinedValue(GTXCharData *data) { return gtxCopy(data->undefined); }
GTX_EXPORT void GTXCharData_SetUndefinedValue(GTXCharData *data, const char *value) {
  data->undefined = gtxText(value);
}
GTX_EXPORT GTXStringArray *GTXCharData_SWIGUpcast(GTXCharData *data) { return data; }

GTX_EXPORT GTXVariableFormat *new_GTXVariableFormat() { return new GTXVariableFormat(); }
GTX_EXPORT void delete_GTXVariableFormat(GTXVariableFormat *format) { delete format; }
GTX_EXPORT void GTXVariableFormat_SetType(GTXVariableFormat *format, int type) { format->type = type; }
GTX_EXPORT int GTXVariableFormat_GetFormatType(GTXVariableFormat *format) { return format->type; }
GTX_EXPORT void GTXVariableFormat_SetLength(GTXVariableFormat *format, int length) { format->length = length; }
GTX_EXPORT int GTXVariableFormat_GetLength(GTXVariableFormat *format) { return format->length; }
GTX_EXPORT void GTXVariableFormat_SetDigits(GTXVariableFormat *format, int digits) { format->digits = digits; }
GTX_EXPORT int GTXVariableFormat_GetDigits(GTXVariableFormat *format) { return format->digits; }
GTX_EXPORT void GTXVariableFormat_SetUnit(GTXVariableFormat *format, const char *unit) {
  format->unit = gtxText(unit);
}
GTX_EXPORT char *GTXVariableFormat_GetUnit(GTXVariableFormat *format) { return gtxCopy(format->unit); }
