// Stand-in for the header of the native geometry comparison engine (namespace LGC), which can't be
// had here. It declares only what the C# binding in src/ calls, in the form that makes SWIG give
// src/'s signatures; GeomComparison.cpp computes plain answers from the input. See README.md.
#pragma once

#include <cstddef>
#include <functional>
#include <map>
#include <string>
#include <vector>

// Function pointers that the binding's GeomComparison.CppProgressCallback and CppCancelCallback
// delegates are marshalled to.
typedef void (*CppProgressCallback)(int progress);
typedef void (*CppCancelCallback)();

namespace LGC {

enum Result { rOk, rFileNotFound, rInvalidFile, rWriteError, rNotReady, rCancelled };

struct Point3D {
  double x, y, z;
};

struct Progress {
  double completion_ratio;
};

// A 4x4 transform; the translation is in column 3.
class Matrix3D {
public:
  void setValue(double i, double j, double val);
  double getValue(double i, double j);
#ifndef SWIG
  double m[4][4] = {{1, 0, 0, 0}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}};
#endif
};

#ifndef SWIG
// Reports progress to the callback that SetProgressCallback set, and calls the cancel callback once
// when a call ends other than rOk.
struct Notifier {
  std::function<bool(const Progress&)> callback;
  CppCancelCallback cancel = nullptr;
  bool Report(double iRatio) const;
  Result End(Result iResult) const;
  void Set(const std::function<bool(const Progress&)>& iCallback);
  void Set(CppProgressCallback iProgress, CppCancelCallback iCancel);
};
#endif

class Face {
public:
  Face(const Face& iFace) = default;
  int GetIndex() const;
  std::string GetAttribute(const std::string& iAttrName) const;
  void SetAttribute(const std::string& iAttrName, const std::string& iAttrValue);
  std::vector<Point3D> GetVertices() const;
#ifndef SWIG
  Face() = default;
  int index = -1;
  int model = -1;  // the model of a comparison that the face belongs to
  std::vector<Point3D> vertices;
  std::map<std::string, std::string> attributes;
#endif
};

// One face that the comparison found no match for.
class DiffItem {
public:
  DiffItem(const DiffItem& iDiffItem) = default;
  std::vector<Face> GetFaces() const;
  std::vector<Face> GetFaces(int i) const;
#ifndef SWIG
  DiffItem() = default;
  Face face;
#endif
};

class Model {
public:
  Model() = default;
  Model(const Model& iModel) = default;
  void Init(const char* iPath);
  Result Load();
  Result Save(const char* iPath) const;
  std::vector<Face> GetFaces() const;
  void SetProgressCallback(const std::function<bool(const Progress&)>& iCallback);
  void SetProgressCallback(CppProgressCallback iProgress, CppCancelCallback iCancel);
  void SetIndexingMode(int iMode);
  std::string ComputeIndexes();
  bool LoadIndexes(const std::string& iIndexes);
#ifndef SWIG
  std::string path;
  std::vector<Face> faces;
  int indexingMode = 0;
  std::string indexes;
  Notifier notifier;
#endif
};

class DuplicatesFinder {
public:
  DuplicatesFinder() = default;
  DuplicatesFinder(const DuplicatesFinder& iDuplicatesFinder) = default;
  void SetMode(int iMode);
  void SetModels(const std::vector<Model>& iModels);
  void SetProgressCallback(const std::function<bool(const Progress&)>& iCallback);
  void SetProgressCallback(CppProgressCallback iProgress, CppCancelCallback iCancel);
  std::vector<size_t> FindDuplicates(const Model& iModel);
  std::vector<std::vector<size_t> > FindAllDuplicates();
#ifndef SWIG
  std::string IndexOf(const Model& iModel) const;
  int mode = 0;
  std::vector<Model> models;
  Notifier notifier;
#endif
};

class Comparison {
public:
  enum ToleranceType { ttAbsolute, ttRelative };
  Comparison() = default;
  Comparison(const Comparison& iComparison) = default;
  void SetModel(int i, const Model& iModel);
  void SetProgressCallback(const std::function<bool(const Progress&)>& iCallback);
  void SetProgressCallback(CppProgressCallback iProgress, CppCancelCallback iCancel);
  double GetTolerance() const;
  void SetTolerance(double iTolerance, ToleranceType iType = ttAbsolute);
  void CalculateAdjustment();
  Matrix3D GetAdjustment() const;
  void SetAdjustment(const Matrix3D& iAdjustment);
  Result Run();
  bool IsDifferent() const;
  Face GetFace(int iIndex) const;
  Face GetFullFace(const Face& iFace) const;
  std::vector<Face> GetMatchedFaces() const;
  std::vector<Face> GetMatchedFaces(const Face& iFace) const;
  std::vector<DiffItem> GetDiffItems() const;
  Result SaveOutputModel(int i, const char* iPath) const;
  Result SaveToVDFile(const char* iPath) const;
#ifndef SWIG
  Model models[2];
  bool hasModel[2] = {false, false};
  double tolerance = 1e-6;
  ToleranceType toleranceType = ttAbsolute;
  Matrix3D adjustment;
  Notifier notifier;
  bool ran = false;
  std::vector<Face> compared[2];                  // model 1's faces adjusted
  std::vector<std::vector<size_t> > matches[2];   // per face, the matching faces of the other model
#endif
};

bool Activate(const std::string& iString);
std::string GetOption(const std::string& iName);
void SetOption(const std::string& iName, const std::string& iValue);
std::string ResultString(Result iResult);
void FreeExternalResources();

}  // namespace LGC
