/*
 * Carries the opaque face-vector pointer that Model.GetFaces returns. It has no element access and
 * does not keep the true flag passed to it, so nothing is released.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class SWIGTYPE_p_std__vectorT_LGC__Face_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_LGC__Face_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_LGC__Face_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_LGC__Face_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
