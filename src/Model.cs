/*
 * Wraps a native model: Init sets a path, Load and Save return the native status cast to Result,
 * and faces, progress callbacks and index data go through the same handle. Every method passes
 * swigCPtr, so they all act on one native object until Dispose releases it. Calls that can raise a
 * native error check SWIGPendingException afterwards and rethrow it on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class Model : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Model() : this(GeomComparisonPINVOKE.new_Model__SWIG_0(), true) {
  }

  /// <summary>
  /// getCPtr turns a null iModel into a zero handle. If the native copy reports an error, the
  /// exception is thrown after this wrapper already holds the owned pointer.
  /// </summary>
  public Model(Model iModel) : this(GeomComparisonPINVOKE.new_Model__SWIG_1(Model.getCPtr(iModel)), true) {
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(string iPath) {
    GeomComparisonPINVOKE.Model_Init(swigCPtr, iPath);
  }

  /// <summary>
  /// The native return value is cast directly to Result with no range check, so an unknown code
  /// gives an enum value with no named member.
  /// </summary>
  public Result Load() {
    Result ret = (Result)GeomComparisonPINVOKE.Model_Load(swigCPtr);
    return ret;
  }

  public Result Save(string iPath) {
    Result ret = (Result)GeomComparisonPINVOKE.Model_Save(swigCPtr, iPath);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_LGC__Face_t GetFaces() {
    // The pointer from Model_GetFaces is wrapped in an opaque handle type, which does not keep the
    // boolean passed to it.
    SWIGTYPE_p_std__vectorT_LGC__Face_t ret = new SWIGTYPE_p_std__vectorT_LGC__Face_t(GeomComparisonPINVOKE.Model_GetFaces(swigCPtr), true);
    return ret;
  }

  public void SetProgressCallback(SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t iCallback) {
    GeomComparisonPINVOKE.Model_SetProgressCallback__SWIG_0(swigCPtr, SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t.getCPtr(iCallback));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProgressCallback(GeomComparison.CppProgressCallback iProgress, GeomComparison.CppCancelCallback iCancel) {
    GeomComparisonPINVOKE.Model_SetProgressCallback__SWIG_1(swigCPtr, iProgress, iCancel);
  }

  public void SetIndexingMode(int iMode) {
    GeomComparisonPINVOKE.Model_SetIndexingMode(swigCPtr, iMode);
  }

  public string ComputeIndexes() {
    string ret = GeomComparisonPINVOKE.Model_ComputeIndexes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This call checks for a pending native exception, which Init and Load do not, so it can throw
  /// as well as return false.
  /// </summary>
  public bool LoadIndexes(string iIndexes) {
    bool ret = GeomComparisonPINVOKE.Model_LoadIndexes(swigCPtr, iIndexes);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
