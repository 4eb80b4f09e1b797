/*
 * Carries an opaque native Model pointer. getCPtr turns a null wrapper into a zero handle, and
 * this type never releases the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class SWIGTYPE_p_Model {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Model(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Model() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
