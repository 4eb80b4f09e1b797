/*
 * Static methods that pass activation, option access, result-code text and resource release to
 * native functions through GeomComparisonPINVOKE. Activate, GetOption and SetOption then check for
 * a pending exception and throw it.
 */
namespace GeomComparisonWrapper {
using System.Runtime.InteropServices;

public class GeomComparison {
  public static bool Activate(string iString) {
    bool ret = GeomComparisonPINVOKE.Activate(iString);
    // An exception left pending by the native call is thrown here, before the result is returned.
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetOption(string iName) {
    string ret = GeomComparisonPINVOKE.GetOption(iName);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetOption(string iName, string iValue) {
    GeomComparisonPINVOKE.SetOption(iName, iValue);
    if (GeomComparisonPINVOKE.SWIGPendingException.Pending) throw GeomComparisonPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void CppProgressCallback([MarshalAs(UnmanagedType.I4)] int progress);

  public delegate void CppCancelCallback();

  public static string ResultString(Result iResult) {
    // The enum is passed as its integer value, and no pending-exception check follows.
    string ret = GeomComparisonPINVOKE.ResultString((int)iResult);
    return ret;
  }

  public static void FreeExternalResources() {
    GeomComparisonPINVOKE.FreeExternalResources();
  }

}

}
