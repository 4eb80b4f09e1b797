// Stand-in for the native geometry comparison engine, which can't be had here. It is no geometry
// engine: it reads and writes a subset of Wavefront OBJ and computes plain answers from its input
// (face areas for indexes, vertex distances for the comparison). See README.md.
#include "GeomComparison.h"

#include <algorithm>
#include <cmath>
#include <cstdio>
#include <cstdlib>
#include <fstream>
#include <sstream>

namespace LGC {

namespace {

std::map<std::string, std::string> options;

double Distance(const Point3D& a, const Point3D& b) {
  return std::sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
}

Point3D Transform(const Matrix3D& m, const Point3D& p) {
  const double (*a)[4] = m.m;
  return Point3D{a[0][0] * p.x + a[0][1] * p.y + a[0][2] * p.z + a[0][3],
                 a[1][0] * p.x + a[1][1] * p.y + a[1][2] * p.z + a[1][3],
                 a[2][0] * p.x + a[2][1] * p.y + a[2][2] * p.z + a[2][3]};
}

// Area of a planar polygon, as the sum of the fan of triangles from its first vertex.
double Area(const Face& f) {
  double x = 0, y = 0, z = 0;
  const std::vector<Point3D>& v = f.vertices;
  for (size_t k = 1; k + 1 < v.size(); ++k) {
    double ax = v[k].x - v[0].x, ay = v[k].y - v[0].y, az = v[k].z - v[0].z;
    double bx = v[k + 1].x - v[0].x, by = v[k + 1].y - v[0].y, bz = v[k + 1].z - v[0].z;
    x += ay * bz - az * by;
    y += az * bx - ax * bz;
    z += ax * by - ay * bx;
  }
  return 0.5 * std::sqrt(x * x + y * y + z * z);
}

Point3D Centroid(const std::vector<Face>& faces) {
  Point3D c{0, 0, 0};
  size_t n = 0;
  for (const Face& f : faces)
    for (const Point3D& p : f.vertices) {
      c.x += p.x; c.y += p.y; c.z += p.z;
      ++n;
    }
  if (n > 0) {
    c.x /= n; c.y /= n; c.z /= n;
  }
  return c;
}

// Each vertex of a lies within the tolerance of some vertex of b.
bool Covered(const Face& a, const Face& b, double tolerance) {
  for (const Point3D& p : a.vertices) {
    bool near = false;
    for (const Point3D& q : b.vertices) near = near || Distance(p, q) <= tolerance;
    if (!near) return false;
  }
  return true;
}

// Writes the faces as OBJ, each with its own vertices; with groups, under "g <status>" lines.
Result WriteObj(const std::vector<Face>& faces, const char* path, bool groups) {
  std::ofstream out(path ? path : "");
  if (!out) return rWriteError;
  out.precision(17);
  size_t next = 1;
  for (size_t k = 0; k < faces.size(); ++k) {
    std::string group = faces[k].GetAttribute("status");
    if (groups && (k == 0 || group != faces[k - 1].GetAttribute("status"))) out << "g " << group << "\n";
    std::string face = "f";
    for (const Point3D& p : faces[k].vertices) {
      out << "v " << p.x << " " << p.y << " " << p.z << "\n";
      face += " " + std::to_string(next++);
    }
    out << face << "\n";
  }
  out.flush();
  return out ? rOk : rWriteError;
}

bool WholeIndex(double i) {
  return i >= 0 && i <= 3 && i == std::floor(i);
}

}  // namespace

bool Notifier::Report(double iRatio) const {
  Progress p{iRatio};
  return !callback || callback(p);
}

Result Notifier::End(Result iResult) const {
  if (iResult != rOk && cancel) cancel();
  return iResult;
}

void Notifier::Set(const std::function<bool(const Progress&)>& iCallback) {
  callback = iCallback;
  cancel = nullptr;
}

void Notifier::Set(CppProgressCallback iProgress, CppCancelCallback iCancel) {
  Set([iProgress](const Progress& p) {
    if (iProgress) iProgress(static_cast<int>(p.completion_ratio * 100));
    return true;
  });
  cancel = iCancel;
}

void Matrix3D::setValue(double i, double j, double val) {
  if (WholeIndex(i) && WholeIndex(j)) m[(int)i][(int)j] = val;
}

double Matrix3D::getValue(double i, double j) {
  return WholeIndex(i) && WholeIndex(j) ? m[(int)i][(int)j] : 0;
}

int Face::GetIndex() const { return index; }

std::string Face::GetAttribute(const std::string& iAttrName) const {
  auto it = attributes.find(iAttrName);
  return it == attributes.end() ? "" : it->second;
}

void Face::SetAttribute(const std::string& iAttrName, const std::string& iAttrValue) {
  attributes[iAttrName] = iAttrValue;
}

std::vector<Point3D> Face::GetVertices() const { return vertices; }

std::vector<Face> DiffItem::GetFaces() const { return {face}; }

std::vector<Face> DiffItem::GetFaces(int i) const {
  return i == face.model ? std::vector<Face>{face} : std::vector<Face>();
}

void Model::Init(const char* iPath) { path = iPath ? iPath : ""; }

Result Model::Load() {
  std::ifstream in(path);
  if (!in) return notifier.End(rFileNotFound);
  std::vector<std::string> lines;
  for (std::string line; std::getline(in, line);) lines.push_back(line);
  std::vector<Point3D> points;
  std::vector<Face> loaded;
  for (size_t n = 0; n < lines.size(); ++n) {
    std::istringstream is(lines[n]);
    std::string kind, item;
    is >> kind;
    if (kind == "v") {
      Point3D p;
      if (!(is >> p.x >> p.y >> p.z)) return notifier.End(rInvalidFile);
      points.push_back(p);
    } else if (kind == "f") {
      Face f;
      f.index = static_cast<int>(loaded.size());
      while (is >> item) {
        long k = std::strtol(item.c_str(), nullptr, 10);
        if (k < 1 || k > static_cast<long>(points.size())) return notifier.End(rInvalidFile);
        f.vertices.push_back(points[k - 1]);
      }
      loaded.push_back(f);
    }
    if (!notifier.Report(double(n + 1) / lines.size())) return notifier.End(rCancelled);
  }
  if (loaded.empty()) return notifier.End(rInvalidFile);
  faces = loaded;
  return rOk;
}

Result Model::Save(const char* iPath) const { return WriteObj(faces, iPath, false); }

std::vector<Face> Model::GetFaces() const { return faces; }

void Model::SetProgressCallback(const std::function<bool(const Progress&)>& iCallback) {
  notifier.Set(iCallback);
}

void Model::SetProgressCallback(CppProgressCallback iProgress, CppCancelCallback iCancel) {
  notifier.Set(iProgress, iCancel);
}

void Model::SetIndexingMode(int iMode) { indexingMode = iMode; }

std::string Model::ComputeIndexes() {
  std::vector<double> areas;
  for (const Face& f : faces) areas.push_back(Area(f));
  if (indexingMode != 0) std::sort(areas.begin(), areas.end());
  std::ostringstream out;
  out << indexingMode << ";";
  char text[64];
  for (size_t k = 0; k < areas.size(); ++k) {
    std::snprintf(text, sizeof text, "%.6f", areas[k]);
    out << (k ? " " : "") << text;
  }
  return indexes = out.str();
}

bool Model::LoadIndexes(const std::string& iIndexes) {
  size_t semicolon = iIndexes.find(';');
  if (semicolon == std::string::npos || semicolon == 0) return false;
  char* end = nullptr;
  std::strtol(iIndexes.c_str(), &end, 10);
  if (end != iIndexes.c_str() + semicolon) return false;
  std::istringstream is(iIndexes.substr(semicolon + 1));
  for (std::string item; is >> item;) {
    std::strtod(item.c_str(), &end);
    if (*end != '\0') return false;
  }
  indexes = iIndexes;
  return true;
}

void DuplicatesFinder::SetMode(int iMode) { mode = iMode; }

void DuplicatesFinder::SetModels(const std::vector<Model>& iModels) { models = iModels; }

void DuplicatesFinder::SetProgressCallback(const std::function<bool(const Progress&)>& iCallback) {
  notifier.Set(iCallback);
}

void DuplicatesFinder::SetProgressCallback(CppProgressCallback iProgress, CppCancelCallback iCancel) {
  notifier.Set(iProgress, iCancel);
}

std::string DuplicatesFinder::IndexOf(const Model& iModel) const {
  if (!iModel.indexes.empty()) return iModel.indexes;
  Model copy(iModel);
  copy.SetIndexingMode(mode);
  return copy.ComputeIndexes();
}

std::vector<size_t> DuplicatesFinder::FindDuplicates(const Model& iModel) {
  std::string index = IndexOf(iModel);
  std::vector<size_t> found;
  for (size_t k = 0; k < models.size(); ++k) {
    if (IndexOf(models[k]) == index) found.push_back(k);
    if (!notifier.Report(double(k + 1) / models.size())) {
      notifier.End(rCancelled);
      return {};
    }
  }
  return found;
}

std::vector<std::vector<size_t> > DuplicatesFinder::FindAllDuplicates() {
  std::vector<std::string> index;
  std::vector<std::vector<size_t> > groups;
  for (size_t k = 0; k < models.size(); ++k) {
    index.push_back(IndexOf(models[k]));
    size_t first = std::find(index.begin(), index.end(), index[k]) - index.begin();
    if (first < k) {
      auto group = std::find_if(groups.begin(), groups.end(), [&](const std::vector<size_t>& g) { return g[0] == first; });
      if (group == groups.end()) groups.push_back({first, k});
      else group->push_back(k);
    }
    if (!notifier.Report(double(k + 1) / models.size())) {
      notifier.End(rCancelled);
      return {};
    }
  }
  return groups;
}

void Comparison::SetModel(int i, const Model& iModel) {
  if (i != 0 && i != 1) return;
  models[i] = iModel;
  hasModel[i] = true;
  ran = false;
}

void Comparison::SetProgressCallback(const std::function<bool(const Progress&)>& iCallback) {
  notifier.Set(iCallback);
}

void Comparison::SetProgressCallback(CppProgressCallback iProgress, CppCancelCallback iCancel) {
  notifier.Set(iProgress, iCancel);
}

double Comparison::GetTolerance() const { return tolerance; }

void Comparison::SetTolerance(double iTolerance, ToleranceType iType) {
  tolerance = iTolerance;
  toleranceType = iType;
}

void Comparison::CalculateAdjustment() {
  Point3D c0 = Centroid(models[0].faces), c1 = Centroid(models[1].faces);
  adjustment = Matrix3D();
  adjustment.m[0][3] = c0.x - c1.x;
  adjustment.m[1][3] = c0.y - c1.y;
  adjustment.m[2][3] = c0.z - c1.z;
}

Matrix3D Comparison::GetAdjustment() const { return adjustment; }

void Comparison::SetAdjustment(const Matrix3D& iAdjustment) { adjustment = iAdjustment; }

Result Comparison::Run() {
  ran = false;
  if (!hasModel[0] || !hasModel[1] || models[0].faces.empty() || models[1].faces.empty())
    return notifier.End(rNotReady);
  for (int i = 0; i < 2; ++i) {
    compared[i] = models[i].faces;
    for (Face& f : compared[i]) {
      f.model = i;
      if (i == 1)
        for (Point3D& p : f.vertices) p = Transform(adjustment, p);
    }
    matches[i].assign(compared[i].size(), {});
  }
  double t = tolerance;
  if (toleranceType == ttRelative) {
    Point3D lo = compared[0][0].vertices.empty() ? Point3D{0, 0, 0} : compared[0][0].vertices[0], hi = lo;
    for (const Face& f : compared[0])
      for (const Point3D& p : f.vertices) {
        lo = {std::min(lo.x, p.x), std::min(lo.y, p.y), std::min(lo.z, p.z)};
        hi = {std::max(hi.x, p.x), std::max(hi.y, p.y), std::max(hi.z, p.z)};
      }
    t *= Distance(lo, hi);
  }
  for (size_t a = 0; a < compared[0].size(); ++a) {
    for (size_t b = 0; b < compared[1].size(); ++b) {
      const Face& f0 = compared[0][a];
      const Face& f1 = compared[1][b];
      if (f0.vertices.size() == f1.vertices.size() && Covered(f0, f1, t) && Covered(f1, f0, t)) {
        matches[0][a].push_back(b);
        matches[1][b].push_back(a);
      }
    }
    if (!notifier.Report(double(a + 1) / compared[0].size())) return notifier.End(rCancelled);
  }
  for (int i = 0; i < 2; ++i)
    for (size_t k = 0; k < compared[i].size(); ++k)
      compared[i][k].SetAttribute("status", matches[i][k].empty() ? "different" : "same");
  ran = true;
  return rOk;
}

bool Comparison::IsDifferent() const { return !GetDiffItems().empty(); }

Face Comparison::GetFace(int iIndex) const {
  Face f;
  f.model = 0;
  f.index = iIndex;
  return GetFullFace(f);
}

Face Comparison::GetFullFace(const Face& iFace) const {
  if (ran && (iFace.model == 0 || iFace.model == 1) && iFace.index >= 0 &&
      iFace.index < static_cast<int>(compared[iFace.model].size()))
    return compared[iFace.model][iFace.index];
  return Face();
}

std::vector<Face> Comparison::GetMatchedFaces() const {
  std::vector<Face> found;
  if (ran)
    for (size_t k = 0; k < compared[1].size(); ++k)
      if (!matches[1][k].empty()) found.push_back(compared[1][k]);
  return found;
}

std::vector<Face> Comparison::GetMatchedFaces(const Face& iFace) const {
  std::vector<Face> found;
  Face full = GetFullFace(iFace);
  if (full.index >= 0)
    for (size_t k : matches[full.model][full.index]) found.push_back(compared[1 - full.model][k]);
  return found;
}

std::vector<DiffItem> Comparison::GetDiffItems() const {
  std::vector<DiffItem> items;
  if (ran)
    for (int i = 0; i < 2; ++i)
      for (size_t k = 0; k < compared[i].size(); ++k)
        if (matches[i][k].empty()) {
          items.emplace_back();
          items.back().face = compared[i][k];
        }
  return items;
}

Result Comparison::SaveOutputModel(int i, const char* iPath) const {
  if (!ran || (i != 0 && i != 1)) return rNotReady;
  return WriteObj(compared[i], iPath, true);
}

Result Comparison::SaveToVDFile(const char* iPath) const {
  if (!ran) return rNotReady;
  std::ofstream out(iPath ? iPath : "");
  if (!out) return rWriteError;
  for (const DiffItem& item : GetDiffItems()) out << item.face.model << " " << item.face.index << "\n";
  out.flush();
  return out ? rOk : rWriteError;
}

bool Activate(const std::string& iString) {
  // The engine's licence check. The stand-in has no licence server and refuses every key.
  (void)iString;
  return false;
}

std::string GetOption(const std::string& iName) {
  auto it = options.find(iName);
  return it == options.end() ? "" : it->second;
}

void SetOption(const std::string& iName, const std::string& iValue) { options[iName] = iValue; }

std::string ResultString(Result iResult) {
  switch (iResult) {
    case rOk: return "OK";
    case rFileNotFound: return "File not found";
    case rInvalidFile: return "Invalid file";
    case rWriteError: return "Write error";
    case rNotReady: return "Not ready";
    case rCancelled: return "Cancelled";
  }
  return "Unknown result";
}

void FreeExternalResources() { options.clear(); }

}  // namespace LGC
