/*
 * Tests the wrapper end to end against the native library with xUnit. Each test gets a fresh
 * instance and with it its own temporary directory, which `Dispose` deletes afterwards. Tests
 * write OBJ text to files, load models through `Load`, which demands `rOk`, and pair them with
 * `Compare`. They check result codes, progress and cancel callbacks, face-area indexes, face
 * status and tolerances, adjustment, output files, copies, native errors surfacing as managed
 * exceptions, and repeated `Dispose`.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeomComparisonWrapper;
using Xunit;

public class BindingTests : IDisposable {
  // Two triangles of area 0.5; Changed moves vertex 4, so its second face differs by 1.
  const string Square = "# square\nv 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nf 1 2 3\nf 1/1/1 3 4\n";
  /// <summary>
  /// The moved vertex makes the second face span (0,0), (1,1) and (0,2). Its area is half of 1·2 −
  /// 1·0, which is 1.0, against 0.5 in `Square`.
  /// </summary>
  const string Changed = "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 2 0\nf 1 2 3\nf 1 3 4\n";
  /// <summary>
  /// `Square` moved by +5 on x, so its faces only match after an adjustment of −5 on x.
  /// </summary>
  const string Shifted = "v 5 0 0\nv 6 0 0\nv 6 1 0\nv 5 1 0\nf 1 2 3\nf 1 3 4\n";
  /// <summary>
  /// xUnit creates the class once per test, so this initializer gives every test a separate
  /// directory.
  /// </summary>
  readonly string dir = Directory.CreateTempSubdirectory().FullName;

  public void Dispose() {
    // The recursive delete also removes files written into it, including output models and `.vd`
    // files.
    Directory.Delete(dir, true);
  }

  string Write(string name, string text) {
    string path = Path.Combine(dir, name);
    File.WriteAllText(path, text);
    return path;
  }

  Model Load(string text) {
    Model m = new Model();
    // A GUID file name keeps the two models built by `Compare`, or repeated loads of the same
    // text, from overwriting each other.
    m.Init(Write(Guid.NewGuid() + ".obj", text));
    Assert.Equal(Result.rOk, m.Load());
    return m;
  }

  Comparison Compare(string a, string b) {
    Comparison c = new Comparison();
    c.SetModel(0, Load(a));
    c.SetModel(1, Load(b));
    return c;
  }

  [Fact]
  public void LicenceCheckRefusesEveryKey() {
    Assert.False(GeomComparison.Activate(""));
    Assert.False(GeomComparison.Activate("0000-1111-2222-3333"));
  }

  [Fact]
  public void OptionsAreKeptUntilExternalResourcesAreFreed() {
    // Options persist between calls until `FreeExternalResources` clears them, and an unknown name
    // reads as "".
    GeomComparison.SetOption("units", "mm");
    Assert.Equal("mm", GeomComparison.GetOption("units"));
    Assert.Equal("", GeomComparison.GetOption("unknown"));
    GeomComparison.FreeExternalResources();
    Assert.Equal("", GeomComparison.GetOption("units"));
  }

  [Fact]
  public void ResultStringNamesEachResult() {
    Assert.Equal("OK", GeomComparison.ResultString(Result.rOk));
    Assert.Equal("File not found", GeomComparison.ResultString(Result.rFileNotFound));
    var texts = new HashSet<string>();
    foreach (Result r in Enum.GetValues(typeof(Result))) texts.Add(GeomComparison.ResultString(r));
    // There are six `Result` members, so six distinct texts means no two results share a message.
    Assert.Equal(6, texts.Count);
  }

  [Fact]
  public void LoadReportsProgressAndSaveWritesAModelThatLoadsAlike() {
    var percents = new List<int>();
    int cancels = 0;
    GeomComparison.CppProgressCallback progress = p => percents.Add(p);
    GeomComparison.CppCancelCallback cancel = () => cancels++;
    Model m = new Model();
    m.SetProgressCallback(progress, cancel);
    m.Init(Write("square.obj", Square));
    Assert.Equal(Result.rOk, m.Load());
    // Progress must end at exactly 100 and never go down, and a successful load must not call
    // cancel.
    Assert.Equal(100, percents[percents.Count - 1]);
    Assert.Equal(percents.OrderBy(x => x), percents);
    Assert.Equal(0, cancels);

    string saved = Path.Combine(dir, "saved.obj");
    Assert.Equal(Result.rOk, m.Save(saved));
    Model again = new Model();
    again.Init(saved);
    Assert.Equal(Result.rOk, again.Load());
    Assert.Equal(m.ComputeIndexes(), again.ComputeIndexes());
    // Writing into a directory that does not exist returns `rWriteError` instead of throwing.
    Assert.Equal(Result.rWriteError, m.Save(Path.Combine(dir, "missing", "x.obj")));

    m.Init(Path.Combine(dir, "none.obj"));
    Assert.Equal(Result.rFileNotFound, m.Load());
    // The failed load of a missing file is the one call that triggers the cancel callback.
    Assert.Equal(1, cancels);
    GC.KeepAlive(progress);
    GC.KeepAlive(cancel);
  }

  [Fact]
  public void LoadRefusesFacesOfMissingVerticesAndFilesWithoutFaces() {
    Model m = new Model();
    m.Init(Write("bad.obj", "v 0 0 0\nv 1 0 0\nf 1 2 3\n"));
    Assert.Equal(Result.rInvalidFile, m.Load());
    m.Init(Write("empty.obj", "v 0 0 0\n"));
    Assert.Equal(Result.rInvalidFile, m.Load());
  }

  [Fact]
  public void IndexesListFaceAreasInFaceOrderOrSorted() {
    // The first face is (0,0), (2,0), (0,2) with area 2, and the second is (0,0), (1,0), (0,1)
    // with area 0.5. Mode 0 keeps face order, giving "0;2.000000 0.500000".
    Model m = Load("v 0 0 0\nv 2 0 0\nv 0 2 0\nv 1 0 0\nv 0 1 0\nf 1 2 3\nf 1 4 5\n");
    Assert.Equal("0;2.000000 0.500000", m.ComputeIndexes());
    m.SetIndexingMode(1);
    // Mode 1 sorts the areas ascending, so the same model gives "1;0.500000 2.000000".
    Assert.Equal("1;0.500000 2.000000", m.ComputeIndexes());
    // `LoadIndexes` accepts a mode and numbers, but rejects text with no semicolon or with a
    // non-numeric value.
    Assert.True(m.LoadIndexes("3;1.5 2"));
    Assert.False(m.LoadIndexes("no index"));
    Assert.False(m.LoadIndexes("1;1.5 two"));
  }

  [Fact]
  public void CompareMarksFacesSameOrDifferent() {
    var percents = new List<int>();
    GeomComparison.CppProgressCallback progress = p => percents.Add(p);
    Comparison same = Compare(Square, Square);
    // A null cancel delegate is accepted alongside a progress delegate.
    same.SetProgressCallback(progress, null);
    Assert.Equal(Result.rOk, same.Run());
    Assert.False(same.IsDifferent());
    Assert.Equal(100, percents[percents.Count - 1]);
    GC.KeepAlive(progress);

    Comparison changed = Compare(Square, Changed);
    Assert.Equal(Result.rOk, changed.Run());
    Assert.True(changed.IsDifferent());
    Assert.Equal("same", changed.GetFace(0).GetAttribute("status"));
    Assert.Equal("different", changed.GetFace(1).GetAttribute("status"));
    // Only two faces exist, so index 2 yields the index -1 sentinel.
    Assert.Equal(-1, changed.GetFace(2).GetIndex());

    // An absolute tolerance of 1.5 exceeds the difference of 1, so the faces count as the same.
    changed.SetTolerance(1.5);
    Assert.Equal(Result.rOk, changed.Run());
    Assert.False(changed.IsDifferent());
    // Relative to the diagonal of model 0, which is the square root of 2.
    changed.SetTolerance(0.5, Comparison.ToleranceType.ttRelative);
    // `GetTolerance` returns the factor 0.5, not the resulting absolute distance.
    Assert.Equal(0.5, changed.GetTolerance());
    changed.Run();
    // The factor 0.5 times 1.414 gives about 0.707, which is below 1, so the models differ.
    Assert.True(changed.IsDifferent());
    changed.SetTolerance(0.8, Comparison.ToleranceType.ttRelative);
    changed.Run();
    // The factor 0.8 times 1.414 gives about 1.131, which covers the difference of 1, so the
    // models are the same.
    Assert.False(changed.IsDifferent());
  }

  [Fact]
  public void RunIsNotReadyWithoutTwoModels() {
    Comparison c = new Comparison();
    c.SetModel(0, Load(Square));
    Assert.Equal(Result.rNotReady, c.Run());
    // A model that was never loaded counts as missing.
    c.SetModel(1, new Model());
    Assert.Equal(Result.rNotReady, c.Run());
  }

  [Fact]
  public void AdjustmentMovesModelOneOntoModelZero() {
    Comparison c = Compare(Square, Shifted);
    c.Run();
    Assert.True(c.IsDifferent());
    c.CalculateAdjustment();
    Matrix3D m = c.GetAdjustment();
    // The translation is −5 on x and 0 on y, compared to 9 decimal places.
    Assert.Equal(-5, m.getValue(0, 3), 9);
    Assert.Equal(0, m.getValue(1, 3), 9);
    c.Run();
    Assert.False(c.IsDifferent());
    // A new `Matrix3D` is the identity, as the value test shows, so this undoes the adjustment.
    c.SetAdjustment(new Matrix3D());
    c.Run();
    Assert.True(c.IsDifferent());
  }

  [Fact]
  public void OutputFilesHoldGroupsAndDifferences() {
    Comparison c = Compare(Square, Changed);
    string vd = Path.Combine(dir, "out.vd"), model1 = Path.Combine(dir, "out1.obj");
    // Nothing can be saved before `Run`.
    Assert.Equal(Result.rNotReady, c.SaveToVDFile(vd));
    Assert.Equal(Result.rNotReady, c.SaveOutputModel(0, model1));
    c.Run();
    Assert.Equal(Result.rNotReady, c.SaveOutputModel(2, model1));
    Assert.Equal(Result.rOk, c.SaveOutputModel(1, model1));
    string[] lines = File.ReadAllLines(model1);
    // The output model groups faces under a `g` line for each status.
    Assert.Equal(new[] { "g same", "g different" }, Array.FindAll(lines, l => l.StartsWith("g ")));
    Assert.Equal(Result.rOk, c.SaveToVDFile(vd));
    // The `.vd` contents are checked line for line.
    Assert.Equal(new[] { "0 1", "1 1" }, File.ReadAllLines(vd));
    Assert.Equal(Result.rWriteError, c.SaveToVDFile(Path.Combine(dir, "missing", "out.vd")));
  }

  [Fact]
  public void FaceAttributesAndFullFace() {
    Comparison c = Compare(Square, Changed);
    c.Run();
    Face face = c.GetFace(1);
    face.SetAttribute("note", "checked");
    Assert.Equal("checked", new Face(face).GetAttribute("note"));
    Assert.Equal("", face.GetAttribute("unset"));
    // The full face keeps the native status but not the "note" set through the partial face.
    Face full = c.GetFullFace(face);
    Assert.Equal(1, full.GetIndex());
    Assert.Equal("different", full.GetAttribute("status"));
    Assert.Equal("", full.GetAttribute("note"));
  }

  [Fact]
  public void DuplicatesOfAnEmptySet() {
    DuplicatesFinder finder = new DuplicatesFinder();
    finder.SetMode(1);
    Assert.Equal(0, finder.FindDuplicates(Load(Square)).Count);
    Assert.Equal(0, finder.FindAllDuplicates().Count);
    // `SetModels(null)` is expected to surface as an `ArgumentNullException`.
    Assert.Throws<ArgumentNullException>(() => finder.SetModels(null));
  }

  [Fact]
  public void ValueTypesKeepTheirFields() {
    Point3D p = new Point3D();
    p.x = 1; p.y = 2; p.z = 3;
    Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { p.x, p.y, p.z });
    Progress progress = new Progress();
    progress.completion_ratio = 0.25;
    Assert.Equal(0.25, progress.completion_ratio);
    Matrix3D m = new Matrix3D();
    // A new matrix is the identity, so (2,2) reads 1.
    Assert.Equal(1, m.getValue(2, 2));
    m.setValue(1, 2, 7);
    m.setValue(4, 0, 9);
    Assert.Equal(7, m.getValue(1, 2));
    // The write to row 4 was ignored, so it still reads 0.
    Assert.Equal(0, m.getValue(4, 0));
    Assert.Equal(0, m.getValue(0.5, 0));
  }

  [Fact]
  public void VectorOfDiffItems() {
    // Capacity is reserved, but the count stays 0, and copying the empty vector gives another
    // empty vector.
    vectordiffItem v = new vectordiffItem(4);
    Assert.Equal(0, v.Count);
    Assert.True(v.Capacity >= 4);
    Assert.Equal(0, new vectordiffItem(v).Count);
  }

  [Fact]
  public void CopiesKeepTheirSourceState() {
    Comparison c = Compare(Square, Changed);
    c.Run();
    Comparison copy = new Comparison(c);
    // The copy must still work after the source comparison's native object is freed.
    c.Dispose();
    Assert.True(copy.IsDifferent());
    Model m = new Model(Load(Square));
    // Both faces of `Square` have area 0.5.
    Assert.Equal("0;0.500000 0.500000", m.ComputeIndexes());
    Assert.Equal(0, new DuplicatesFinder(new DuplicatesFinder()).FindAllDuplicates().Count);
  }

  [Fact]
  public void NativeErrorsComeBackAsManagedExceptions() {
    Assert.Throws<ArgumentNullException>(() => new Comparison().SetModel(0, null));
    Assert.Throws<ArgumentNullException>(() => GeomComparison.GetOption(null));
    Assert.Throws<ArgumentNullException>(() => new Model().SetProgressCallback(null));
    Assert.Throws<ArgumentNullException>(() => new DiffItem(null));
    Assert.Throws<ArgumentNullException>(() => new vectordiffItem().Add(null));
    // Indexing an empty vector is expected to give `ArgumentOutOfRangeException`, the type that
    // `SetPendingArgumentOutOfRangeException` builds.
    Assert.Throws<ArgumentOutOfRangeException>(() => new vectordiffItem()[0]);
    // Nothing is left pending for the next call.
    Assert.Equal("", GeomComparison.GetOption("after"));
  }

  [Fact]
  public void DisposeTwiceFreesNothingTwice() {
    Model m = new Model();
    m.Dispose();
    // The second `Dispose` must do nothing and must not free native memory again.
    m.Dispose();
    // `GetFace` returns a `Face` even for a comparison that has no models and has not run.
    Face f = new Comparison().GetFace(0);
    f.Dispose();
    f.Dispose();
  }
}
