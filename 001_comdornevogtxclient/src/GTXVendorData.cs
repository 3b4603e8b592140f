/*
 * Wraps a native vendor data record with a string identifier and an integer version. Named
 * attributes of six kinds can be attached: int, double and string values, and arrays of each.
 * Adders and getters pair by type, so a value stored with AddAttributeDouble is read with
 * GetAttributeDouble under the same name. Every call passes the stored handle to
 * GTXClientWrapperPINVOKE and then rethrows any exception the native side left pending. Array
 * getters return new owning wrappers that the caller should dispose.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

public class GTXVendorData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Both public constructors set this to true, so the wrapper deletes its native record on Dispose
  /// or finalization.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXVendorData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXVendorData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXVendorData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed. The ownership flag is cleared before
      // deletion, so the native record is deleted only once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXVendorData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no parameterless constructor. The identifier and version go to the native constructor
  /// and are read back through GetIdentifier and GetVersion.
  /// </summary>
  public GTXVendorData(string identifier, int version) : this(GTXClientWrapperPINVOKE.new_GTXVendorData__SWIG_0(identifier, version), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXVendorData(GTXVendorData vdata) : this(GTXClientWrapperPINVOKE.new_GTXVendorData__SWIG_1(GTXVendorData.getCPtr(vdata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAttributeInt(string name, int value) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeInt(swigCPtr, name, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAttributeDouble(string name, double value) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeDouble(swigCPtr, name, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAttributeString(string name, string value) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeString(swigCPtr, name, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAttributeIntArray(string name, GTXIntArray values) {
    // Array attributes are passed as native handles through getCPtr, so a null array becomes a
    // zero handle rather than a managed exception here.
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeIntArray(swigCPtr, name, GTXIntArray.getCPtr(values));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAttributeDoubleArray(string name, GTXDoubleArray values) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeDoubleArray(swigCPtr, name, GTXDoubleArray.getCPtr(values));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAttributeStringArray(string name, GTXStringArray values) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeStringArray(swigCPtr, name, GTXStringArray.getCPtr(values));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetVersion() {
    int ret = GTXClientWrapperPINVOKE.GTXVendorData_GetVersion(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetIdentifier() {
    string ret = GTXClientWrapperPINVOKE.GTXVendorData_GetIdentifier(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAttributeInt(string name) {
    // The name is the lookup key. The pending-exception check after the call is where a native
    // error for this lookup becomes a managed exception.
    int ret = GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeInt(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetAttributeDouble(string name) {
    double ret = GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeDouble(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetAttributeString(string name) {
    string ret = GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeString(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXIntArray GetAttributeIntArray(string name) {
    // The returned pointer is wrapped as owner, so each call produces a distinct GTXIntArray whose
    // Dispose frees the native array it received. The double and string array getters below work
    // the same way.
    GTXIntArray ret = new GTXIntArray(GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeIntArray(swigCPtr, name), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXDoubleArray GetAttributeDoubleArray(string name) {
    GTXDoubleArray ret = new GTXDoubleArray(GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeDoubleArray(swigCPtr, name), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXStringArray GetAttributeStringArray(string name) {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeStringArray(swigCPtr, name), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
