/*
 * Carries an opaque Point3D pointer and offers no members that read coordinates. The futureUse
 * argument is ignored, so the pointer is never released.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class SWIGTYPE_p_Point3D {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Point3D(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Point3D() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Point3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
