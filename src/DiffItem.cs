/*
 * Wraps a native difference entry with the same handle ownership, null mapping and Dispose rules
 * as Comparison. Its faces come back as an owned wrapper around a native vector, either through
 * the parameterless call or through the overload that takes an int.
 */
namespace GeomComparisonWrapper {

using System;
using System.Runtime.InteropServices;

public class DiffItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers returned by native calls. cMemoryOwn decides whether Dispose deletes the
  /// native entry.
  /// </summary>
  internal DiffItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DiffItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DiffItem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_DiffItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new native entry from iDiffItem's pointer and owns it. A null argument sends a zero
  /// handle.
  /// </summary>
  public DiffItem(DiffItem iDiffItem) : this(GeomComparisonPINVOKE.new_DiffItem(DiffItem.getCPtr(iDiffItem)), true) {
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_LGC__Face_t GetFaces() {
    SWIGTYPE_p_std__vectorT_LGC__Face_t ret = new SWIGTYPE_p_std__vectorT_LGC__Face_t(GeomComparisonPINVOKE.DiffItem_GetFaces__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// i is forwarded unchanged. The returned vector wrapper is an owner, so dispose it when done.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_LGC__Face_t GetFaces(int i) {
    SWIGTYPE_p_std__vectorT_LGC__Face_t ret = new SWIGTYPE_p_std__vectorT_LGC__Face_t(GeomComparisonPINVOKE.DiffItem_GetFaces__SWIG_1(swigCPtr, i), true);
    return ret;
  }

}

}
