// Stand-in for the native GTX client library (GTXClientWrapper) and the GTX server it talks to,
// neither of which can be had here. It keeps every study in memory, in this process, and exports
// with C linkage the entry points that GTXClientWrapperPINVOKE declares. See README.md.
#ifndef GTX_STANDIN_H
#define GTX_STANDIN_H

#include <deque>
#include <map>
#include <memory>
#include <stdexcept>
#include <string>
#include <vector>

#define GTX_EXPORT extern "C" __attribute__((visibility("default")))

// The server's undefined marker for numeric values.
const double GTX_UNDEFINED = 1.0e30;
// The names of the coordinate variables, by axis.
const char *const GTX_COORDINATES[3] = {"X", "Y", "Z"};

enum { FILE_TYPE_ANY = -1, FILE_TYPE_POINTS, FILE_TYPE_GRAVITY_LINES, FILE_TYPE_CORE_LINES,
       FILE_TYPE_GRID, FILE_TYPE_INVALID };
enum { VAR_TYPE_SELECTION = -3, VAR_TYPE_FLOAT_ALL = -2, VAR_TYPE_ANY = -1, VAR_TYPE_FLOAT = 0,
       VAR_TYPE_CHAR, VAR_TYPE_XG, VAR_TYPE_YG, VAR_TYPE_ZG, VAR_TYPE_MACRO, VAR_TYPE_INVALID };

// A failing call throws this; the exported function hands its message to the registered callback.
struct GTXFailure : std::runtime_error {
  explicit GTXFailure(const std::string &message) : std::runtime_error(message) {}
};

void gtxRaise(const std::string &message);
char *gtxCopy(const std::string &text);
// The given C string, or "" for null.
inline std::string gtxText(const char *text) { return text ? text : ""; }
void gtxCheckRank(int rank, size_t count, const char *what, int first = 0);

// The object pointed to, which must be given.
template <class T> const T &gtxGiven(const T *object, const char *what) {
  if (!object) throw GTXFailure(std::string(what) + ": no object given");
  return *object;
}

// Runs f; a GTXFailure goes to the callback and the call returns zero or null.
template <class F> auto gtxGuard(F f) -> decltype(f()) {
  try {
    return f();
  } catch (const std::exception &e) {
    gtxRaise(e.what());
    return decltype(f())();
  }
}

template <class T> struct GTXArray {
  std::vector<T> values;
  virtual ~GTXArray() {}
  int GetCount() const { return (int)values.size(); }
  void Resize(int count) {
    if (count < 0) throw GTXFailure("Resize: negative count " + std::to_string(count));
    values.resize(count, T());
  }
  const T &GetValue(int rank) const { gtxCheckRank(rank, values.size(), "value"); return values[rank]; }
  void SetValue(int rank, const T &value) { gtxCheckRank(rank, values.size(), "value"); values[rank] = value; }
};

struct GTXByteArray : GTXArray<unsigned char> {};
struct GTXIntArray : GTXArray<int> {};
struct GTXDoubleArray : GTXArray<double> {};
struct GTXDoubleData : GTXDoubleArray {
  double undefined = GTX_UNDEFINED;
};
struct GTXStringArray : GTXArray<std::string> {
  std::vector<const char *> pointers;  // what GetValues hands out
};
struct GTXCharData : GTXStringArray {
  std::string undefined;
};

struct GTXVariableFormat {
  int type = 0, length = 10, digits = 2;
  std::string unit;
};

struct GTXVariableInfo {
  int type = VAR_TYPE_INVALID, bitLength = 0, alphaLength = 0, indicesNumber = 0;
  bool implicit = false, lengthFlag = false;
  std::string unit, unitSymbol;
};

struct GTXFaultSegment {
  double x1 = 0, y1 = 0, z1 = 0, x2 = 0, y2 = 0, z2 = 0, x3 = 0, y3 = 0, z3 = 0;
  double v1 = 0, v2 = 0, v3 = 0;
  int priority = 0;
};

struct GTXFault {
  std::string name;
  bool polygonal = false;
  std::vector<GTXFaultSegment> segments;
};

struct GTXFaultSystem {
  std::vector<GTXFault> faults;
  bool faults2D = false, auxiliaryVarUsed = false;
  double auxiliaryVarTest = 0;
};

struct GTXFaultInfo {
  int faults = 0, segments = 0, minPriority = 0, maxPriority = 0, authorizedPriority = 0;
  bool faults2D = false, auxiliaryVarUsed = false;
};

struct GTXPolygon {
  std::string name, groupName;
  double zMin = 0, zMax = 0;
  std::vector<double> x, y;
};

struct GTXPolygonSystem {
  std::vector<GTXPolygon> polygons;
  bool polygons2D = false;
};

struct GTXWireframeObject {
  std::vector<double> x, y, z;
  std::vector<int> pt1, pt2, pt3;
};

struct GTXWireframe {
  std::string name;
  int r = 0, g = 0, b = 0;
  std::vector<GTXWireframeObject> objects;
};

struct GTXWireframeSystem {
  std::deque<GTXWireframe> wireframes;  // a deque, so that a wireframe handed out stays in place
};

struct GTXVendorAttribute {
  int kind = 0;  // 0 int, 1 double, 2 string, 3 int array, 4 double array, 5 string array
  int intValue = 0;
  double doubleValue = 0;
  std::string stringValue;
  std::vector<int> ints;
  std::vector<double> doubles;
  std::vector<std::string> strings;
};

struct GTXVendorData {
  std::string identifier;
  int version = 0;
  std::map<std::string, GTXVendorAttribute> attributes;
};

struct GTXFileInfo {
  int type = FILE_TYPE_INVALID, dimension = 0, sampleNumber = 0, itemNumber = 0;
  bool faulted = false, polygon = false, rotated = false;
  double x0 = 0, y0 = 0, z0 = 0, dx = 0, dy = 0, dz = 0, az = 0, ay = 0, ax = 0;
  int nx = 0, ny = 0, nz = 0;
  std::string linkedFile, sampleNumberVar, xVar, yVar, zVar, lineNumberVar, relativeNumberVar,
      lineNameVar, xCoreBeginVar, yCoreBeginVar, zCoreBeginVar, xCoreEndVar, yCoreEndVar, zCoreEndVar;
  GTXFaultInfo faultInfo;
};

// Counts and priorities of a fault system, for GTXFileInfo (objects.cpp).
GTXFaultInfo gtxFaultInfo(const GTXFaultSystem &system);

// ---- what the server stand-in holds ----

typedef std::vector<GTXVendorData> GTXVendorList;

struct GTXVariable {
  std::string name, comment, unit, unitSymbol;
  int type = VAR_TYPE_FLOAT, bitLength = 32, alphaLength = 0;
  bool implicit = false;
  double unitFactor = 1;  // metres per unit, for a length variable
  bool lengthFlag = false;
  GTXVariableFormat format;
  std::vector<int> indices;               // macro indices, empty for a plain variable
  std::vector<std::string> alphaIndices;  // their names, when given
  std::map<int, std::vector<double>> numbers;      // stored values, by macro index (0 when plain)
  std::map<int, std::vector<std::string>> texts;  // same, for a char variable
  GTXVendorList vendorData;
};

struct GTXDataFile {
  std::string name, comment, linkedFile, lineNameVar;
  int type = FILE_TYPE_POINTS, dimension = 2, sampleNumber = 0;
  bool polygonFile = false, wireframeFile = false, faulted = false;
  double x0 = 0, y0 = 0, z0 = 0, dx = 1, dy = 1, dz = 1, az = 0, ay = 0, ax = 0;
  int nx = 0, ny = 0, nz = 0;
  std::vector<int> lineFirst;  // first sample (0-based) of each line of a lines file
  std::vector<std::unique_ptr<GTXVariable>> variables;
  GTXFaultSystem faults;
  GTXPolygonSystem polygons;
  GTXWireframeSystem wireframes;
  GTXVendorList vendorData;
};

struct GTXDirectory {
  std::string name;
  std::vector<std::unique_ptr<GTXDataFile>> files;
  GTXVendorList vendorData;
};

struct GTXStudy {
  std::string name, path;
  std::vector<std::unique_ptr<GTXDirectory>> directories;
  GTXVendorList vendorData;
};

struct GTXServer {
  unsigned short port = 0;
  std::string dataPath;  // as the last Connect gave it
  std::vector<std::unique_ptr<GTXStudy>> studies;
};

// The client keeps names, not pointers: another client of the same server may delete what it chose.
struct GTXClient {
  bool debug = false;
  std::string serverPath;
  unsigned short port = 0;  // 0: not connected
  std::string study, directory, file, variable, selection;
  int macroIndex = 0;
  int unitMode = 0;
  std::string creationUnits[3];

  void Trace(const char *request) const;
  GTXServer &Server() const;
  GTXStudy &Study() const;
  GTXDirectory &Directory() const;
  GTXDataFile &File() const;
  GTXVariable &Variable() const;
};

// Shared by client.cpp and lines.cpp.
GTXDataFile &gtxNewFile(GTXClient *c, const char *name, int type, int dimension);
GTXVariable &gtxAddVariable(GTXDataFile &file, const std::string &name, int type, bool implicit);
void gtxFitValues(GTXDataFile &file);
void gtxAddCoordinates(GTXClient *c, GTXDataFile &file, bool implicit);
void gtxAppendSamples(GTXClient *c, GTXDataFile &file, int n, const double *const *coords);
GTXDoubleData *gtxReadNumbers(GTXClient *c, int first, int last, bool compress);
void gtxWriteNumbers(GTXClient *c, int first, int last, bool compress, GTXDoubleData *data);
GTXCharData *gtxReadTexts(GTXClient *c, int first, int last, bool compress);
void gtxWriteTexts(GTXClient *c, int first, int last, bool compress, GTXCharData *data);

// Finds a named item in a list of unique_ptr, or returns null.
template <class T> T *gtxFind(const std::vector<std::unique_ptr<T>> &items, const std::string &name) {
  for (auto &item : items)
    if (item->name == name) return item.get();
  return nullptr;
}

#endif
