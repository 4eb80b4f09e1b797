using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

/// <summary>
/// A native vector of model positions (std::vector<size_t>), with the same ownership and Dispose
/// rules as vectordiffItem.
/// </summary>
public class vectorsizet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vectorsizet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vectorsizet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vectorsizet() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_vectorsizet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read-only. A native index error comes back as a managed exception through getitem.
  /// </summary>
  public uint this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = GeomComparisonPINVOKE.vectorsizet_size(swigCPtr);
    return ret;
  }

  private uint getitem(int index) {
    uint ret = GeomComparisonPINVOKE.vectorsizet_getitem(swigCPtr, index);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
