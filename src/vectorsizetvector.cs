using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

/// <summary>
/// A native vector of position vectors, with the same ownership and Dispose rules as
/// vectordiffItem. Its items are borrowed and live only as long as this vector.
/// </summary>
public class vectorsizetvector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vectorsizetvector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vectorsizetvector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vectorsizetvector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_vectorsizetvector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read-only. A native index error comes back as a managed exception through getitem.
  /// </summary>
  public vectorsizet this[int index]  {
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
    uint ret = GeomComparisonPINVOKE.vectorsizetvector_size(swigCPtr);
    return ret;
  }

  private vectorsizet getitem(int index) {
    vectorsizet ret = new vectorsizet(GeomComparisonPINVOKE.vectorsizetvector_getitem(swigCPtr, index), false);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
