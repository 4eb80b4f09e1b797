/*
 * Wraps a native comparison object behind a handle and forwards each instance call to
 * GeomComparisonPINVOKE, passing that handle first. Callers load models by index, set the
 * tolerance, progress callbacks and adjustment, call Run, and then read differences, faces and
 * matched faces or save output, all against the same native object. Wrapper arguments are
 * converted with their getCPtr, and pointer results are wrapped as owned objects that delete their
 * native side on Dispose.
 */
namespace GeomComparisonWrapper {

using System;
using System.Runtime.InteropServices;

public class Comparison : IDisposable {
  /// <summary>
  /// Native pointer. It is reset to zero once disposed, so later Dispose calls leave the native
  /// side alone.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper owns the native object and Dispose must delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal Comparison(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Comparison obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches the native call as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose on finalization, so owned native memory is still released when a caller never
  /// disposes.
  /// </summary>
  ~Comparison() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against the finalizer or another thread.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so a repeated Dispose cannot delete the same native object
          // twice.
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_Comparison(swigCPtr);
        }
        // A handle that is not owned is only dropped, and the native object is left alone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum ToleranceType {
    ttAbsolute,
    ttRelative
  }

  public Comparison() : this(GeomComparisonPINVOKE.new_Comparison__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native object from iComparison's pointer, and this wrapper owns it.
  /// </summary>
  public Comparison(Comparison iComparison) : this(GeomComparisonPINVOKE.new_Comparison__SWIG_1(Comparison.getCPtr(iComparison)), true) {
    // A pending exception recorded during the native call is rethrown here as a managed exception.
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetModel(int i, Model iModel) {
    GeomComparisonPINVOKE.Comparison_SetModel(swigCPtr, i, Model.getCPtr(iModel));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProgressCallback(SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t iCallback) {
    GeomComparisonPINVOKE.Comparison_SetProgressCallback__SWIG_0(swigCPtr, SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t.getCPtr(iCallback));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProgressCallback(GeomComparison.CppProgressCallback iProgress, GeomComparison.CppCancelCallback iCancel) {
    GeomComparisonPINVOKE.Comparison_SetProgressCallback__SWIG_1(swigCPtr, iProgress, iCancel);
  }

  public double GetTolerance() {
    double ret = GeomComparisonPINVOKE.Comparison_GetTolerance(swigCPtr);
    return ret;
  }

  public void SetTolerance(double iTolerance, Comparison.ToleranceType iType) {
    // The enum is sent as its int value, so SetTolerance(0.5, ToleranceType.ttRelative) sends 0.5
    // and 1.
    GeomComparisonPINVOKE.Comparison_SetTolerance__SWIG_0(swigCPtr, iTolerance, (int)iType);
  }

  public void SetTolerance(double iTolerance) {
    GeomComparisonPINVOKE.Comparison_SetTolerance__SWIG_1(swigCPtr, iTolerance);
  }

  public void CalculateAdjustment() {
    GeomComparisonPINVOKE.Comparison_CalculateAdjustment(swigCPtr);
  }

  public Matrix3D GetAdjustment() {
    // The matrix wrapper is created as owner, so its own Dispose or finalizer deletes the returned
    // native matrix.
    Matrix3D ret = new Matrix3D(GeomComparisonPINVOKE.Comparison_GetAdjustment(swigCPtr), true);
    return ret;
  }

  public void SetAdjustment(Matrix3D iAdjustment) {
    GeomComparisonPINVOKE.Comparison_SetAdjustment(swigCPtr, Matrix3D.getCPtr(iAdjustment));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public Result Run() {
    // The native status is cast straight to Result.
    Result ret = (Result)GeomComparisonPINVOKE.Comparison_Run(swigCPtr);
    return ret;
  }

  public bool IsDifferent() {
    bool ret = GeomComparisonPINVOKE.Comparison_IsDifferent(swigCPtr);
    return ret;
  }

  public Face GetFace(int iIndex) {
    Face ret = new Face(GeomComparisonPINVOKE.Comparison_GetFace(swigCPtr, iIndex), true);
    return ret;
  }

  public Face GetFullFace(Face iFace) {
    Face ret = new Face(GeomComparisonPINVOKE.Comparison_GetFullFace(swigCPtr, Face.getCPtr(iFace)), true);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_LGC__Face_t GetMatchedFaces() {
    SWIGTYPE_p_std__vectorT_LGC__Face_t ret = new SWIGTYPE_p_std__vectorT_LGC__Face_t(GeomComparisonPINVOKE.Comparison_GetMatchedFaces__SWIG_0(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_LGC__Face_t GetMatchedFaces(Face iFace) {
    SWIGTYPE_p_std__vectorT_LGC__Face_t ret = new SWIGTYPE_p_std__vectorT_LGC__Face_t(GeomComparisonPINVOKE.Comparison_GetMatchedFaces__SWIG_1(swigCPtr, Face.getCPtr(iFace)), true);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_LGC__DiffItem_t GetDiffItems() {
    SWIGTYPE_p_std__vectorT_LGC__DiffItem_t ret = new SWIGTYPE_p_std__vectorT_LGC__DiffItem_t(GeomComparisonPINVOKE.Comparison_GetDiffItems(swigCPtr), true);
    return ret;
  }

  public Result SaveOutputModel(int i, string iPath) {
    // i is forwarded unchecked, as in SetModel, and the native status comes back cast to Result.
    Result ret = (Result)GeomComparisonPINVOKE.Comparison_SaveOutputModel(swigCPtr, i, iPath);
    return ret;
  }

  public Result SaveToVDFile(string iPath) {
    Result ret = (Result)GeomComparisonPINVOKE.Comparison_SaveToVDFile(swigCPtr, iPath);
    return ret;
  }

}

}
