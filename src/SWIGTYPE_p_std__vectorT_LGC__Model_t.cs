/*
 * Carries an opaque pointer to a native vector of models. Only getCPtr reads it, turning a null
 * wrapper into a zero handle, and this type never frees the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class SWIGTYPE_p_std__vectorT_LGC__Model_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_LGC__Model_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_LGC__Model_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_LGC__Model_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
