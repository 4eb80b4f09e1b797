/*
 * Wraps a native progress record with a single value, completion_ratio, which is read and written
 * through GeomComparisonPINVOKE on every access. Dispose deletes the record once, and only if this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class Progress : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Progress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Progress maps to a handle holding IntPtr.Zero, so native code receives a null pointer
  /// instead of the caller getting a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(Progress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Progress() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_Progress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double completion_ratio {
    set {
      GeomComparisonPINVOKE.Progress_completion_ratio_set(swigCPtr, value);
    } 
    get {
      double ret = GeomComparisonPINVOKE.Progress_completion_ratio_get(swigCPtr);
      return ret;
    } 
  }

  public Progress() : this(GeomComparisonPINVOKE.new_Progress(), true) {
  }

}

}
