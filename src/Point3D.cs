/*
 * Wraps a native point whose x, y and z live in native memory. Every property get or set crosses
 * into GeomComparisonPINVOKE, so no value is cached on the managed side. Dispose frees the native
 * point only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

public class Point3D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A wrapper built with cMemoryOwn false only borrows the pointer, so Dispose clears the handle
  /// without deleting the native point.
  /// </summary>
  internal Point3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Point3D() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_Point3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double x {
    set {
      GeomComparisonPINVOKE.Point3D_x_set(swigCPtr, value);
    } 
    get {
      double ret = GeomComparisonPINVOKE.Point3D_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      GeomComparisonPINVOKE.Point3D_y_set(swigCPtr, value);
    } 
    get {
      double ret = GeomComparisonPINVOKE.Point3D_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      GeomComparisonPINVOKE.Point3D_z_set(swigCPtr, value);
    } 
    get {
      double ret = GeomComparisonPINVOKE.Point3D_z_get(swigCPtr);
      return ret;
    } 
  }

  public Point3D() : this(GeomComparisonPINVOKE.new_Point3D(), true) {
  }

}

}
