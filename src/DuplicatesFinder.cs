/*
 * Wraps a native duplicate finder. Callers set a mode, a model vector and optional progress
 * callbacks, then ask for duplicates. FindDuplicates takes one model and returns a vectorsizet,
 * while FindAllDuplicates passes only this object's handle and so works from the native object's
 * own state, returning a vectorsizetvector. Both results are owned wrappers. Handle ownership,
 * null arguments and Dispose follow the same rules as Comparison.
 */
namespace GeomComparisonWrapper {

using System;
using System.Runtime.InteropServices;

public class DuplicatesFinder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DuplicatesFinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DuplicatesFinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DuplicatesFinder() {
    Dispose();
  }

  /// <summary>
  /// Dispose can be called more than once: ownership is cleared before delete_DuplicatesFinder
  /// runs, and the handle is zeroed either way.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_DuplicatesFinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DuplicatesFinder() : this(GeomComparisonPINVOKE.new_DuplicatesFinder__SWIG_0(), true) {
  }

  public DuplicatesFinder(DuplicatesFinder iDuplicatesFinder) : this(GeomComparisonPINVOKE.new_DuplicatesFinder__SWIG_1(DuplicatesFinder.getCPtr(iDuplicatesFinder)), true) {
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// iMode is forwarded as a raw int with no validation on this side.
  /// </summary>
  public void SetMode(int iMode) {
    GeomComparisonPINVOKE.DuplicatesFinder_SetMode(swigCPtr, iMode);
  }

  /// <summary>
  /// Passes the vector's pointer, and a null vector becomes a zero handle. An error set by the
  /// native call is thrown afterwards.
  /// </summary>
  public void SetModels(SWIGTYPE_p_std__vectorT_LGC__Model_t iModels) {
    GeomComparisonPINVOKE.DuplicatesFinder_SetModels(swigCPtr, SWIGTYPE_p_std__vectorT_LGC__Model_t.getCPtr(iModels));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProgressCallback(SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t iCallback) {
    GeomComparisonPINVOKE.DuplicatesFinder_SetProgressCallback__SWIG_0(swigCPtr, SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t.getCPtr(iCallback));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload hands the two managed delegates to the native call instead of a wrapped function
  /// object.
  /// </summary>
  public void SetProgressCallback(GeomComparison.CppProgressCallback iProgress, GeomComparison.CppCancelCallback iCancel) {
    GeomComparisonPINVOKE.DuplicatesFinder_SetProgressCallback__SWIG_1(swigCPtr, iProgress, iCancel);
  }

  public vectorsizet FindDuplicates(Model iModel) {
    // The model goes by pointer. The result wrapper owns the returned vector, so disposing it
    // frees that native memory.
    vectorsizet ret = new vectorsizet(GeomComparisonPINVOKE.DuplicatesFinder_FindDuplicates(swigCPtr, Model.getCPtr(iModel)), true);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public vectorsizetvector FindAllDuplicates() {
    // Takes no arguments beyond the handle, so its result depends only on what was set earlier on
    // this native object.
    vectorsizetvector ret = new vectorsizetvector(GeomComparisonPINVOKE.DuplicatesFinder_FindAllDuplicates(swigCPtr), true);
    return ret;
  }

}

}
