/*
 * Wraps a native matrix object reached through a HandleRef. setValue and getValue forward straight
 * to GeomComparisonPINVOKE with the same handle, and Dispose releases the native object once, and
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class Matrix3D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Matrix3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix3D() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before delete_Matrix3D and the handle is zeroed, so a second
  /// call from the finalizer or from user code deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_Matrix3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void setValue(double i, double j, double val) {
    GeomComparisonPINVOKE.Matrix3D_setValue(swigCPtr, i, j, val);
  }

  public double getValue(double i, double j) {
    double ret = GeomComparisonPINVOKE.Matrix3D_getValue(swigCPtr, i, j);
    return ret;
  }

  public Matrix3D() : this(GeomComparisonPINVOKE.new_Matrix3D(), true) {
  }

}

}
