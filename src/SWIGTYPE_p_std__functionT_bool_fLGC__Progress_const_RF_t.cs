/*
 * Carries an opaque native callback pointer of the kind the first Model.SetProgressCallback
 * overload accepts. The pointer constructor is internal, so managed code outside the assembly can
 * only subclass it, and that gets a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__functionT_bool_fLGC__Progress_const_RF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
