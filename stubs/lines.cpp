// Stand-in for the native GTX client library and the GTX server: lines files (gravity and core
// lines), their line values, line names and links. See gtx.h.
#include "gtx.h"

GTX_EXPORT void GTXClient_NewLinesFile(GTXClient *c, const char *name, int dimension) {
  gtxGuard([&] {
    c->Trace("NewLinesFile");
    if (dimension != 2 && dimension != 3)
      throw GTXFailure("a lines file has dimension 2 or 3, not " + std::to_string(dimension));
    GTXDataFile &file = gtxNewFile(c, name, FILE_TYPE_GRAVITY_LINES, dimension);
    gtxAddVariable(file, "Line Number", VAR_TYPE_FLOAT, true);
    gtxAddVariable(file, "Relative Number", VAR_TYPE_FLOAT, true);
    gtxAddCoordinates(c, file, false);
  });
}

static GTXDataFile &linesFile(GTXClient *c) {
  GTXDataFile &file = c->File();
  if ((file.type != FILE_TYPE_GRAVITY_LINES && file.type != FILE_TYPE_CORE_LINES) || file.polygonFile ||
      file.wireframeFile)
    throw GTXFailure("file '" + file.name + "' is not a lines file");
  return file;
}

// The current lines file, checked to take a line of this kind and dimension; the first line
// fixes the kind.
static GTXDataFile &lineTarget(GTXClient *c, int type, int dimension, int n) {
  GTXDataFile &file = linesFile(c);
  if (file.dimension != dimension)
    throw GTXFailure("file '" + file.name + "' is a " + std::to_string(file.dimension) + "D lines file, not " +
                     std::to_string(dimension) + "D");
  if (!file.lineFirst.empty() && file.type != type)
    throw GTXFailure(std::string("file '") + file.name + "' holds " +
                     (file.type == FILE_TYPE_CORE_LINES ? "core" : "gravity") + " lines");
  if (n <= 0) throw GTXFailure("a line needs samples, got " + std::to_string(n));
  return file;
}

static void addGravityLine(GTXClient *c, int dimension, int n, const double *const *coords) {
  GTXDataFile &file = lineTarget(c, FILE_TYPE_GRAVITY_LINES, dimension, n);
  file.lineFirst.push_back(file.sampleNumber);
  gtxAppendSamples(c, file, n, coords);
}

// n cores: the first starts at begin, each next one at the previous end; X/Y/Z is the middle.
static void addCoreLine(GTXClient *c, int dimension, int n, const double *begin, const double *const *ends) {
  GTXDataFile &file = lineTarget(c, FILE_TYPE_CORE_LINES, dimension, n);
  for (int i = 0; i < dimension; i++)
    if (!ends[i]) throw GTXFailure("no core end coordinates given");
  if (file.lineFirst.empty() && file.type != FILE_TYPE_CORE_LINES) {
    file.type = FILE_TYPE_CORE_LINES;
    for (const char *end : {" Core Begin", " Core End"})
      for (int i = 0; i < dimension; i++) {
        GTXVariable &coordinate = *gtxFind(file.variables, std::string(GTX_COORDINATES[i]));
        GTXVariable &variable = gtxAddVariable(file, GTX_COORDINATES[i] + std::string(end), VAR_TYPE_FLOAT, false);
        variable.unitSymbol = coordinate.unitSymbol;
        variable.unitFactor = coordinate.unitFactor;
        variable.lengthFlag = true;
      }
  }
  std::vector<double> begins[3], middles[3];
  const double *middle[3];
  for (int i = 0; i < dimension; i++) {
    for (int k = 0; k < n; k++) {
      begins[i].push_back(k == 0 ? begin[i] : ends[i][k - 1]);
      middles[i].push_back((begins[i][k] + ends[i][k]) / 2);
    }
    middle[i] = middles[i].data();
  }
  int first = file.sampleNumber;
  file.lineFirst.push_back(first);
  gtxAppendSamples(c, file, n, middle);
  for (int i = 0; i < dimension; i++) {
    GTXVariable &coordinate = *gtxFind(file.variables, std::string(GTX_COORDINATES[i]));
    std::string axis = GTX_COORDINATES[i];
    std::vector<double> &beginValues = gtxFind(file.variables, axis + " Core Begin")->numbers[0];
    std::vector<double> &endValues = gtxFind(file.variables, axis + " Core End")->numbers[0];
    for (int k = 0; k < n; k++) {
      beginValues[first + k] = begins[i][k] * coordinate.unitFactor;
      endValues[first + k] = ends[i][k] * coordinate.unitFactor;
    }
  }
}

GTX_EXPORT void GTXClient_LinesFileAddGravityLine2D(GTXClient *c, int n, const double *x, const double *y) {
  gtxGuard([&] {
    c->Trace("LinesFileAddGravityLine2D");
    const double *coords[2] = {x, y};
    addGravityLine(c, 2, n, coords);
  });
}

GTX_EXPORT void GTXClient_LinesFileAddGravityLine3D(GTXClient *c, int n, const double *x, const double *y,
                                                    const double *z) {
  gtxGuard([&] {
    c->Trace("LinesFileAddGravityLine3D");
    const double *coords[3] = {x, y, z};
    addGravityLine(c, 3, n, coords);
  });
}

GTX_EXPORT void GTXClient_LinesFileAddCoreLine2D(GTXClient *c, int n, double xbegin, double ybegin,
                                                 const double *xend, const double *yend) {
  gtxGuard([&] {
    c->Trace("LinesFileAddCoreLine2D");
    double begin[2] = {xbegin, ybegin};
    const double *ends[2] = {xend, yend};
    addCoreLine(c, 2, n, begin, ends);
  });
}

GTX_EXPORT void GTXClient_LinesFileAddCoreLine3D(GTXClient *c, int n, double xbegin, double ybegin, double zbegin,
                                                 const double *xend, const double *yend, const double *zend) {
  gtxGuard([&] {
    c->Trace("LinesFileAddCoreLine3D");
    double begin[3] = {xbegin, ybegin, zbegin};
    const double *ends[3] = {xend, yend, zend};
    addCoreLine(c, 3, n, begin, ends);
  });
}

GTX_EXPORT void GTXClient_LinesFileAddLineCores2DOld(GTXClient *c, int n, double xbegin, double ybegin,
                                                     const double *xend, const double *yend) {
  gtxGuard([&] {
    c->Trace("LinesFileAddLineCores2DOld");
    double begin[2] = {xbegin, ybegin};
    const double *ends[2] = {xend, yend};
    addCoreLine(c, 2, n, begin, ends);
  });
}

GTX_EXPORT void GTXClient_LinesFileAddLineCores3DOld(GTXClient *c, int n, double xbegin, double ybegin,
                                                     double zbegin, const double *xend, const double *yend,
                                                     const double *zend) {
  gtxGuard([&] {
    c->Trace("LinesFileAddLineCores3DOld");
    double begin[3] = {xbegin, ybegin, zbegin};
    const double *ends[3] = {xend, yend, zend};
    addCoreLine(c, 3, n, begin, ends);
  });
}

// First and last sample (from 1) of line `index` (from 1).
static std::pair<int, int> lineSamples(GTXClient *c, int index) {
  GTXDataFile &file = linesFile(c);
  int count = (int)file.lineFirst.size();
  if (index < 1 || index > count)
    throw GTXFailure("line " + std::to_string(index) + " is outside 1.." + std::to_string(count));
  int next = index < count ? file.lineFirst[index] : file.sampleNumber;
  return {file.lineFirst[index - 1] + 1, next};
}

GTX_EXPORT GTXDoubleData *GTXClient_ReadLineDoubleVariable(GTXClient *c, int index) {
  return gtxGuard([&] {
    c->Trace("ReadLineDoubleVariable");
    std::pair<int, int> line = lineSamples(c, index);
    return gtxReadNumbers(c, line.first, line.second, false);
  });
}

GTX_EXPORT void GTXClient_WriteLineDoubleVariable(GTXClient *c, int index, GTXDoubleData *data) {
  gtxGuard([&] {
    c->Trace("WriteLineDoubleVariable");
    std::pair<int, int> line = lineSamples(c, index);
    gtxWriteNumbers(c, line.first, line.second, false, data);
  });
}

GTX_EXPORT GTXCharData *GTXClient_ReadLineCharVariable(GTXClient *c, int index) {
  return gtxGuard([&] {
    c->Trace("ReadLineCharVariable");
    std::pair<int, int> line = lineSamples(c, index);
    return gtxReadTexts(c, line.first, line.second, false);
  });
}

GTX_EXPORT void GTXClient_WriteLineCharVariable(GTXClient *c, int index, GTXCharData *data) {
  gtxGuard([&] {
    c->Trace("WriteLineCharVariable");
    std::pair<int, int> line = lineSamples(c, index);
    gtxWriteTexts(c, line.first, line.second, false, data);
  });
}

GTX_EXPORT void GTXClient_SetVariableAsLineName(GTXClient *c) {
  gtxGuard([&] {
    c->Trace("SetVariableAsLineName");
    GTXDataFile &file = linesFile(c);
    GTXVariable &variable = c->Variable();
    if (variable.type != VAR_TYPE_CHAR) throw GTXFailure("variable '" + variable.name + "' is not a char variable");
    file.lineNameVar = variable.name;
  });
}

GTX_EXPORT void GTXClient_LinesFileCreateLink(GTXClient *c, const char *points) {
  gtxGuard([&] {
    c->Trace("LinesFileCreateLink");
    GTXDataFile &file = linesFile(c);
    GTXDataFile *linked = gtxFind(c->Directory().files, gtxText(points));
    if (!linked) throw GTXFailure("file '" + gtxText(points) + "' does not exist");
    if (linked->type != FILE_TYPE_POINTS || linked->polygonFile || linked->wireframeFile)
      throw GTXFailure("file '" + gtxText(points) + "' is not a points file");
    file.linkedFile = linked->name;
  });
}
