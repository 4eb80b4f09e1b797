/*
 * Presents a native vector of DiffItem pointers as a .NET list: the elements, size and capacity
 * stay in native memory, and every member forwards through GeomComparisonPINVOKE using swigCPtr.
 * The indexer, Count and Capacity go through the private getitem, setitem, size, capacity and
 * reserve helpers. The nested enumerator reads through the indexer and compares Count with a
 * snapshot to notice resizes. Calls that can fail natively check SWIGPendingException afterwards
 * and rethrow.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace GeomComparisonWrapper {

public class vectordiffItem : IDisposable, IEnumerable, IEnumerable<SWIGTYPE_p_DiffItem> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. The public constructors, GetRange and
  /// Repeat all set it, so each of their results owns the vector it receives.
  /// </summary>
  protected bool swigCMemOwn;

  internal vectordiffItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vectordiffItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vectordiffItem() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_vectordiffItem and the handle is zeroed, so a repeated
  /// Dispose or the later finalizer call skips deletion.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GeomComparisonPINVOKE.delete_vectordiffItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Elements are added one at a time through Add. An element in c that is not a
  /// SWIGTYPE_p_DiffItem makes the foreach cast throw, and the elements before it stay added.
  /// </summary>
  public vectordiffItem(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SWIGTYPE_p_DiffItem element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Both accessors leave index checking to native code, and any native error for the index comes
  /// back as the exception rethrown from SWIGPendingException.
  /// </summary>
  public SWIGTYPE_p_DiffItem this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// A value below the current size throws before any native call. The int is compared with the
  /// uint size as a long, so negative values throw too. For example, with Count 5, setting 3 throws
  /// and setting 10 calls reserve(10).
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(SWIGTYPE_p_DiffItem[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SWIGTYPE_p_DiffItem[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is validated before any element is read, so a bad argument leaves array
  /// untouched. For example, on a five-element list, index 2 with count 3 copies elements 2 to 4,
  /// while count 4 throws. Each element comes from getitemcopy.
  /// </summary>
  public void CopyTo(int index, SWIGTYPE_p_DiffItem[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<SWIGTYPE_p_DiffItem> IEnumerable<SWIGTYPE_p_DiffItem>.GetEnumerator() {
    return new vectordiffItemEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new vectordiffItemEnumerator(this);
  }

  /// <summary>
  /// The public GetEnumerator returns the concrete type, so foreach can use it directly; the two
  /// explicit interface versions return the same type.
  /// </summary>
  public vectordiffItemEnumerator GetEnumerator() {
    return new vectordiffItemEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class vectordiffItemEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<SWIGTYPE_p_DiffItem>, IDisposable {
    private vectordiffItem collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator was built; MoveNext and Reset compare the live Count against
    /// it to detect added or removed elements.
    /// </summary>
    private int currentSize;

    public vectordiffItemEnumerator(vectordiffItem collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public SWIGTYPE_p_DiffItem Current {
      // An index of -1 means no MoveNext has succeeded since construction or Reset, and a null
      // currentObject comes from a MoveNext that returned false.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SWIGTYPE_p_DiffItem)currentObject;
      }
    }

    // IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe IEnumerator.MoveNext
    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Moving on needs both a next index within the live size and an unchanged size. For example,
      // with a snapshot of 4 and index 1, an Add that makes the size 5 makes this false, and the
      // index stays put.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched through the indexer, so a native error for this index is rethrown
        // here.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Index and object are cleared before the size check, so the cursor is back at the start
      // even when this throws. The snapshot is not refreshed, so a resized list keeps failing.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    GeomComparisonPINVOKE.vectordiffItem_Clear(swigCPtr);
  }

  /// <summary>
  /// A null x reaches native code as a zero handle through getCPtr, and any native error is
  /// rethrown after the call.
  /// </summary>
  public void Add(SWIGTYPE_p_DiffItem x) {
    GeomComparisonPINVOKE.vectordiffItem_Add(swigCPtr, SWIGTYPE_p_DiffItem.getCPtr(x));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = GeomComparisonPINVOKE.vectordiffItem_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = GeomComparisonPINVOKE.vectordiffItem_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    GeomComparisonPINVOKE.vectordiffItem_reserve(swigCPtr, n);
  }

  public vectordiffItem() : this(GeomComparisonPINVOKE.new_vectordiffItem__SWIG_0(), true) {
  }

  public vectordiffItem(vectordiffItem other) : this(GeomComparisonPINVOKE.new_vectordiffItem__SWIG_1(vectordiffItem.getCPtr(other)), true) {
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public vectordiffItem(int capacity) : this(GeomComparisonPINVOKE.new_vectordiffItem__SWIG_2(capacity), true) {
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  private SWIGTYPE_p_DiffItem getitemcopy(int index) {
    SWIGTYPE_p_DiffItem ret = new SWIGTYPE_p_DiffItem(GeomComparisonPINVOKE.vectordiffItem_getitemcopy(swigCPtr, index), true);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getitem backs the indexer and getitemcopy backs CopyTo. They differ only in the native entry
  /// point and in the flag, which SWIGTYPE_p_DiffItem does not keep.
  /// </summary>
  private SWIGTYPE_p_DiffItem getitem(int index) {
    SWIGTYPE_p_DiffItem ret = new SWIGTYPE_p_DiffItem(GeomComparisonPINVOKE.vectordiffItem_getitem(swigCPtr, index), false);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_DiffItem val) {
    GeomComparisonPINVOKE.vectordiffItem_setitem(swigCPtr, index, SWIGTYPE_p_DiffItem.getCPtr(val));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(vectordiffItem values) {
    GeomComparisonPINVOKE.vectordiffItem_AddRange(swigCPtr, vectordiffItem.getCPtr(values));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public vectordiffItem GetRange(int index, int count) {
    IntPtr cPtr = GeomComparisonPINVOKE.vectordiffItem_GetRange(swigCPtr, index, count);
    // A zero pointer yields null instead of a wrapper. Otherwise the owning wrapper exists before
    // the pending-exception check, so if that check throws, the finalizer still deletes the
    // vector.
    vectordiffItem ret = (cPtr == IntPtr.Zero) ? null : new vectordiffItem(cPtr, true);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SWIGTYPE_p_DiffItem x) {
    GeomComparisonPINVOKE.vectordiffItem_Insert(swigCPtr, index, SWIGTYPE_p_DiffItem.getCPtr(x));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, vectordiffItem values) {
    GeomComparisonPINVOKE.vectordiffItem_InsertRange(swigCPtr, index, vectordiffItem.getCPtr(values));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    GeomComparisonPINVOKE.vectordiffItem_RemoveAt(swigCPtr, index);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    GeomComparisonPINVOKE.vectordiffItem_RemoveRange(swigCPtr, index, count);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned vector natively from value and count, and follows the same
  /// null-on-zero-pointer rule as GetRange.
  /// </summary>
  public static vectordiffItem Repeat(SWIGTYPE_p_DiffItem value, int count) {
    IntPtr cPtr = GeomComparisonPINVOKE.vectordiffItem_Repeat(SWIGTYPE_p_DiffItem.getCPtr(value), count);
    vectordiffItem ret = (cPtr == IntPtr.Zero) ? null : new vectordiffItem(cPtr, true);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    GeomComparisonPINVOKE.vectordiffItem_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    GeomComparisonPINVOKE.vectordiffItem_Reverse__SWIG_1(swigCPtr, index, count);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, vectordiffItem values) {
    // values is passed by handle, so a null values reaches native code as a zero pointer, and any
    // resulting error comes back through the pending-exception check.
    GeomComparisonPINVOKE.vectordiffItem_SetRange(swigCPtr, index, vectordiffItem.getCPtr(values));
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
