// Stand-in for the native GTX client library: vendor data, faults, polygons and wireframes, and the
// client calls that keep them on the server stand-in (vendor data on a study, directory, file or
// variable, a fault system on a file, whole polygons and wireframes files). See gtx.h.
#include "gtx.h"

// The item of that rank; ranks start at first.
template <class C>
static const typename C::value_type &gtxItem(const C &items, int rank, const char *what, int first = 0) {
  gtxCheckRank(rank, items.size(), what, first);
  return items[rank - first];
}

// What the copy constructor makes: a whole copy, but for a fault (its segments are not copied)
// and a wireframe system (its wireframes are not copied), as the documented part warns.
template <class T> static T *gtxCopyConstruct(const T &other) { return new T(other); }
template <> GTXFault *gtxCopyConstruct(const GTXFault &other) {
  GTXFault *fault = new GTXFault(other);
  fault->segments.clear();
  return fault;
}
template <> GTXWireframeSystem *gtxCopyConstruct(const GTXWireframeSystem &other) { return new GTXWireframeSystem(); }

// Default constructor, copy constructor and destructor.
#define GTX_OBJECT_EXPORTS(T)                                                                    \
  GTX_EXPORT T *new_##T##__SWIG_0() { return new T(); }                                          \
  GTX_EXPORT T *new_##T##__SWIG_1(T *other) { return gtxGuard([&] { return gtxCopyConstruct(gtxGiven(other, #T)); }); } \
  GTX_EXPORT void delete_##T(T *object) { delete object; }

#define GTX_GET(T, Name, R, expr) \
  GTX_EXPORT R T##_##Name(T *o) { return expr; }
#define GTX_SET(T, Name, A, field) \
  GTX_EXPORT void T##_##Name(T *o, A value) { o->field = value; }
// A getter and a setter of a field.
#define GTX_FIELD(T, Name, R, field) GTX_GET(T, Get##Name, R, o->field) GTX_SET(T, Set##Name, R, field)
#define GTX_GET_TEXT(T, Name, field) \
  GTX_EXPORT char *T##_Get##Name(T *o) { return gtxCopy(o->field); } \
  GTX_EXPORT void T##_Set##Name(T *o, const char *value) { o->field = gtxText(value); }
// A new copy of the item of that rank (from first) in a list of the object.
#define GTX_GET_ITEM(T, Name, R, list, what, first) \
  GTX_EXPORT R *T##_##Name(T *o, int rank) { return gtxGuard([&] { return new R(gtxItem(o->list, rank, what, first)); }); }
// The value of that rank (from first) in a list of the object.
#define GTX_GET_RANK(T, Name, R, list, what, first) \
  GTX_EXPORT R T##_##Name(T *o, int rank) { return gtxGuard([&] { return gtxItem(o->list, rank, what, first); }); }
// Appends a copy of the given object to a list of the object.
#define GTX_ADD(T, Name, A, list) \
  GTX_EXPORT void T##_##Name(T *o, A *item) { gtxGuard([&] { o->list.push_back(gtxGiven(item, #A)); }); }

// ---- faults ----

GTX_OBJECT_EXPORTS(GTXFaultSegment)
#define GTX_SEGMENT_FIELD(Name, field) GTX_FIELD(GTXFaultSegment, Name, double, field)
GTX_SEGMENT_FIELD(X1, x1) GTX_SEGMENT_FIELD(Y1, y1) GTX_SEGMENT_FIELD(Z1, z1)
GTX_SEGMENT_FIELD(X2, x2) GTX_SEGMENT_FIELD(Y2, y2) GTX_SEGMENT_FIELD(Z2, z2)
GTX_SEGMENT_FIELD(X3, x3) GTX_SEGMENT_FIELD(Y3, y3) GTX_SEGMENT_FIELD(Z3, z3)
GTX_SEGMENT_FIELD(V1, v1) GTX_SEGMENT_FIELD(V2, v2) GTX_SEGMENT_FIELD(V3, v3)
GTX_FIELD(GTXFaultSegment, Priority, int, priority)

GTX_OBJECT_EXPORTS(GTXFault)
GTX_GET_TEXT(GTXFault, Name, name)
GTX_FIELD(GTXFault, PolygonalFlag, int, polygonal)
GTX_GET(GTXFault, GetSegmentsNumber, int, (int)o->segments.size())
GTX_GET_ITEM(GTXFault, GetSegment, GTXFaultSegment, segments, "fault segment", 0)
GTX_ADD(GTXFault, AddFaultSegment, GTXFaultSegment, segments)

GTX_OBJECT_EXPORTS(GTXFaultSystem)
GTX_FIELD(GTXFaultSystem, Faults2DFlag, int, faults2D)
GTX_FIELD(GTXFaultSystem, AuxiliaryVarUsedFlag, int, auxiliaryVarUsed)
GTX_FIELD(GTXFaultSystem, AuxiliaryVarTest, double, auxiliaryVarTest)
GTX_GET(GTXFaultSystem, GetFaultsNumber, int, (int)o->faults.size())
GTX_GET_ITEM(GTXFaultSystem, GetFault, GTXFault, faults, "fault", 0)
GTX_ADD(GTXFaultSystem, AddFault, GTXFault, faults)

GTXFaultInfo gtxFaultInfo(const GTXFaultSystem &system) {
  GTXFaultInfo info;
  info.faults = (int)system.faults.size();
  info.faults2D = system.faults2D;
  info.auxiliaryVarUsed = system.auxiliaryVarUsed;
  for (auto &fault : system.faults)
    for (auto &segment : fault.segments) {
      if (info.segments == 0 || segment.priority < info.minPriority) info.minPriority = segment.priority;
      if (info.segments == 0 || segment.priority > info.maxPriority) info.maxPriority = segment.priority;
      info.segments++;
    }
  info.authorizedPriority = info.minPriority;
  return info;
}

GTX_OBJECT_EXPORTS(GTXFaultInfo)
GTX_GET(GTXFaultInfo, GetFaultsNumber, int, o->faults)
GTX_GET(GTXFaultInfo, GetSegmentsNumber, int, o->segments)
GTX_GET(GTXFaultInfo, GetMinimumPriority, int, o->minPriority)
GTX_GET(GTXFaultInfo, GetMaximumPriority, int, o->maxPriority)
GTX_GET(GTXFaultInfo, GetAuthorizedPriority, int, o->authorizedPriority)
GTX_GET(GTXFaultInfo, GetFaults2DFlag, int, o->faults2D)
GTX_GET(GTXFaultInfo, GetAuxiliaryVarUsedFlag, int, o->auxiliaryVarUsed)

// ---- polygons ----

GTX_OBJECT_EXPORTS(GTXPolygon)
GTX_GET_TEXT(GTXPolygon, Name, name)
GTX_GET_TEXT(GTXPolygon, GroupName, groupName)
GTX_FIELD(GTXPolygon, ZMin, double, zMin)
GTX_FIELD(GTXPolygon, ZMax, double, zMax)
GTX_GET(GTXPolygon, GetVerticesNumber, int, (int)o->x.size())
GTX_GET_RANK(GTXPolygon, GetXVertices, double, x, "polygon vertex", 1)
GTX_GET_RANK(GTXPolygon, GetYVertices, double, y, "polygon vertex", 1)
GTX_EXPORT void GTXPolygon_AddVertex(GTXPolygon *polygon, double x, double y) {
  polygon->x.push_back(x);
  polygon->y.push_back(y);
}

GTX_OBJECT_EXPORTS(GTXPolygonSystem)
GTX_FIELD(GTXPolygonSystem, Polygons2DFlag, int, polygons2D)
GTX_GET(GTXPolygonSystem, GetPolygonsNumber, int, (int)o->polygons.size())
GTX_GET_ITEM(GTXPolygonSystem, GetPolygon, GTXPolygon, polygons, "polygon", 1)
GTX_ADD(GTXPolygonSystem, AddPolygon, GTXPolygon, polygons)

// The least (or greatest) X (axis 0), Y (1) or Z (2) of the polygons: X and Y from their
// vertices, Z from their z min and max; 0 when there is none.
static double gtxExtension(const GTXPolygonSystem *system, int axis, bool greatest) {
  bool found = false;
  double result = 0;
  auto take = [&](double value) {
    if (!found || (greatest ? value > result : value < result)) result = value;
    found = true;
  };
  for (auto &polygon : system->polygons) {
    if (axis == 2) {
      take(polygon.zMin);
      take(polygon.zMax);
    } else {
      for (double value : axis == 0 ? polygon.x : polygon.y) take(value);
    }
  }
  return result;
}
GTX_GET(GTXPolygonSystem, GetMinimumExtensionX, double, gtxExtension(o, 0, false))
GTX_GET(GTXPolygonSystem, GetMinimumExtensionY, double, gtxExtension(o, 1, false))
GTX_GET(GTXPolygonSystem, GetMinimumExtensionZ, double, gtxExtension(o, 2, false))
GTX_GET(GTXPolygonSystem, GetMaximumExtensionX, double, gtxExtension(o, 0, true))
GTX_GET(GTXPolygonSystem, GetMaximumExtensionY, double, gtxExtension(o, 1, true))
GTX_GET(GTXPolygonSystem, GetMaximumExtensionZ, double, gtxExtension(o, 2, true))

// ---- wireframes ----

GTX_OBJECT_EXPORTS(GTXWireframeObject)
GTX_GET(GTXWireframeObject, GetVerticesNumber, int, (int)o->x.size())
GTX_GET_RANK(GTXWireframeObject, GetVertexX, double, x, "wireframe vertex", 1)
GTX_GET_RANK(GTXWireframeObject, GetVertexY, double, y, "wireframe vertex", 1)
GTX_GET_RANK(GTXWireframeObject, GetVertexZ, double, z, "wireframe vertex", 1)
GTX_GET(GTXWireframeObject, GetTrianglesNumber, int, (int)o->pt1.size())
GTX_GET_RANK(GTXWireframeObject, GetTrianglePt1, int, pt1, "wireframe triangle", 0)
GTX_GET_RANK(GTXWireframeObject, GetTrianglePt2, int, pt2, "wireframe triangle", 0)
GTX_GET_RANK(GTXWireframeObject, GetTrianglePt3, int, pt3, "wireframe triangle", 0)
GTX_EXPORT void GTXWireframeObject_AddVertex(GTXWireframeObject *object, double x, double y, double z) {
  object->x.push_back(x);
  object->y.push_back(y);
  object->z.push_back(z);
}
// Each point is the rank (from 1) of a vertex already added.
GTX_EXPORT void GTXWireframeObject_AddTriangle(GTXWireframeObject *object, int pt1, int pt2, int pt3) {
  gtxGuard([&] {
    for (int point : {pt1, pt2, pt3}) gtxCheckRank(point, object->x.size(), "triangle vertex", 1);
    object->pt1.push_back(pt1);
    object->pt2.push_back(pt2);
    object->pt3.push_back(pt3);
  });
}

GTX_OBJECT_EXPORTS(GTXWireframe)
GTX_GET_TEXT(GTXWireframe, Name, name)
GTX_GET(GTXWireframe, GetColorR, int, o->r)
GTX_GET(GTXWireframe, GetColorG, int, o->g)
GTX_GET(GTXWireframe, GetColorB, int, o->b)
GTX_EXPORT void GTXWireframe_SetColorRGB(GTXWireframe *wireframe, int r, int g, int b) {
  wireframe->r = r;
  wireframe->g = g;
  wireframe->b = b;
}
GTX_GET(GTXWireframe, GetObjectsNumber, int, (int)o->objects.size())
GTX_GET_ITEM(GTXWireframe, GetWireframeObject, GTXWireframeObject, objects, "wireframe object", 0)
GTX_ADD(GTXWireframe, AddObject, GTXWireframeObject, objects)

GTX_OBJECT_EXPORTS(GTXWireframeSystem)
GTX_GET(GTXWireframeSystem, GetWireframesNumber, int, (int)o->wireframes.size())
// The system's own wireframe of that rank, not a copy: it stays the system's.
GTX_EXPORT GTXWireframe *GTXWireframeSystem_GetWireframe(GTXWireframeSystem *o, int rank) {
  return gtxGuard([&] { return const_cast<GTXWireframe *>(&gtxItem(o->wireframes, rank, "wireframe")); });
}
GTX_ADD(GTXWireframeSystem, AddWireframe, GTXWireframe, wireframes)

// ---- vendor data ----

enum { ATTRIBUTE_INT, ATTRIBUTE_DOUBLE, ATTRIBUTE_STRING, ATTRIBUTE_INT_ARRAY, ATTRIBUTE_DOUBLE_ARRAY,
       ATTRIBUTE_STRING_ARRAY };
static const char *const attributeKinds[] = {"an int", "a double", "a string", "an int array",
                                             "a double array", "a string array"};

GTX_EXPORT GTXVendorData *new_GTXVendorData__SWIG_0(const char *identifier, int version) {
  GTXVendorData *data = new GTXVendorData();
  data->identifier = gtxText(identifier);
  data->version = version;
  return data;
}
GTX_EXPORT GTXVendorData *new_GTXVendorData__SWIG_1(GTXVendorData *other) {
  return gtxGuard([&] { return new GTXVendorData(gtxGiven(other, "GTXVendorData")); });
}
GTX_EXPORT void delete_GTXVendorData(GTXVendorData *data) { delete data; }
GTX_GET(GTXVendorData, GetVersion, int, o->version)
GTX_GET(GTXVendorData, GetIdentifier, char *, gtxCopy(o->identifier))

// Sets the attribute of that name, replacing one there was, and returns it.
static GTXVendorAttribute &gtxSetAttribute(GTXVendorData *data, const char *name, int kind) {
  GTXVendorAttribute &attribute = data->attributes[gtxText(name)];
  attribute = GTXVendorAttribute();
  attribute.kind = kind;
  return attribute;
}

// The attribute of that name, which must be of that kind.
static const GTXVendorAttribute &gtxAttribute(const GTXVendorData *data, const char *name, int kind) {
  auto found = data->attributes.find(gtxText(name));
  if (found == data->attributes.end())
    throw GTXFailure("vendor data " + data->identifier + " has no attribute " + gtxText(name));
  if (found->second.kind != kind)
    throw GTXFailure("vendor data attribute " + gtxText(name) + " is " + attributeKinds[found->second.kind] +
                     ", not " + attributeKinds[kind]);
  return found->second;
}

GTX_EXPORT void GTXVendorData_AddAttributeInt(GTXVendorData *data, const char *name, int value) {
  gtxSetAttribute(data, name, ATTRIBUTE_INT).intValue = value;
}
GTX_EXPORT void GTXVendorData_AddAttributeDouble(GTXVendorData *data, const char *name, double value) {
  gtxSetAttribute(data, name, ATTRIBUTE_DOUBLE).doubleValue = value;
}
GTX_EXPORT void GTXVendorData_AddAttributeString(GTXVendorData *data, const char *name, const char *value) {
  gtxSetAttribute(data, name, ATTRIBUTE_STRING).stringValue = gtxText(value);
}
GTX_EXPORT int GTXVendorData_GetAttributeInt(GTXVendorData *data, const char *name) {
  return gtxGuard([&] { return gtxAttribute(data, name, ATTRIBUTE_INT).intValue; });
}
GTX_EXPORT double GTXVendorData_GetAttributeDouble(GTXVendorData *data, const char *name) {
  return gtxGuard([&] { return gtxAttribute(data, name, ATTRIBUTE_DOUBLE).doubleValue; });
}
GTX_EXPORT char *GTXVendorData_GetAttributeString(GTXVendorData *data, const char *name) {
  return gtxGuard([&] { return gtxCopy(gtxAttribute(data, name, ATTRIBUTE_STRING).stringValue); });
}

// An attribute holding an array: a copy of the given array's values, read back into a new array.
#define GTX_ARRAY_ATTRIBUTE(Name, A, kind, field)                                                   \
  GTX_EXPORT void GTXVendorData_AddAttribute##Name(GTXVendorData *data, const char *name, A *values) { \
    gtxGuard([&] {                                                                                  \
      const A &given = gtxGiven(values, #A);                                                        \
      gtxSetAttribute(data, name, kind).field = given.values;                                       \
    });                                                                                             \
  }                                                                                                 \
  GTX_EXPORT A *GTXVendorData_GetAttribute##Name(GTXVendorData *data, const char *name) {           \
    return gtxGuard([&] {                                                                           \
      const GTXVendorAttribute &attribute = gtxAttribute(data, name, kind);                         \
      A *array = new A();                                                                           \
      array->values = attribute.field;                                                              \
      return array;                                                                                 \
    });                                                                                             \
  }
GTX_ARRAY_ATTRIBUTE(IntArray, GTXIntArray, ATTRIBUTE_INT_ARRAY, ints)
GTX_ARRAY_ATTRIBUTE(DoubleArray, GTXDoubleArray, ATTRIBUTE_DOUBLE_ARRAY, doubles)
GTX_ARRAY_ATTRIBUTE(StringArray, GTXStringArray, ATTRIBUTE_STRING_ARRAY, strings)

// ---- the client calls ----

static const char *const vendorLevels[] = {"study", "directory", "file", "variable"};

// The vendor data of the current study (level 0), directory (1), file (2) or variable (3).
static GTXVendorList &gtxVendorList(GTXClient *client, int level) {
  switch (level) {
    case 0: return client->Study().vendorData;
    case 1: return client->Directory().vendorData;
    case 2: return client->File().vendorData;
    case 3: return client->Variable().vendorData;
  }
  throw GTXFailure("vendor data level " + std::to_string(level) +
                   " is none of 0 (study), 1 (directory), 2 (file), 3 (variable)");
}

static GTXVendorData *gtxFindVendorData(GTXClient *client, const char *identifier, int level) {
  for (auto &data : gtxVendorList(client, level))
    if (data.identifier == gtxText(identifier)) return &data;
  return nullptr;
}

static GTXVendorData &gtxVendorData(GTXClient *client, const char *identifier, int level) {
  GTXVendorData *data = gtxFindVendorData(client, identifier, level);
  if (!data)
    throw GTXFailure("no vendor data " + gtxText(identifier) + " on the current " + vendorLevels[level]);
  return *data;
}

GTX_EXPORT void GTXClient_VendorDataWrite(GTXClient *client, int level, GTXVendorData *data) {
  gtxGuard([&] {
    client->Trace("VendorDataWrite");
    if (!data) throw GTXFailure("VendorDataWrite: no vendor data given");
    GTXVendorData *old = gtxFindVendorData(client, data->identifier.c_str(), level);
    if (old) *old = *data;
    else gtxVendorList(client, level).push_back(*data);
  });
}

GTX_EXPORT GTXVendorData *GTXClient_VendorDataRead(GTXClient *client, const char *identifier, int level) {
  return gtxGuard([&] {
    client->Trace("VendorDataRead");
    return new GTXVendorData(gtxVendorData(client, identifier, level));
  });
}

GTX_EXPORT int GTXClient_VendorDataExists(GTXClient *client, const char *identifier, int level) {
  return gtxGuard([&] {
    client->Trace("VendorDataExists");
    return (int)(gtxFindVendorData(client, identifier, level) != nullptr);
  });
}

GTX_EXPORT int GTXClient_VendorDataGetVersion(GTXClient *client, const char *identifier, int level) {
  return gtxGuard([&] {
    client->Trace("VendorDataGetVersion");
    return gtxVendorData(client, identifier, level).version;
  });
}

GTX_EXPORT void GTXClient_WriteFaults(GTXClient *client, GTXFaultSystem *system) {
  gtxGuard([&] {
    client->Trace("WriteFaults");
    GTXDataFile &file = client->File();
    if (!system) throw GTXFailure("WriteFaults: no fault system given");
    file.faults = *system;
    file.faulted = true;
  });
}

// The fault system of the current file, with only its segments of priority >= priority; the
// faults left without a segment are dropped.
GTX_EXPORT GTXFaultSystem *GTXClient_ReadFaults(GTXClient *client, int priority) {
  return gtxGuard([&] {
    client->Trace("ReadFaults");
    GTXFaultSystem *system = new GTXFaultSystem(client->File().faults);
    std::vector<GTXFault> kept;
    for (auto &fault : system->faults) {
      std::vector<GTXFaultSegment> segments;
      for (auto &segment : fault.segments)
        if (segment.priority >= priority) segments.push_back(segment);
      fault.segments = segments;
      if (!segments.empty()) kept.push_back(fault);
    }
    system->faults = kept;
    return system;
  });
}

// A new file of the current directory, of no points, lines or grid type, made whole from a
// polygon or wireframe system: flag marks its kind and content holds a copy of the system.
template <class S>
static void gtxNewWholeFile(GTXClient *client, const char *request, const char *name, const S *system,
                            bool GTXDataFile::*flag, S GTXDataFile::*content, int dimension) {
  gtxGuard([&] {
    client->Trace(request);
    GTXDirectory &directory = client->Directory();
    if (!system) throw GTXFailure(std::string(request) + ": nothing given for file " + gtxText(name));
    if (gtxFind(directory.files, gtxText(name)))
      throw GTXFailure("file " + gtxText(name) + " already exists in directory " + directory.name);
    directory.files.emplace_back(new GTXDataFile());
    GTXDataFile &file = *directory.files.back();
    file.name = gtxText(name);
    file.type = FILE_TYPE_INVALID;
    file.dimension = dimension;
    file.*flag = true;
    file.*content = *system;
  });
}

// A copy of what the current file holds, which must be of the kind that flag marks.
template <class S>
static S *gtxReadWholeFile(GTXClient *client, const char *request, bool GTXDataFile::*flag,
                           S GTXDataFile::*content, const char *kind) {
  return gtxGuard([&] {
    client->Trace(request);
    GTXDataFile &file = client->File();
    if (!(file.*flag)) throw GTXFailure(std::string(request) + ": file " + file.name + " is not a " + kind + " file");
    return new S(file.*content);
  });
}

GTX_EXPORT void GTXClient_NewPolygonsFile(GTXClient *client, const char *name, GTXPolygonSystem *system) {
  gtxNewWholeFile(client, "NewPolygonsFile", name, system, &GTXDataFile::polygonFile, &GTXDataFile::polygons,
                  system && system->polygons2D ? 2 : 3);
}
GTX_EXPORT GTXPolygonSystem *GTXClient_ReadPolygons(GTXClient *client) {
  return gtxReadWholeFile(client, "ReadPolygons", &GTXDataFile::polygonFile, &GTXDataFile::polygons, "polygons");
}
GTX_EXPORT void GTXClient_NewWireframesFile(GTXClient *client, const char *name, GTXWireframeSystem *system) {
  gtxNewWholeFile(client, "NewWireframesFile", name, system, &GTXDataFile::wireframeFile, &GTXDataFile::wireframes, 3);
}
GTX_EXPORT GTXWireframeSystem *GTXClient_ReadWireframes(GTXClient *client) {
  return gtxReadWholeFile(client, "ReadWireframes", &GTXDataFile::wireframeFile, &GTXDataFile::wireframes,
                          "wireframes");
}
