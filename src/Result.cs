namespace GeomComparisonWrapper {

/// <summary>
/// The engine's result codes. Passed to and from native code as their int values, so the order of
/// the members is the native one.
/// </summary>
public enum Result {
  rOk,
  rFileNotFound,
  rInvalidFile,
  rWriteError,
  rNotReady,
  rCancelled
}

}
