// Stand-in for the native GTX client library and the GTX server: the server, studies, directories,
// files (points and grids), file and variable information, variables and their values. See gtx.h.
#include "gtx.h"

#include <climits>
#include <cmath>
#include <cstdio>
#include <cstdlib>
#include <dlfcn.h>

static const unsigned short GTX_DEFAULT_PORT = 4410;
static const int GTX_SERVER_VERSION = 2026;
static std::map<unsigned short, std::unique_ptr<GTXServer>> servers;

// ---- the client's current choices ----

void GTXClient::Trace(const char *request) const {
  if (debug) fprintf(stderr, "GTXClient request: %s\n", request);
}

GTXServer &GTXClient::Server() const {
  if (!port) throw GTXFailure("not connected to a GTX server");
  auto found = servers.find(port);
  if (found == servers.end()) throw GTXFailure("no GTX server runs on port " + std::to_string(port));
  return *found->second;
}

// The item of that name, which is the current choice of its level.
template <class T> static T &current(const std::vector<std::unique_ptr<T>> &items, const std::string &name,
                                     const std::string &level) {
  if (name.empty()) throw GTXFailure("no current " + level);
  T *found = gtxFind(items, name);
  if (!found) throw GTXFailure(level + " '" + name + "' does not exist");
  return *found;
}

GTXStudy &GTXClient::Study() const { return current(Server().studies, study, "study"); }
GTXDirectory &GTXClient::Directory() const { return current(Study().directories, directory, "directory"); }
GTXDataFile &GTXClient::File() const { return current(Directory().files, file, "file"); }
GTXVariable &GTXClient::Variable() const { return current(File().variables, variable, "variable"); }

// Clears the current choices of `level` (the client's study, directory, file or variable) and
// below, and the selection.
static void clearFrom(GTXClient *c, std::string GTXClient::*level) {
  std::string GTXClient::*levels[] = {&GTXClient::study, &GTXClient::directory, &GTXClient::file,
                                      &GTXClient::variable};
  bool below = false;
  for (auto each : levels)
    if ((below = below || each == level)) (c->*each).clear();
  c->selection.clear();
}

static GTXStringArray *nameList(const std::vector<std::string> &names) {
  GTXStringArray *list = new GTXStringArray();
  list->values = names;
  return list;
}

template <class T> static std::vector<std::string> namesOf(const std::vector<std::unique_ptr<T>> &items) {
  std::vector<std::string> names;
  for (auto &item : items) names.push_back(item->name);
  return names;
}

template <class T> static void addNew(std::vector<std::unique_ptr<T>> &items, T *item) {
  std::unique_ptr<T> owned(item);
  if (item->name.empty()) throw GTXFailure("a name is needed");
  if (gtxFind(items, item->name)) throw GTXFailure("'" + item->name + "' already exists");
  items.push_back(std::move(owned));
}

// name is a copy: callers pass the removed item's own name.
template <class T> static void removeNamed(std::vector<std::unique_ptr<T>> &items, std::string name) {
  for (size_t i = 0; i < items.size(); i++)
    if (items[i]->name == name) items.erase(items.begin() + i);
}

static void setComment(std::string &comment, int append, const char *value) {
  if (append && !comment.empty()) comment += "\n" + gtxText(value);
  else comment = gtxText(value);
}

// ---- server and connection ----

GTX_EXPORT GTXClient *new_GTXClient() { return new GTXClient(); }
GTX_EXPORT void delete_GTXClient(GTXClient *c) { delete c; }

GTX_EXPORT void GTXClient_SetDebugMode(GTXClient *c, int debug) { c->debug = debug != 0; }
GTX_EXPORT unsigned short GTXClient_GetDefaultPort(GTXClient *c) { return GTX_DEFAULT_PORT; }

GTX_EXPORT char *GTXClient_LocateGTXserver(GTXClient *c) {
  c->Trace("LocateGTXserver");
  if (!c->serverPath.empty()) return gtxCopy(c->serverPath);
  Dl_info info;
  dladdr((void *)&GTXClient_LocateGTXserver, &info);
  return gtxCopy(gtxText(info.dli_fname));
}

GTX_EXPORT void GTXClient_SetGTXserverPath(GTXClient *c, const char *path) { c->serverPath = gtxText(path); }

GTX_EXPORT unsigned short GTXClient_RunGTXserver(GTXClient *c, unsigned short port) {
  return gtxGuard([&] {
    c->Trace("RunGTXserver");
    if (!port) port = GTX_DEFAULT_PORT;
    if (servers.count(port)) throw GTXFailure("port " + std::to_string(port) + " is in use by another GTX server");
    servers[port].reset(new GTXServer());
    servers[port]->port = port;
    return port;
  });
}

GTX_EXPORT void GTXClient_Connect(GTXClient *c, const char *host, unsigned short port, const char *path) {
  gtxGuard([&] {
    c->Trace("Connect");
    if (!servers.count(port))
      throw GTXFailure("cannot connect to " + gtxText(host) + ":" + std::to_string(port) +
                       ": no GTX server runs there");
    GTXClient fresh;
    fresh.debug = c->debug;
    fresh.serverPath = c->serverPath;
    fresh.port = port;
    *c = fresh;
    servers[port]->dataPath = gtxText(path);
  });
}

GTX_EXPORT int GTXClient_IsConnected(GTXClient *c) { return c->port != 0 && servers.count(c->port); }

GTX_EXPORT void GTXClient_Disconnect(GTXClient *c) {
  c->Trace("Disconnect");
  c->port = 0;
  clearFrom(c, &GTXClient::study);
}

GTX_EXPORT int GTXClient_GetServerVersion(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetServerVersion"); c->Server(); return GTX_SERVER_VERSION; });
}

// ---- studies, directories, files ----

GTX_EXPORT GTXStringArray *GTXClient_GetStudyList(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetStudyList"); return nameList(namesOf(c->Server().studies)); });
}

GTX_EXPORT void GTXClient_SetStudy(GTXClient *c, const char *study) {
  gtxGuard([&] {
    c->Trace("SetStudy");
    if (!gtxFind(c->Server().studies, gtxText(study)))
      throw GTXFailure("study '" + gtxText(study) + "' does not exist");
    c->study = gtxText(study);
    clearFrom(c, &GTXClient::directory);
  });
}

GTX_EXPORT void GTXClient_NewStudy(GTXClient *c, const char *study, const char *path) {
  gtxGuard([&] {
    c->Trace("NewStudy");
    GTXStudy *created = new GTXStudy();
    created->name = gtxText(study);
    created->path = gtxText(path);
    addNew(c->Server().studies, created);
  });
}

GTX_EXPORT void GTXClient_DeleteStudy(GTXClient *c) {
  gtxGuard([&] {
    c->Trace("DeleteStudy");
    removeNamed(c->Server().studies, c->Study().name);
    clearFrom(c, &GTXClient::study);
  });
}

GTX_EXPORT GTXStringArray *GTXClient_GetDirectoryList(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetDirectoryList"); return nameList(namesOf(c->Study().directories)); });
}

GTX_EXPORT int GTXClient_DirectoryExists(GTXClient *c, const char *directory) {
  return gtxGuard([&] {
    c->Trace("DirectoryExists");
    return gtxFind(c->Study().directories, gtxText(directory)) != nullptr;
  });
}

GTX_EXPORT void GTXClient_SetDirectory(GTXClient *c, const char *directory) {
  gtxGuard([&] {
    c->Trace("SetDirectory");
    if (!gtxFind(c->Study().directories, gtxText(directory)))
      throw GTXFailure("directory '" + gtxText(directory) + "' does not exist");
    c->directory = gtxText(directory);
    clearFrom(c, &GTXClient::file);
  });
}

GTX_EXPORT void GTXClient_NewDirectory(GTXClient *c, const char *directory) {
  gtxGuard([&] {
    c->Trace("NewDirectory");
    GTXDirectory *created = new GTXDirectory();
    created->name = gtxText(directory);
    addNew(c->Study().directories, created);
  });
}

GTX_EXPORT void GTXClient_DeleteDirectory(GTXClient *c) {
  gtxGuard([&] {
    c->Trace("DeleteDirectory");
    removeNamed(c->Study().directories, c->Directory().name);
    clearFrom(c, &GTXClient::directory);
  });
}

static GTXStringArray *fileList(GTXClient *c, int type, int dimension) {
  std::vector<std::string> names;
  for (auto &file : c->Directory().files) {
    int fileType = file->polygonFile || file->wireframeFile ? FILE_TYPE_INVALID : file->type;
    if ((type == FILE_TYPE_ANY || type == fileType) && (dimension == 0 || dimension == file->dimension))
      names.push_back(file->name);
  }
  return nameList(names);
}

GTX_EXPORT GTXStringArray *GTXClient_GetFileList__SWIG_0(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetFileList"); return fileList(c, FILE_TYPE_ANY, 0); });
}

GTX_EXPORT GTXStringArray *GTXClient_GetFileList__SWIG_1(GTXClient *c, int type, int dimension) {
  return gtxGuard([&] { c->Trace("GetFileList"); return fileList(c, type, dimension); });
}

GTX_EXPORT int GTXClient_FileExists(GTXClient *c, const char *file) {
  return gtxGuard([&] { c->Trace("FileExists"); return gtxFind(c->Directory().files, gtxText(file)) != nullptr; });
}

GTX_EXPORT void GTXClient_SetFile(GTXClient *c, const char *file) {
  gtxGuard([&] {
    c->Trace("SetFile");
    if (!gtxFind(c->Directory().files, gtxText(file))) throw GTXFailure("file '" + gtxText(file) + "' does not exist");
    c->file = gtxText(file);
    clearFrom(c, &GTXClient::variable);
  });
}

GTX_EXPORT void GTXClient_DeleteFile(GTXClient *c) {
  gtxGuard([&] {
    c->Trace("DeleteFile");
    removeNamed(c->Directory().files, c->File().name);
    clearFrom(c, &GTXClient::file);
  });
}

GTX_EXPORT char *GTXClient_GetFileComment(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetFileComment"); return gtxCopy(c->File().comment); });
}

GTX_EXPORT void GTXClient_SetFileComment(GTXClient *c, int append, const char *comment) {
  gtxGuard([&] { c->Trace("SetFileComment"); setComment(c->File().comment, append, comment); });
}

// ---- units ----

static const struct { const char *symbol; double factor; } lengthUnits[] = {
    {"m", 1}, {"cm", 0.01}, {"mm", 0.001}, {"km", 1000}, {"ft", 0.3048}, {"in", 0.0254},
    {"yd", 0.9144}, {"mi", 1609.344}};

static double unitFactor(const std::string &symbol) {
  for (auto &unit : lengthUnits)
    if (symbol == unit.symbol) return unit.factor;
  throw GTXFailure("unknown length unit '" + symbol + "'");
}

GTX_EXPORT double GTXClient_UnitFactorFromSymbol(GTXClient *c, const char *symbol) {
  return gtxGuard([&] { c->Trace("UnitFactorFromSymbol"); return unitFactor(gtxText(symbol)); });
}

GTX_EXPORT char *GTXClient_UnitSymbolFromFactor(GTXClient *c, double factor) {
  return gtxGuard([&] {
    c->Trace("UnitSymbolFromFactor");
    for (auto &unit : lengthUnits)
      if (std::fabs(unit.factor - factor) <= 1e-9 * unit.factor) return gtxCopy(unit.symbol);
    throw GTXFailure("no length unit has the factor " + std::to_string(factor));
    return (char *)nullptr;
  });
}

GTX_EXPORT void GTXClient_SetUnitMode(GTXClient *c, int mode) {
  c->Trace("SetUnitMode");
  c->unitMode = mode;
}

GTX_EXPORT void GTXClient_SetCreationUnits(GTXClient *c, const char *x, const char *y, const char *z) {
  gtxGuard([&] {
    c->Trace("SetCreationUnits");
    std::string units[3] = {gtxText(x), gtxText(y), gtxText(z)};
    for (auto &unit : units) unitFactor(unit.empty() ? "m" : unit);
    for (int i = 0; i < 3; i++) c->creationUnits[i] = units[i];
  });
}

GTX_EXPORT void GTXClient_SetUnit(GTXClient *c, const char *unit) {
  gtxGuard([&] { c->Trace("SetUnit"); c->Variable().unit = gtxText(unit); });
}

GTX_EXPORT void GTXClient_SetVariableUnit(GTXClient *c, const char *factor, const char *symbol) {
  gtxGuard([&] {
    c->Trace("SetVariableUnit");
    GTXVariable &variable = c->Variable();
    char *end = nullptr;
    double value = factor ? strtod(factor, &end) : 0;
    if (!factor || end == factor || *end || !(value > 0)) throw GTXFailure("bad unit factor '" + gtxText(factor) + "'");
    variable.unitFactor = value;
    variable.unitSymbol = gtxText(symbol);
    variable.lengthFlag = true;
  });
}

// ---- files and their variables ----

GTXVariable &gtxAddVariable(GTXDataFile &file, const std::string &name, int type, bool implicit) {
  GTXVariable *variable = new GTXVariable();
  variable->name = name;
  variable->type = type;
  variable->implicit = implicit;
  addNew(file.variables, variable);
  gtxFitValues(file);
  return *variable;
}

void gtxFitValues(GTXDataFile &file) {
  for (auto &variable : file.variables) {
    if (variable->type == VAR_TYPE_CHAR) {
      for (auto &values : variable->texts) values.second.resize(file.sampleNumber);
      if (variable->texts.empty()) variable->texts[0].resize(file.sampleNumber);
    } else {
      for (auto &values : variable->numbers) values.second.resize(file.sampleNumber, GTX_UNDEFINED);
      if (variable->numbers.empty() && variable->indices.empty())
        variable->numbers[0].resize(file.sampleNumber, GTX_UNDEFINED);
    }
  }
}

// Adds the coordinate variables X, Y (and Z) in the creation units, as length variables.
void gtxAddCoordinates(GTXClient *c, GTXDataFile &file, bool implicit) {
  for (int i = 0; i < file.dimension; i++) {
    GTXVariable &variable = gtxAddVariable(file, GTX_COORDINATES[i], VAR_TYPE_XG + i, implicit);
    variable.unitSymbol = c->creationUnits[i].empty() ? "m" : c->creationUnits[i];
    variable.unitFactor = unitFactor(variable.unitSymbol);
    variable.lengthFlag = true;
  }
}

// n samples, whose coords must hold an X, Y (and Z) array each.
static void checkSamples(int dimension, int n, const double *const *coords) {
  if (n < 0) throw GTXFailure("negative sample count " + std::to_string(n));
  for (int i = 0; i < dimension; i++)
    if (n > 0 && !coords[i]) throw GTXFailure(std::string("no ") + GTX_COORDINATES[i] + " coordinates given");
}

// Appends n samples; coords holds X, Y (and Z) arrays in the units of the file's coordinates.
void gtxAppendSamples(GTXClient *c, GTXDataFile &file, int n, const double *const *coords) {
  checkSamples(file.dimension, n, coords);
  int first = file.sampleNumber;
  file.sampleNumber += n;
  gtxFitValues(file);
  for (int i = 0; i < file.dimension; i++) {
    GTXVariable *variable = gtxFind(file.variables, std::string(GTX_COORDINATES[i]));
    if (variable)
      for (int s = 0; s < n; s++) variable->numbers[0][first + s] = coords[i][s] * variable->unitFactor;
  }
}

GTXDataFile &gtxNewFile(GTXClient *c, const char *name, int type, int dimension) {
  GTXDataFile *file = new GTXDataFile();
  file->name = gtxText(name);
  file->type = type;
  file->dimension = dimension;
  addNew(c->Directory().files, file);
  gtxAddVariable(*file, "Sample Number", VAR_TYPE_FLOAT, true);
  return *file;
}

static void newPointsFile(GTXClient *c, const char *name, int dimension, int n, const double *const *coords) {
  checkSamples(dimension, n, coords);  // before the file exists, so that a failure leaves none
  GTXDataFile &file = gtxNewFile(c, name, FILE_TYPE_POINTS, dimension);
  gtxAddCoordinates(c, file, false);
  gtxAppendSamples(c, file, n, coords);
}

GTX_EXPORT void GTXClient_NewPointsFile2D(GTXClient *c, const char *name, int n, const double *x, const double *y) {
  gtxGuard([&] {
    c->Trace("NewPointsFile2D");
    const double *coords[2] = {x, y};
    newPointsFile(c, name, 2, n, coords);
  });
}

GTX_EXPORT void GTXClient_NewPointsFile3D(GTXClient *c, const char *name, int n, const double *x, const double *y,
                                          const double *z) {
  gtxGuard([&] {
    c->Trace("NewPointsFile3D");
    const double *coords[3] = {x, y, z};
    newPointsFile(c, name, 3, n, coords);
  });
}

static void pointsAppend(GTXClient *c, int dimension, int n, const double *const *coords) {
  GTXDataFile &file = c->File();
  if (file.type != FILE_TYPE_POINTS || file.polygonFile || file.wireframeFile || file.dimension != dimension)
    throw GTXFailure("file '" + file.name + "' is not a " + std::to_string(dimension) + "D points file");
  gtxAppendSamples(c, file, n, coords);
}

GTX_EXPORT void GTXClient_PointsFileAppend2D(GTXClient *c, int n, const double *x, const double *y) {
  gtxGuard([&] {
    c->Trace("PointsFileAppend2D");
    const double *coords[2] = {x, y};
    pointsAppend(c, 2, n, coords);
  });
}

GTX_EXPORT void GTXClient_PointsFileAppend3D(GTXClient *c, int n, const double *x, const double *y, const double *z) {
  gtxGuard([&] {
    c->Trace("PointsFileAppend3D");
    const double *coords[3] = {x, y, z};
    pointsAppend(c, 3, n, coords);
  });
}

static void newGridFile(GTXClient *c, const char *name, int dimension, const double *origin, const double *mesh,
                        const int *counts) {
  for (int i = 0; i < dimension; i++)
    if (counts[i] <= 0) throw GTXFailure("grid node counts must be positive, got " + std::to_string(counts[i]));
  GTXDataFile &file = gtxNewFile(c, name, FILE_TYPE_GRID, dimension);
  double factors[3];
  for (int i = 0; i < 3; i++) factors[i] = unitFactor(c->creationUnits[i].empty() ? "m" : c->creationUnits[i]);
  file.x0 = origin[0] * factors[0];
  file.y0 = origin[1] * factors[1];
  file.dx = mesh[0] * factors[0];
  file.dy = mesh[1] * factors[1];
  file.nx = counts[0];
  file.ny = counts[1];
  file.nz = 1;
  if (dimension == 3) {
    file.z0 = origin[2] * factors[2];
    file.dz = mesh[2] * factors[2];
    file.nz = counts[2];
  }
  gtxAddCoordinates(c, file, true);
  file.sampleNumber = file.nx * file.ny * file.nz;
  gtxFitValues(file);
}

GTX_EXPORT void GTXClient_NewGridFile2D(GTXClient *c, const char *name, double x0, double y0, double dx, double dy,
                                        int nx, int ny) {
  gtxGuard([&] {
    c->Trace("NewGridFile2D");
    double origin[2] = {x0, y0}, mesh[2] = {dx, dy};
    int counts[2] = {nx, ny};
    newGridFile(c, name, 2, origin, mesh, counts);
  });
}

GTX_EXPORT void GTXClient_NewGridFile3D(GTXClient *c, const char *name, double x0, double y0, double z0, double dx,
                                        double dy, double dz, int nx, int ny, int nz) {
  gtxGuard([&] {
    c->Trace("NewGridFile3D");
    double origin[3] = {x0, y0, z0}, mesh[3] = {dx, dy, dz};
    int counts[3] = {nx, ny, nz};
    newGridFile(c, name, 3, origin, mesh, counts);
  });
}

static GTXDataFile &gridFile(GTXClient *c) {
  GTXDataFile &file = c->File();
  if (file.type != FILE_TYPE_GRID || file.polygonFile || file.wireframeFile)
    throw GTXFailure("file '" + file.name + "' is not a grid file");
  return file;
}

GTX_EXPORT void GTXClient_GridModifyOrigin(GTXClient *c, double x0, double y0, double z0) {
  gtxGuard([&] {
    c->Trace("GridModifyOrigin");
    GTXDataFile &file = gridFile(c);
    file.x0 = x0;
    file.y0 = y0;
    file.z0 = z0;
  });
}

GTX_EXPORT void GTXClient_GridModifyMesh(GTXClient *c, double dx, double dy, double dz) {
  gtxGuard([&] {
    c->Trace("GridModifyMesh");
    GTXDataFile &file = gridFile(c);
    file.dx = dx;
    file.dy = dy;
    file.dz = dz;
  });
}

GTX_EXPORT void GTXClient_GridModifyRotation(GTXClient *c, double az, double ay, double ax) {
  gtxGuard([&] {
    c->Trace("GridModifyRotation");
    GTXDataFile &file = gridFile(c);
    file.az = az;
    file.ay = ay;
    file.ax = ax;
  });
}

// The coordinate `axis` (0 X, 1 Y, 2 Z) of grid node `sample`: offsets rotated by az around Z,
// then ay around Y, then ax around X, in degrees.
static double gridCoordinate(const GTXDataFile &file, int sample, int axis) {
  const double toRadians = M_PI / 180;
  double x = (sample % file.nx) * file.dx;
  double y = (sample / file.nx % file.ny) * file.dy;
  double z = (sample / (file.nx * file.ny)) * file.dz;
  double a = file.az * toRadians, rx = x * cos(a) - y * sin(a), ry = x * sin(a) + y * cos(a);
  a = file.ay * toRadians;
  double rz = -rx * sin(a) + z * cos(a);
  rx = rx * cos(a) + z * sin(a);
  a = file.ax * toRadians;
  double ty = ry * cos(a) - rz * sin(a);
  rz = ry * sin(a) + rz * cos(a);
  ry = ty;
  double result[3] = {file.x0 + rx, file.y0 + ry, file.z0 + rz};
  return result[axis];
}

// Line and relative number (both from 1) of each sample of a lines file.
static double lineNumber(const GTXDataFile &file, int sample, bool relative) {
  int line = 0;
  while (line + 1 < (int)file.lineFirst.size() && file.lineFirst[line + 1] <= sample) line++;
  return relative ? sample - file.lineFirst[line] + 1 : line + 1;
}

// The stored values of a numeric variable, at the current macro index for a macro variable.
static std::vector<double> &numbersOf(GTXClient *c, GTXVariable &variable) {
  if (variable.type == VAR_TYPE_CHAR) throw GTXFailure("variable '" + variable.name + "' is a char variable");
  if (variable.indices.empty()) return variable.numbers[0];
  if (!variable.numbers.count(c->macroIndex))
    throw GTXFailure("no macro index chosen for variable '" + variable.name + "'");
  return variable.numbers[c->macroIndex];
}

// Stored values of every sample, implicit ones computed.
static std::vector<double> storedNumbers(GTXClient *c, const GTXDataFile &file, GTXVariable &variable) {
  if (!variable.implicit) return numbersOf(c, variable);
  std::vector<double> values(file.sampleNumber, GTX_UNDEFINED);
  for (int s = 0; s < file.sampleNumber; s++) {
    if (variable.name == "Sample Number") values[s] = s + 1;
    else if (variable.name == "Line Number") values[s] = lineNumber(file, s, false);
    else if (variable.name == "Relative Number") values[s] = lineNumber(file, s, true);
    else if (file.type == FILE_TYPE_GRID) values[s] = gridCoordinate(file, s, variable.type - VAR_TYPE_XG);
  }
  return values;
}

static std::vector<double> *writableNumbers(GTXClient *c, GTXVariable &variable) {
  if (variable.implicit) throw GTXFailure("variable '" + variable.name + "' is implicit and can't be written");
  return &numbersOf(c, variable);
}

static std::vector<std::string> *charValues(GTXClient *c, GTXVariable &variable) {
  if (variable.type != VAR_TYPE_CHAR) throw GTXFailure("variable '" + variable.name + "' is not a char variable");
  return &variable.texts[0];
}

static bool isSelection(const GTXVariable &variable) {
  return variable.type == VAR_TYPE_FLOAT && variable.bitLength == 1 && !variable.implicit;
}

// Which samples the current selection keeps (all when there is none).
static std::vector<bool> selectionMask(GTXClient *c, GTXDataFile &file) {
  std::vector<bool> mask(file.sampleNumber, true);
  if (c->selection.empty()) return mask;
  GTXVariable *selection = gtxFind(file.variables, c->selection);
  if (!selection || !isSelection(*selection))
    throw GTXFailure("selection '" + c->selection + "' no longer exists as a selection variable");
  for (int s = 0; s < file.sampleNumber; s++) {
    double value = selection->numbers[0][s];
    mask[s] = value != 0 && value != GTX_UNDEFINED;
  }
  return mask;
}

static void checkRange(const GTXDataFile &file, int first, int last) {
  if (first < 1 || last > file.sampleNumber || first > last + 1)
    throw GTXFailure("samples " + std::to_string(first) + ".." + std::to_string(last) + " are outside 1.." +
                     std::to_string(file.sampleNumber));
}

// Samples first..last (from 1) that a read or write with compress takes.
static std::vector<int> samplesOf(GTXClient *c, GTXDataFile &file, int first, int last, bool compress,
                                  std::vector<bool> &mask) {
  checkRange(file, first, last);
  mask = selectionMask(c, file);
  std::vector<int> samples;
  for (int s = first - 1; s < last; s++)
    if (!compress || mask[s]) samples.push_back(s);
  return samples;
}

// The data to write, which must hold one value for each of `samples` samples.
template <class D> static D &dataFor(D *data, size_t samples) {
  if (!data) throw GTXFailure("no data to write");
  if (data->GetCount() != (int)samples)
    throw GTXFailure(std::to_string(data->GetCount()) + " values given for " + std::to_string(samples) + " samples");
  return *data;
}

static double unitScale(GTXClient *c, const GTXVariable &variable) {
  return c->unitMode == 1 && variable.lengthFlag ? variable.unitFactor : 1;
}

GTXDoubleData *gtxReadNumbers(GTXClient *c, int first, int last, bool compress) {
  GTXDataFile &file = c->File();
  GTXVariable &variable = c->Variable();
  std::vector<double> stored = storedNumbers(c, file, variable);
  std::vector<bool> mask;
  std::vector<int> samples = samplesOf(c, file, first, last, compress, mask);
  double scale = unitScale(c, variable);
  GTXDoubleData *data = new GTXDoubleData();
  for (int s : samples) {
    double value = mask[s] ? stored[s] : GTX_UNDEFINED;
    data->values.push_back(value == GTX_UNDEFINED ? value : value / scale);
  }
  return data;
}

void gtxWriteNumbers(GTXClient *c, int first, int last, bool compress, GTXDoubleData *data) {
  GTXDataFile &file = c->File();
  GTXVariable &variable = c->Variable();
  std::vector<double> &stored = *writableNumbers(c, variable);
  std::vector<bool> mask;
  std::vector<int> samples = samplesOf(c, file, first, last, compress, mask);
  GTXDoubleData &given = dataFor(data, samples.size());
  double scale = unitScale(c, variable);
  for (size_t k = 0; k < samples.size(); k++) {
    double value = given.values[k];
    if (mask[samples[k]]) stored[samples[k]] = value == given.undefined ? GTX_UNDEFINED : value * scale;
  }
}

GTXCharData *gtxReadTexts(GTXClient *c, int first, int last, bool compress) {
  GTXDataFile &file = c->File();
  std::vector<std::string> &stored = *charValues(c, c->Variable());
  std::vector<bool> mask;
  std::vector<int> samples = samplesOf(c, file, first, last, compress, mask);
  GTXCharData *data = new GTXCharData();
  for (int s : samples) data->values.push_back(mask[s] ? stored[s] : "");
  return data;
}

void gtxWriteTexts(GTXClient *c, int first, int last, bool compress, GTXCharData *data) {
  GTXDataFile &file = c->File();
  std::vector<std::string> &stored = *charValues(c, c->Variable());
  std::vector<bool> mask;
  std::vector<int> samples = samplesOf(c, file, first, last, compress, mask);
  GTXCharData &given = dataFor(data, samples.size());
  for (size_t k = 0; k < samples.size(); k++)
    if (mask[samples[k]]) stored[samples[k]] = given.values[k] == given.undefined ? "" : given.values[k];
}

GTX_EXPORT GTXDoubleData *GTXClient_ReadDoubleVariable(GTXClient *c, int compress) {
  return gtxGuard([&] { c->Trace("ReadDoubleVariable"); return gtxReadNumbers(c, 1, c->File().sampleNumber, compress); });
}

GTX_EXPORT GTXDoubleData *GTXClient_ReadDoubleVariableSub(GTXClient *c, int first, int last, int compress) {
  return gtxGuard([&] { c->Trace("ReadDoubleVariableSub"); return gtxReadNumbers(c, first, last, compress); });
}

GTX_EXPORT void GTXClient_WriteDoubleVariable(GTXClient *c, int compress, GTXDoubleData *data) {
  gtxGuard([&] { c->Trace("WriteDoubleVariable"); gtxWriteNumbers(c, 1, c->File().sampleNumber, compress, data); });
}

GTX_EXPORT void GTXClient_WriteDoubleVariableSub(GTXClient *c, int first, int last, int compress, GTXDoubleData *data) {
  gtxGuard([&] { c->Trace("WriteDoubleVariableSub"); gtxWriteNumbers(c, first, last, compress, data); });
}

GTX_EXPORT GTXCharData *GTXClient_ReadCharVariable(GTXClient *c, int compress) {
  return gtxGuard([&] { c->Trace("ReadCharVariable"); return gtxReadTexts(c, 1, c->File().sampleNumber, compress); });
}

GTX_EXPORT GTXCharData *GTXClient_ReadCharVariableSub(GTXClient *c, int first, int last, int compress) {
  return gtxGuard([&] { c->Trace("ReadCharVariableSub"); return gtxReadTexts(c, first, last, compress); });
}

GTX_EXPORT void GTXClient_WriteCharVariable(GTXClient *c, int compress, GTXCharData *data) {
  gtxGuard([&] { c->Trace("WriteCharVariable"); gtxWriteTexts(c, 1, c->File().sampleNumber, compress, data); });
}

GTX_EXPORT void GTXClient_WriteCharVariableSub(GTXClient *c, int first, int last, int compress, GTXCharData *data) {
  gtxGuard([&] { c->Trace("WriteCharVariableSub"); gtxWriteTexts(c, first, last, compress, data); });
}

static GTXVariable &selectionVariable(GTXClient *c) {
  GTXVariable &variable = c->Variable();
  if (!isSelection(variable)) throw GTXFailure("variable '" + variable.name + "' is not a selection");
  return variable;
}

static GTXByteArray *readSelection(GTXClient *c, int first, int last) {
  GTXVariable &variable = selectionVariable(c);
  checkRange(c->File(), first, last);
  GTXByteArray *bytes = new GTXByteArray();
  for (int s = first - 1; s < last; s++) {
    double value = variable.numbers[0][s];
    bytes->values.push_back(value != 0 && value != GTX_UNDEFINED);
  }
  return bytes;
}

static void writeSelection(GTXClient *c, int first, int last, GTXByteArray *bytes) {
  GTXVariable &variable = selectionVariable(c);
  checkRange(c->File(), first, last);
  GTXByteArray &given = dataFor(bytes, last - first + 1);
  for (int s = first - 1; s < last; s++) variable.numbers[0][s] = given.values[s - first + 1] ? 1 : 0;
}

GTX_EXPORT GTXByteArray *GTXClient_ReadSelectionVariable(GTXClient *c) {
  return gtxGuard([&] { c->Trace("ReadSelectionVariable"); return readSelection(c, 1, c->File().sampleNumber); });
}

GTX_EXPORT GTXByteArray *GTXClient_ReadSelectionVariableSub(GTXClient *c, int first, int last) {
  return gtxGuard([&] { c->Trace("ReadSelectionVariableSub"); return readSelection(c, first, last); });
}

GTX_EXPORT void GTXClient_WriteSelectionVariable(GTXClient *c, GTXByteArray *bytes) {
  gtxGuard([&] { c->Trace("WriteSelectionVariable"); writeSelection(c, 1, c->File().sampleNumber, bytes); });
}

GTX_EXPORT void GTXClient_WriteSelectionVariableSub(GTXClient *c, int first, int last, GTXByteArray *bytes) {
  gtxGuard([&] { c->Trace("WriteSelectionVariableSub"); writeSelection(c, first, last, bytes); });
}

GTX_EXPORT void GTXClient_SetSelection(GTXClient *c, const char *name) {
  gtxGuard([&] {
    c->Trace("SetSelection");
    GTXDataFile &file = c->File();
    if (!gtxText(name).empty()) {
      GTXVariable *variable = gtxFind(file.variables, gtxText(name));
      if (!variable) throw GTXFailure("variable '" + gtxText(name) + "' does not exist");
      if (!isSelection(*variable)) throw GTXFailure("variable '" + gtxText(name) + "' is not a selection");
    }
    c->selection = gtxText(name);
  });
}

// ---- variables ----

static bool matches(const GTXVariable &variable, int type) {
  switch (type) {
    case VAR_TYPE_ANY: return true;
    case VAR_TYPE_FLOAT_ALL: return variable.type != VAR_TYPE_CHAR;
    case VAR_TYPE_SELECTION: return isSelection(variable);
    default: return variable.type == type;
  }
}

static GTXStringArray *variableList(GTXClient *c, int type) {
  std::vector<std::string> names;
  for (auto &variable : c->File().variables)
    if (matches(*variable, type)) names.push_back(variable->name);
  return nameList(names);
}

GTX_EXPORT GTXStringArray *GTXClient_GetVariableList__SWIG_0(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetVariableList"); return variableList(c, VAR_TYPE_ANY); });
}

GTX_EXPORT GTXStringArray *GTXClient_GetVariableList__SWIG_1(GTXClient *c, int type) {
  return gtxGuard([&] { c->Trace("GetVariableList"); return variableList(c, type); });
}

GTX_EXPORT int GTXClient_VariableExists(GTXClient *c, const char *name) {
  return gtxGuard([&] { c->Trace("VariableExists"); return gtxFind(c->File().variables, gtxText(name)) != nullptr; });
}

GTX_EXPORT void GTXClient_SetVariable(GTXClient *c, const char *name) {
  gtxGuard([&] {
    c->Trace("SetVariable");
    if (!gtxFind(c->File().variables, gtxText(name))) throw GTXFailure("variable '" + gtxText(name) + "' does not exist");
    c->variable = gtxText(name);
    c->macroIndex = INT_MIN;
  });
}

GTX_EXPORT void GTXClient_DeleteVariable(GTXClient *c) {
  gtxGuard([&] {
    c->Trace("DeleteVariable");
    GTXDataFile &file = c->File();
    std::string name = c->Variable().name;
    removeNamed(file.variables, name);
    if (c->selection == name) c->selection.clear();
    if (file.lineNameVar == name) file.lineNameVar.clear();
    c->variable.clear();
  });
}

GTX_EXPORT void GTXClient_NewDoubleVariable(GTXClient *c, const char *name, int bitLength, GTXVariableFormat *format) {
  gtxGuard([&] {
    c->Trace("NewDoubleVariable");
    if (bitLength <= 0) throw GTXFailure("bit length must be positive, got " + std::to_string(bitLength));
    GTXVariable &variable = gtxAddVariable(c->File(), gtxText(name), VAR_TYPE_FLOAT, false);
    variable.bitLength = bitLength;
    if (format) variable.format = *format;
    variable.unit = variable.format.unit;
  });
}

GTX_EXPORT void GTXClient_NewCharVariable(GTXClient *c, const char *name, int maxLength) {
  gtxGuard([&] {
    c->Trace("NewCharVariable");
    GTXVariable &variable = gtxAddVariable(c->File(), gtxText(name), VAR_TYPE_CHAR, false);
    variable.bitLength = 0;
    variable.alphaLength = maxLength;
  });
}

GTX_EXPORT char *GTXClient_GetVariableComment(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetVariableComment"); return gtxCopy(c->Variable().comment); });
}

GTX_EXPORT void GTXClient_SetVariableComment(GTXClient *c, int append, const char *comment) {
  gtxGuard([&] { c->Trace("SetVariableComment"); setComment(c->Variable().comment, append, comment); });
}

GTX_EXPORT GTXVariableInfo *GTXClient_GetVariableInfo(GTXClient *c) {
  return gtxGuard([&] {
    c->Trace("GetVariableInfo");
    GTXVariable &variable = c->Variable();
    GTXVariableInfo *info = new GTXVariableInfo();
    info->type = variable.type;
    info->bitLength = variable.bitLength;
    info->alphaLength = variable.alphaLength;
    info->implicit = variable.implicit;
    info->indicesNumber = (int)variable.indices.size();
    info->unit = variable.unit;
    info->unitSymbol = variable.unitSymbol;
    info->lengthFlag = variable.lengthFlag;
    return info;
  });
}

// ---- macro variables ----

static void addMacroIndices(GTXClient *c, GTXIntArray *indices, GTXStringArray *alpha) {
  GTXVariable &variable = c->Variable();
  if (variable.implicit || variable.type == VAR_TYPE_CHAR)
    throw GTXFailure("variable '" + variable.name + "' can't be a macro variable");
  if (!indices) throw GTXFailure("no indices given");
  if (alpha && alpha->GetCount() != indices->GetCount())
    throw GTXFailure(std::to_string(alpha->GetCount()) + " alpha indices given for " +
                     std::to_string(indices->GetCount()) + " indices");
  if (!alpha && !variable.alphaIndices.empty()) throw GTXFailure("variable '" + variable.name + "' has alpha indices");
  if (alpha && !variable.indices.empty() && variable.alphaIndices.empty())
    throw GTXFailure("variable '" + variable.name + "' has no alpha indices");
  GTXDataFile &file = c->File();
  std::map<int, int> seen;
  for (int index : variable.indices) seen[index]++;
  for (int index : indices->values)
    if (seen[index]++) throw GTXFailure("macro index " + std::to_string(index) + " already exists");
  if (variable.indices.empty()) variable.numbers.clear();
  for (int i = 0; i < indices->GetCount(); i++) {
    int index = indices->values[i];
    variable.indices.push_back(index);
    variable.numbers[index].assign(file.sampleNumber, GTX_UNDEFINED);
    if (alpha) variable.alphaIndices.push_back(alpha->values[i]);
  }
  variable.type = VAR_TYPE_MACRO;
}

GTX_EXPORT void GTXClient_AddMacroIndices(GTXClient *c, GTXIntArray *indices) {
  gtxGuard([&] { c->Trace("AddMacroIndices"); addMacroIndices(c, indices, nullptr); });
}

GTX_EXPORT void GTXClient_AddMacroIndicesWithAlpha(GTXClient *c, GTXIntArray *indices, GTXStringArray *alpha) {
  gtxGuard([&] {
    c->Trace("AddMacroIndicesWithAlpha");
    if (!alpha) throw GTXFailure("no alpha indices given");
    addMacroIndices(c, indices, alpha);
  });
}

GTX_EXPORT GTXIntArray *GTXClient_GetMacroIndices(GTXClient *c) {
  return gtxGuard([&] {
    c->Trace("GetMacroIndices");
    GTXIntArray *indices = new GTXIntArray();
    indices->values = c->Variable().indices;
    return indices;
  });
}

GTX_EXPORT GTXStringArray *GTXClient_GetMacroAlphaIndices(GTXClient *c) {
  return gtxGuard([&] { c->Trace("GetMacroAlphaIndices"); return nameList(c->Variable().alphaIndices); });
}

GTX_EXPORT void GTXClient_SetIndice(GTXClient *c, int index) {
  gtxGuard([&] {
    c->Trace("SetIndice");
    GTXVariable &variable = c->Variable();
    for (int known : variable.indices)
      if (known == index) { c->macroIndex = index; return; }
    throw GTXFailure("variable '" + variable.name + "' has no macro index " + std::to_string(index));
  });
}

GTX_EXPORT void GTXClient_SetAlphaIndice(GTXClient *c, const char *name) {
  gtxGuard([&] {
    c->Trace("SetAlphaIndice");
    GTXVariable &variable = c->Variable();
    for (size_t i = 0; i < variable.alphaIndices.size(); i++)
      if (variable.alphaIndices[i] == gtxText(name)) { c->macroIndex = variable.indices[i]; return; }
    throw GTXFailure("variable '" + variable.name + "' has no alpha index '" + gtxText(name) + "'");
  });
}

// ---- variable information ----

GTX_EXPORT GTXVariableInfo *new_GTXVariableInfo__SWIG_0() { return new GTXVariableInfo(); }
GTX_EXPORT GTXVariableInfo *new_GTXVariableInfo__SWIG_1(GTXVariableInfo *other) {
  return gtxGuard([&] { return new GTXVariableInfo(gtxGiven(other, "GTXVariableInfo")); });
}
GTX_EXPORT void delete_GTXVariableInfo(GTXVariableInfo *info) { delete info; }
GTX_EXPORT int GTXVariableInfo_GetVariableType(GTXVariableInfo *info) { return info->type; }
GTX_EXPORT int GTXVariableInfo_GetBitLength(GTXVariableInfo *info) { return info->bitLength; }
GTX_EXPORT int GTXVariableInfo_GetAlphaLength(GTXVariableInfo *info) { return info->alphaLength; }
GTX_EXPORT int GTXVariableInfo_GetImplicitFlag(GTXVariableInfo *info) { return info->implicit; }
GTX_EXPORT int GTXVariableInfo_GetIndicesNumber(GTXVariableInfo *info) { return info->indicesNumber; }
GTX_EXPORT char *GTXVariableInfo_GetUnit(GTXVariableInfo *info) { return gtxCopy(info->unit); }
GTX_EXPORT char *GTXVariableInfo_GetUnitSymbol(GTXVariableInfo *info) { return gtxCopy(info->unitSymbol); }
GTX_EXPORT int GTXVariableInfo_GetLengthFlag(GTXVariableInfo *info) { return info->lengthFlag; }

// ---- file information ----

static std::string nameIfPresent(const GTXDataFile &file, const std::string &name) {
  return gtxFind(file.variables, name) ? name : "";
}

GTX_EXPORT GTXFileInfo *GTXClient_GetFileInfo(GTXClient *c) {
  return gtxGuard([&] {
    c->Trace("GetFileInfo");
    GTXDataFile &file = c->File();
    GTXFileInfo *info = new GTXFileInfo();
    bool lines = file.type == FILE_TYPE_GRAVITY_LINES || file.type == FILE_TYPE_CORE_LINES;
    info->type = file.polygonFile || file.wireframeFile ? FILE_TYPE_INVALID : file.type;
    info->dimension = file.dimension;
    info->sampleNumber = file.sampleNumber;
    info->itemNumber = lines ? (int)file.lineFirst.size() : file.sampleNumber;
    info->faulted = file.faulted;
    info->faultInfo = gtxFaultInfo(file.faults);
    info->polygon = file.polygonFile;
    info->linkedFile = file.linkedFile;
    if (file.type == FILE_TYPE_GRID) {
      info->x0 = file.x0, info->y0 = file.y0, info->z0 = file.z0;
      info->dx = file.dx, info->dy = file.dy, info->dz = file.dz;
      info->nx = file.nx, info->ny = file.ny, info->nz = file.nz;
      info->az = file.az, info->ay = file.ay, info->ax = file.ax;
      info->rotated = file.az != 0 || file.ay != 0 || file.ax != 0;
    }
    info->sampleNumberVar = nameIfPresent(file, "Sample Number");
    info->xVar = nameIfPresent(file, "X");
    info->yVar = nameIfPresent(file, "Y");
    info->zVar = nameIfPresent(file, "Z");
    info->lineNumberVar = nameIfPresent(file, "Line Number");
    info->relativeNumberVar = nameIfPresent(file, "Relative Number");
    info->lineNameVar = file.lineNameVar;
    info->xCoreBeginVar = nameIfPresent(file, "X Core Begin");
    info->yCoreBeginVar = nameIfPresent(file, "Y Core Begin");
    info->zCoreBeginVar = nameIfPresent(file, "Z Core Begin");
    info->xCoreEndVar = nameIfPresent(file, "X Core End");
    info->yCoreEndVar = nameIfPresent(file, "Y Core End");
    info->zCoreEndVar = nameIfPresent(file, "Z Core End");
    return info;
  });
}

GTX_EXPORT GTXFileInfo *new_GTXFileInfo__SWIG_0() { return new GTXFileInfo(); }
GTX_EXPORT GTXFileInfo *new_GTXFileInfo__SWIG_1(GTXFileInfo *other) {
  return gtxGuard([&] { return new GTXFileInfo(gtxGiven(other, "GTXFileInfo")); });
}
GTX_EXPORT void delete_GTXFileInfo(GTXFileInfo *info) { delete info; }
GTX_EXPORT int GTXFileInfo_GetFileType(GTXFileInfo *info) { return info->type; }
GTX_EXPORT char *GTXFileInfo_GetLinkedFileName(GTXFileInfo *info) { return gtxCopy(info->linkedFile); }
GTX_EXPORT int GTXFileInfo_GetFaultedFlag(GTXFileInfo *info) { return info->faulted; }
GTX_EXPORT int GTXFileInfo_GetPolygonFlag(GTXFileInfo *info) { return info->polygon; }
GTX_EXPORT int GTXFileInfo_GetDimension(GTXFileInfo *info) { return info->dimension; }
GTX_EXPORT int GTXFileInfo_GetSampleNumber(GTXFileInfo *info) { return info->sampleNumber; }
GTX_EXPORT int GTXFileInfo_GetItemNumber(GTXFileInfo *info) { return info->itemNumber; }
GTX_EXPORT double GTXFileInfo_GetGridX0(GTXFileInfo *info) { return info->x0; }
GTX_EXPORT double GTXFileInfo_GetGridY0(GTXFileInfo *info) { return info->y0; }
GTX_EXPORT double GTXFileInfo_GetGridZ0(GTXFileInfo *info) { return info->z0; }
GTX_EXPORT double GTXFileInfo_GetGridDX(GTXFileInfo *info) { return info->dx; }
GTX_EXPORT double GTXFileInfo_GetGridDY(GTXFileInfo *info) { return info->dy; }
GTX_EXPORT double GTXFileInfo_GetGridDZ(GTXFileInfo *info) { return info->dz; }
GTX_EXPORT int GTXFileInfo_GetGridNX(GTXFileInfo *info) { return info->nx; }
GTX_EXPORT int GTXFileInfo_GetGridNY(GTXFileInfo *info) { return info->ny; }
GTX_EXPORT int GTXFileInfo_GetGridNZ(GTXFileInfo *info) { return info->nz; }
GTX_EXPORT int GTXFileInfo_GetGridRotatedFlag(GTXFileInfo *info) { return info->rotated; }
GTX_EXPORT double GTXFileInfo_GetGridAngleAroundZ(GTXFileInfo *info) { return info->az; }
GTX_EXPORT double GTXFileInfo_GetGridAngleAroundY(GTXFileInfo *info) { return info->ay; }
GTX_EXPORT double GTXFileInfo_GetGridAngleAroundX(GTXFileInfo *info) { return info->ax; }
GTX_EXPORT char *GTXFileInfo_GetSampleNumberVariableName(GTXFileInfo *info) { return gtxCopy(info->sampleNumberVar); }
GTX_EXPORT char *GTXFileInfo_GetXCoordinateVariableName(GTXFileInfo *info) { return gtxCopy(info->xVar); }
GTX_EXPORT char *GTXFileInfo_GetYCoordinateVariableName(GTXFileInfo *info) { return gtxCopy(info->yVar); }
GTX_EXPORT char *GTXFileInfo_GetZCoordinateVariableName(GTXFileInfo *info) { return gtxCopy(info->zVar); }
GTX_EXPORT char *GTXFileInfo_GetLineNumberVariableName(GTXFileInfo *info) { return gtxCopy(info->lineNumberVar); }
GTX_EXPORT char *GTXFileInfo_GetRelativeNumberVariableName(GTXFileInfo *info) {
  return gtxCopy(info->relativeNumberVar);
}
GTX_EXPORT char *GTXFileInfo_GetLineNameVariableName(GTXFileInfo *info) { return gtxCopy(info->lineNameVar); }
GTX_EXPORT char *GTXFileInfo_GetXCoreBeginVariableName(GTXFileInfo *info) { return gtxCopy(info->xCoreBeginVar); }
GTX_EXPORT char *GTXFileInfo_GetYCoreBeginVariableName(GTXFileInfo *info) { return gtxCopy(info->yCoreBeginVar); }
GTX_EXPORT char *GTXFileInfo_GetZCoreBeginVariableName(GTXFileInfo *info) { return gtxCopy(info->zCoreBeginVar); }
GTX_EXPORT char *GTXFileInfo_GetXCoreEndVariableName(GTXFileInfo *info) { return gtxCopy(info->xCoreEndVar); }
GTX_EXPORT char *GTXFileInfo_GetYCoreEndVariableName(GTXFileInfo *info) { return gtxCopy(info->yCoreEndVar); }
GTX_EXPORT char *GTXFileInfo_GetZCoreEndVariableName(GTXFileInfo *info) { return gtxCopy(info->zCoreEndVar); }
GTX_EXPORT GTXFaultInfo *GTXFileInfo_GetFaultInfo(GTXFileInfo *info) { return new GTXFaultInfo(info->faultInfo); }
