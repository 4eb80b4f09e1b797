/*
 * Holds an opaque DiffItem pointer to pass between native calls. It has no Dispose or finalizer
 * and does not use the flag argument, so it never frees that pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class SWIGTYPE_p_DiffItem {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_DiffItem(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_DiffItem() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_DiffItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
