/*
 * Carries an opaque Face pointer between native calls. The protected constructor gives subclasses
 * a zero handle, and nothing here frees the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class SWIGTYPE_p_Face {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Face(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Face() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Face obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
