/*
 * Loads two OBJ models given on the command line, compares them and writes the results to an
 * output directory. Each model gets the same progress and cancel delegates before `Init` and
 * `Load`, and any load failure ends the program with exit code 1. The comparison then works out
 * and prints the translation that aligns the models, runs, lists each face's status and saves both
 * output models and a differences file. Finally it prints each model's index string.
 */
using System;
using System.IO;
using GeomComparisonWrapper;

// Compares two OBJ models with the binding: Compare a.obj b.obj outDir [tolerance]
class Program {
  static int Main(string[] args) {
    if (args.Length < 3) {
      Console.Error.WriteLine("usage: Compare a.obj b.obj outDir [tolerance]");
      return 2;
    }
    // The `\r` returns to the start of the line, so each progress report overwrites the previous
    // one.
    GeomComparison.CppProgressCallback progress = p => Console.Write("\r  {0}%", p);
    GeomComparison.CppCancelCallback cancel = () => Console.WriteLine(" stopped");
    Model[] models = new Model[2];
    for (int i = 0; i < 2; i++) {
      Console.WriteLine("Loading " + args[i]);
      models[i] = new Model();
      models[i].SetProgressCallback(progress, cancel);
      models[i].Init(args[i]);
      Result loaded = models[i].Load();
      if (loaded != Result.rOk) {
        Console.Error.WriteLine(args[i] + ": " + GeomComparison.ResultString(loaded));
        return 1;
      }
      Console.WriteLine();
    }

    Comparison comparison = new Comparison();
    comparison.SetModel(0, models[0]);
    comparison.SetModel(1, models[1]);
    // `double.Parse` uses the current culture and throws `FormatException` on text it cannot read.
    if (args.Length > 3) comparison.SetTolerance(double.Parse(args[3]));
    comparison.CalculateAdjustment();
    // Rows 0 to 2 of column 3 hold the translation. The `using` frees the native matrix right
    // after printing.
    using (Matrix3D adjustment = comparison.GetAdjustment())
      Console.WriteLine("Translation: {0} {1} {2}", adjustment.getValue(0, 3), adjustment.getValue(1, 3), adjustment.getValue(2, 3));
    Result run = comparison.Run();
    Console.WriteLine("Run: " + GeomComparison.ResultString(run));
    Console.WriteLine(comparison.IsDifferent() ? "The models differ" : "The models are the same");

    // There is no count of faces. The loop stops at the first face whose index is -1, and each
    // `Face` is disposed before the next is fetched.
    for (int i = 0; ; i++) {
      using (Face face = comparison.GetFace(i)) {
        if (face.GetIndex() == -1) break;
        Console.WriteLine("Face {0}: {1}", face.GetIndex(), face.GetAttribute("status"));
      }
    }

    Directory.CreateDirectory(args[2]);
    for (int i = 0; i < 2; i++) {
      string path = Path.Combine(args[2], "model" + i + ".obj");
      Console.WriteLine("{0}: {1}", path, GeomComparison.ResultString(comparison.SaveOutputModel(i, path)));
    }
    string vd = Path.Combine(args[2], "differences.vd");
    Console.WriteLine("{0}: {1}", vd, GeomComparison.ResultString(comparison.SaveToVDFile(vd)));
    for (int i = 0; i < 2; i++)
      Console.WriteLine("Indexes of {0}: {1}", args[i], models[i].ComputeIndexes());
    // Native code holds these delegates only as function pointers. The `KeepAlive` calls keep them
    // reachable until here, so the garbage collector cannot reclaim them while the models may
    // still call back.
    GC.KeepAlive(progress);
    GC.KeepAlive(cancel);
    return 0;
  }
}
