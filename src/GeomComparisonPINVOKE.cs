/*
 * Binds the native GeomComparison functions as static extern methods, most of which take the
 * wrapped object's `HandleRef` as their first argument. Two callback channels go the other way.
 * The nested helpers register delegates in their static constructors, and the outer class's static
 * fields create those helpers, so registration runs before the first extern call. Native glue
 * reports an error by calling an exception delegate. That delegate stores an exception for the
 * current thread in `SWIGPendingException`, and after the call the wrapper checks `Pending` and
 * throws what `Retrieve` returns, as `vectorsizet.getitem` does.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomComparisonWrapper {

/// <summary>
/// The native entry points of the GeomComparison module, and the helpers that let its glue raise
/// managed exceptions and return managed strings.
/// </summary>
internal class GeomComparisonPINVOKE {

  /// <summary>
  /// Registers, once, the callbacks with which native code records an exception as pending.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// The native side passes the message as a C string, and the marshaller turns it into a managed
    /// string before the handler runs.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Used for the three argument exceptions, which also carry the name of the offending
    /// parameter.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Each delegate lives in a static field so it stays reachable for as long as native code may
    /// call it. A delegate that only native code refers to can be collected, and a later callback
    /// through it would then fail.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The argument delegates go through a separate registration call because their signature
    /// differs.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The delegates are passed by position, so this order must match the native function's
    /// parameter order. Swapping two of them would raise, for example, an `ArithmeticException`
    /// where a `DivideByZeroException` was meant.
    /// </summary>
    [DllImport("GeomComparison", EntryPoint="SWIGRegisterExceptionCallbacks_GeomComparison")]
    public static extern void SWIGRegisterExceptionCallbacks_GeomComparison(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The managed name differs from the export. `EntryPoint` alone decides which native function
    /// is bound.
    /// </summary>
    [DllImport("GeomComparison", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_GeomComparison")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_GeomComparison(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// `Retrieve` runs while the constructor arguments are evaluated, before `Set` is entered. Any
    /// exception already pending on this thread becomes the inner exception, and clearing it first
    /// stops `Set` from throwing its fatal error. The same order holds in every handler below.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      // Fully qualified because `System.IO` is not imported in this file.
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// `ArgumentException` takes message, parameter name and inner exception in that order, so the
    /// earlier pending exception can be chained directly.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// `ArgumentNullException` has no constructor taking a parameter name, a message and an inner
    /// exception. The earlier exception's text is therefore appended instead, so "null arg" with a
    /// pending "bad path" becomes "null arg Inner Exception: bad path". Note that this constructor
    /// takes the parameter name first.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// `ArgumentOutOfRangeException` has the same limitation, so the same append-the-message
    /// approach is used, again with the parameter name first.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// A static constructor runs once per type before its first use, so both registration calls
    /// happen a single time.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_GeomComparison(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      // Registers the argument delegates after the plain ones.
      SWIGRegisterExceptionCallbacksArgument_GeomComparison(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces the helper's static constructor and with it the callback
  /// registration. The instance itself is not used otherwise.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Holds, per thread, the exception that native code recorded during a call, until the wrapper
  /// retrieves and throws it after the call returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// `[ThreadStatic]` gives each thread its own slot, so an error recorded during one thread's
    /// native call cannot be thrown on another thread. The `= null` initializer only affects the
    /// first thread, which does no harm because null is the default anyway.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared across all threads, this counts the exceptions pending anywhere. When it is zero,
    /// `Pending` and `Retrieve` can return at once without reading the thread-static slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Created in the static constructor, before any `Set` can take the lock.
    /// </summary>
    private static object exceptionsLock = null;

    /// <summary>
    /// True only when some exception is pending somewhere and this thread's slot holds one. A
    /// pending exception on another thread still gives false here.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// `Set` never overwrites. If this thread already holds an exception nobody retrieved, it
    /// throws an `ApplicationException` that names the old one and chains the new one, so neither
    /// is silently lost.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The count is shared by all threads, so the increment is locked. The slot itself is per
      // thread and needs no lock.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending. Otherwise it clears the slot and decrements the count,
    /// so two calls in a row give the exception and then null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    /// <summary>
    /// Because the lock is set here and not in a field initializer, it exists before the first
    /// `Set` or `Retrieve`.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new object();
    }
  }

  /// <summary>
  /// Registers the callback with which native code turns a returned C string into a managed one.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// The native side calls this delegate to turn a C string into a managed string.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("GeomComparison", EntryPoint="SWIGRegisterStringCallback_GeomComparison")]
    public static extern void SWIGRegisterStringCallback_GeomComparison(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The marshaller already converted the incoming C string into a managed string, so the method
    /// only has to return it.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers the string callback once, before the first extern call that returns a string.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_GeomComparison(stringDelegate);
    }
  }

  /// <summary>
  /// As with `swigExceptionHelper`, creating this instance is what triggers the registration.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// An explicit static constructor, even an empty one, makes C# run the static field initializers
  /// exactly on the first access to the class. Without it, calls that touch only static methods,
  /// such as the externs, need not run those initializers, and the callbacks might never be
  /// registered.
  /// </summary>
  static GeomComparisonPINVOKE() {
  }

  /// <summary>
  /// `HandleRef` keeps the managed wrapper alive for the length of the call. The size comes back as
  /// a `uint`, and the wrapper's `Count` casts it to `int`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_vectorsizet_size")]
  public static extern uint vectorsizet_size(HandleRef jarg1);

  /// <summary>
  /// The index is a signed `int`. `vectorsizet.getitem` checks `Pending` right after this call, so
  /// a bad index comes back as an exception rather than a value.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_vectorsizet_getitem")]
  public static extern uint vectorsizet_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Called only by a wrapper that owns its native vector, and only once, since `Dispose` clears
  /// the owner flag first.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_delete_vectorsizet")]
  public static extern void delete_vectorsizet(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectorsizetvector_size")]
  public static extern uint vectorsizetvector_size(HandleRef jarg1);

  /// <summary>
  /// The returned pointer refers to an element inside the outer vector. `vectorsizetvector.getitem`
  /// wraps it without ownership, so it is never deleted through the element wrapper.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_vectorsizetvector_getitem")]
  public static extern IntPtr vectorsizetvector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_vectorsizetvector")]
  public static extern void delete_vectorsizetvector(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_Clear")]
  public static extern void vectordiffItem_Clear(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_Add")]
  public static extern void vectordiffItem_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_size")]
  public static extern uint vectordiffItem_size(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_capacity")]
  public static extern uint vectordiffItem_capacity(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_reserve")]
  public static extern void vectordiffItem_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This and the next two are the three constructors: empty, copy of another vector, and one
  /// taking an `int`. The tests expect the `int` form to reserve capacity while leaving `Count` at
  /// 0.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_new_vectordiffItem__SWIG_0")]
  public static extern IntPtr new_vectordiffItem__SWIG_0();

  [DllImport("GeomComparison", EntryPoint="CSharp_new_vectordiffItem__SWIG_1")]
  public static extern IntPtr new_vectordiffItem__SWIG_1(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_new_vectordiffItem__SWIG_2")]
  public static extern IntPtr new_vectordiffItem__SWIG_2(int jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_getitemcopy")]
  public static extern IntPtr vectordiffItem_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_getitem")]
  public static extern IntPtr vectordiffItem_getitem(HandleRef jarg1, int jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_setitem")]
  public static extern void vectordiffItem_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_AddRange")]
  public static extern void vectordiffItem_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_GetRange")]
  public static extern IntPtr vectordiffItem_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_Insert")]
  public static extern void vectordiffItem_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_InsertRange")]
  public static extern void vectordiffItem_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_RemoveAt")]
  public static extern void vectordiffItem_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_RemoveRange")]
  public static extern void vectordiffItem_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_Repeat")]
  public static extern IntPtr vectordiffItem_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_Reverse__SWIG_0")]
  public static extern void vectordiffItem_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_Reverse__SWIG_1")]
  public static extern void vectordiffItem_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_vectordiffItem_SetRange")]
  public static extern void vectordiffItem_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Frees the native vector. The wrapper's `Dispose` calls it when it owns the memory.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_delete_vectordiffItem")]
  public static extern void delete_vectordiffItem(HandleRef jarg1);

  /// <summary>
  /// Each coordinate has its own getter and setter, so every field read or write is a separate
  /// native call.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Point3D_x_set")]
  public static extern void Point3D_x_set(HandleRef jarg1, double jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Point3D_x_get")]
  public static extern double Point3D_x_get(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Point3D_y_set")]
  public static extern void Point3D_y_set(HandleRef jarg1, double jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Point3D_y_get")]
  public static extern double Point3D_y_get(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Point3D_z_set")]
  public static extern void Point3D_z_set(HandleRef jarg1, double jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Point3D_z_get")]
  public static extern double Point3D_z_get(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_new_Point3D")]
  public static extern IntPtr new_Point3D();

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_Point3D")]
  public static extern void delete_Point3D(HandleRef jarg1);

  /// <summary>
  /// The completion ratio is a plain double field. The tests store and read back 0.25.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Progress_completion_ratio_set")]
  public static extern void Progress_completion_ratio_set(HandleRef jarg1, double jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Progress_completion_ratio_get")]
  public static extern double Progress_completion_ratio_get(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_new_Progress")]
  public static extern IntPtr new_Progress();

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_Progress")]
  public static extern void delete_Progress(HandleRef jarg1);

  /// <summary>
  /// Row and column are passed as doubles. The tests expect an out-of-range row such as 4 to be
  /// dropped on set and a non-integer index such as 0.5 to read as 0.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Matrix3D_setValue")]
  public static extern void Matrix3D_setValue(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("GeomComparison", EntryPoint="CSharp_Matrix3D_getValue")]
  public static extern double Matrix3D_getValue(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_new_Matrix3D")]
  public static extern IntPtr new_Matrix3D();

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_Matrix3D")]
  public static extern void delete_Matrix3D(HandleRef jarg1);

  /// <summary>
  /// Takes an existing face and builds a copy. The tests expect attributes set on the source to be
  /// present on the copy.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_new_Face")]
  public static extern IntPtr new_Face(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Face_GetIndex")]
  public static extern int Face_GetIndex(HandleRef jarg1);

  /// <summary>
  /// The attribute name goes in and the value comes back as strings. The tests expect "" for a name
  /// that was never set.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Face_GetAttribute")]
  public static extern string Face_GetAttribute(HandleRef jarg1, string jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Face_SetAttribute")]
  public static extern void Face_SetAttribute(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_Face_GetVertices")]
  public static extern IntPtr Face_GetVertices(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_Face")]
  public static extern void delete_Face(HandleRef jarg1);

  /// <summary>
  /// The tests expect a null face argument here to surface as an `ArgumentNullException`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_new_DiffItem")]
  public static extern IntPtr new_DiffItem(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_DiffItem_GetFaces__SWIG_0")]
  public static extern IntPtr DiffItem_GetFaces__SWIG_0(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_DiffItem_GetFaces__SWIG_1")]
  public static extern IntPtr DiffItem_GetFaces__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_DiffItem")]
  public static extern void delete_DiffItem(HandleRef jarg1);

  /// <summary>
  /// Default constructor and, next, copy constructor of a model.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_new_Model__SWIG_0")]
  public static extern IntPtr new_Model__SWIG_0();

  [DllImport("GeomComparison", EntryPoint="CSharp_new_Model__SWIG_1")]
  public static extern IntPtr new_Model__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// `Init` only records the path, and `Load` reads it. The tests call `Init` again on the same
  /// model to switch to another file.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Model_Init")]
  public static extern void Model_Init(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a `Result` as its int value, so the native codes must line up with the enum's member
  /// order.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Model_Load")]
  public static extern int Model_Load(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Model_Save")]
  public static extern int Model_Save(HandleRef jarg1, string jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Model_GetFaces")]
  public static extern IntPtr Model_GetFaces(HandleRef jarg1);

  /// <summary>
  /// This overload takes a callback object, and the tests expect a null one to raise an
  /// `ArgumentNullException`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Model_SetProgressCallback__SWIG_0")]
  public static extern void Model_SetProgressCallback__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This overload passes the delegates straight through as function pointers. Native code does not
  /// keep them alive, so the caller must hold references for as long as callbacks may come, as
  /// `Program` and the tests do with `GC.KeepAlive`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Model_SetProgressCallback__SWIG_1")]
  public static extern void Model_SetProgressCallback__SWIG_1(HandleRef jarg1, GeomComparison.CppProgressCallback jarg2, GeomComparison.CppCancelCallback jarg3);

  /// <summary>
  /// Mode 0 lists face areas in face order and mode 1 lists them sorted, as the tests show.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Model_SetIndexingMode")]
  public static extern void Model_SetIndexingMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns text such as "0;2.000000 0.500000", which is the mode, a semicolon, then the areas.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Model_ComputeIndexes")]
  public static extern string Model_ComputeIndexes(HandleRef jarg1);

  /// <summary>
  /// Without a `MarshalAs` attribute, a `bool` return is marshalled as a 4-byte value.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Model_LoadIndexes")]
  public static extern bool Model_LoadIndexes(HandleRef jarg1, string jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_Model")]
  public static extern void delete_Model(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_new_DuplicatesFinder__SWIG_0")]
  public static extern IntPtr new_DuplicatesFinder__SWIG_0();

  [DllImport("GeomComparison", EntryPoint="CSharp_new_DuplicatesFinder__SWIG_1")]
  public static extern IntPtr new_DuplicatesFinder__SWIG_1(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_DuplicatesFinder_SetMode")]
  public static extern void DuplicatesFinder_SetMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The tests expect null here to surface as an `ArgumentNullException`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_DuplicatesFinder_SetModels")]
  public static extern void DuplicatesFinder_SetModels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_DuplicatesFinder_SetProgressCallback__SWIG_0")]
  public static extern void DuplicatesFinder_SetProgressCallback__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_DuplicatesFinder_SetProgressCallback__SWIG_1")]
  public static extern void DuplicatesFinder_SetProgressCallback__SWIG_1(HandleRef jarg1, GeomComparison.CppProgressCallback jarg2, GeomComparison.CppCancelCallback jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_DuplicatesFinder_FindDuplicates")]
  public static extern IntPtr DuplicatesFinder_FindDuplicates(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_DuplicatesFinder_FindAllDuplicates")]
  public static extern IntPtr DuplicatesFinder_FindAllDuplicates(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_DuplicatesFinder")]
  public static extern void delete_DuplicatesFinder(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_new_Comparison__SWIG_0")]
  public static extern IntPtr new_Comparison__SWIG_0();

  [DllImport("GeomComparison", EntryPoint="CSharp_new_Comparison__SWIG_1")]
  public static extern IntPtr new_Comparison__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The `int` selects model slot 0 or 1, and `Run` reports not ready until both slots hold loaded
  /// models.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SetModel")]
  public static extern void Comparison_SetModel(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SetProgressCallback__SWIG_0")]
  public static extern void Comparison_SetProgressCallback__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SetProgressCallback__SWIG_1")]
  public static extern void Comparison_SetProgressCallback__SWIG_1(HandleRef jarg1, GeomComparison.CppProgressCallback jarg2, GeomComparison.CppCancelCallback jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_GetTolerance")]
  public static extern double Comparison_GetTolerance(HandleRef jarg1);

  /// <summary>
  /// The `int` carries a `ToleranceType` value. The next overload sets the tolerance without one.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SetTolerance__SWIG_0")]
  public static extern void Comparison_SetTolerance__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SetTolerance__SWIG_1")]
  public static extern void Comparison_SetTolerance__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Computes the alignment that `GetAdjustment` then returns and later `Run` calls use.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_CalculateAdjustment")]
  public static extern void Comparison_CalculateAdjustment(HandleRef jarg1);

  /// <summary>
  /// Returns a new native matrix pointer, which `Program` frees with `using`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_GetAdjustment")]
  public static extern IntPtr Comparison_GetAdjustment(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SetAdjustment")]
  public static extern void Comparison_SetAdjustment(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a `Result` as its int value. Saving the output depends on a successful run.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_Run")]
  public static extern int Comparison_Run(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_IsDifferent")]
  public static extern bool Comparison_IsDifferent(HandleRef jarg1);

  /// <summary>
  /// Past the last face, this returns a face with index -1 rather than failing, and `Program`
  /// relies on that to end its loop.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_GetFace")]
  public static extern IntPtr Comparison_GetFace(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Given a face, returns one with the same index and status but without attributes set on the
  /// given face object.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_GetFullFace")]
  public static extern IntPtr Comparison_GetFullFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_GetMatchedFaces__SWIG_0")]
  public static extern IntPtr Comparison_GetMatchedFaces__SWIG_0(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_GetMatchedFaces__SWIG_1")]
  public static extern IntPtr Comparison_GetMatchedFaces__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_GetDiffItems")]
  public static extern IntPtr Comparison_GetDiffItems(HandleRef jarg1);

  /// <summary>
  /// The slot is 0 or 1. The tests expect slot 2, or any call before `Run`, to return `rNotReady`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SaveOutputModel")]
  public static extern int Comparison_SaveOutputModel(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("GeomComparison", EntryPoint="CSharp_Comparison_SaveToVDFile")]
  public static extern int Comparison_SaveToVDFile(HandleRef jarg1, string jarg2);

  [DllImport("GeomComparison", EntryPoint="CSharp_delete_Comparison")]
  public static extern void delete_Comparison(HandleRef jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_Activate")]
  public static extern bool Activate(string jarg1);

  /// <summary>
  /// The tests expect `GetOption` to return "" for an unknown name and a null name to come back as
  /// an `ArgumentNullException`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_GetOption")]
  public static extern string GetOption(string jarg1);

  [DllImport("GeomComparison", EntryPoint="CSharp_SetOption")]
  public static extern void SetOption(string jarg1, string jarg2);

  /// <summary>
  /// Takes the result as its int value and returns its text.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_ResultString")]
  public static extern string ResultString(int jarg1);

  /// <summary>
  /// The tests expect this to forget options stored with `SetOption`.
  /// </summary>
  [DllImport("GeomComparison", EntryPoint="CSharp_FreeExternalResources")]
  public static extern void FreeExternalResources();

}

}
