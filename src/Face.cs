/*
 * Wraps a native face. It reads the face's index and vertices and reads or writes string
 * attributes by name. Faces returned by Comparison.GetFace and GetFullFace arrive as owners, and
 * disposing a Face deletes its native object only when it owns it.
 */
namespace GeomComparisonWrapper {

using System;
using System.Runtime.InteropServices;

public class Face : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Face(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Face obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Face() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_Face(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new owned native face from iFace's pointer. A null iFace sends a zero handle.
  /// </summary>
  public Face(Face iFace) : this(GeomComparisonPINVOKE.new_Face(Face.getCPtr(iFace)), true) {
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetIndex() {
    int ret = GeomComparisonPINVOKE.Face_GetIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The attribute name is passed as a string. If the native call records an error, it is thrown
  /// here before any value is returned.
  /// </summary>
  public string GetAttribute(string iAttrName) {
    string ret = GeomComparisonPINVOKE.Face_GetAttribute(swigCPtr, iAttrName);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name and value are both passed as strings, and an error set by the native call is rethrown
  /// after it.
  /// </summary>
  public void SetAttribute(string iAttrName, string iAttrValue) {
    GeomComparisonPINVOKE.Face_SetAttribute(swigCPtr, iAttrName, iAttrValue);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_LGC__Point3D_t GetVertices() {
    // The vertex vector wrapper is an owner, so it needs its own Dispose apart from this Face.
    SWIGTYPE_p_std__vectorT_LGC__Point3D_t ret = new SWIGTYPE_p_std__vectorT_LGC__Point3D_t(GeomComparisonPINVOKE.Face_GetVertices(swigCPtr), true);
    return ret;
  }

}

}
