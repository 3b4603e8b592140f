/*
 * Wraps a native chunk of vendor data labelled by an identifier and a version. The chunk holds
 * named attributes of six kinds: int, double, string, and arrays of each. Add methods pass a name
 * and either a value or an array wrapper's native pointer. Get methods look the attribute up by
 * name and return either a plain value or a new array wrapper built with ownership true. Every
 * call then throws any exception the native side left pending, and no method here changes the
 * identifier or version after construction.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

/// <summary>
/// GTXVendorData class
/// contains the methods that allows to manipulate the GTXVendorData objects
/// GTXVendorData is meant to store all the vendor proprietary data in identifier/version separated chunks
/// </summary>
public class GTXVendorData : IDisposable {
  /// <summary>
  /// Native vendor data pointer; the HandleRef keeps this wrapper alive until each P/Invoke call
  /// using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native chunk; it is cleared first, so a second Dispose or the
  /// finalizer can't delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer; cMemoryOwn false leaves deletion to whoever else holds it.
  /// </summary>
  internal GTXVendorData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so the copy constructor passes a missing source as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GTXVendorData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXVendorData() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two threads from deleting at once; after the first run the handle is zero and
  /// the delete is skipped.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXVendorData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// constructor
/// </summary>
/// <param name="identifier">vendor data identifier</param>
/// <param name="version">vendor data version number</param>
  public GTXVendorData(string identifier, int version) : this(GTXClientWrapperPINVOKE.new_GTXVendorData__SWIG_0(identifier, version), true) {
    // A throw here leaves the owned pointer for the finalizer to delete.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// copy constructor
/// </summary>
/// <param name="vdata">source vendor data object</param>
  public GTXVendorData(GTXVendorData vdata) : this(GTXClientWrapperPINVOKE.new_GTXVendorData__SWIG_1(GTXVendorData.getCPtr(vdata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add an attribute with an integer value
/// </summary>
/// <param name="name">attribute name</param>
/// <param name="value">attribute value</param>
  public void AddAttributeInt(string name, int value) {
    // The name and value go straight to native code; nothing here checks for an existing attribute
    // of the same name.
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeInt(swigCPtr, name, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add an attribute with a double value
/// </summary>
/// <param name="name">attribute name</param>
/// <param name="value">attribute value</param>
  public void AddAttributeDouble(string name, double value) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeDouble(swigCPtr, name, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add an attribute with a string value
/// </summary>
/// <param name="name">attribute name</param>
/// <param name="value">attribute value</param>
  public void AddAttributeString(string name, string value) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeString(swigCPtr, name, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add an attribute with an integer array value
/// </summary>
/// <param name="name">attribute name</param>
/// <param name="values">attribute value</param>
  public void AddAttributeIntArray(string name, GTXIntArray values) {
    // Passes the name alongside the native pointer that GTXIntArray.getCPtr returns.
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeIntArray(swigCPtr, name, GTXIntArray.getCPtr(values));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add an attribute with a double array value
/// </summary>
/// <param name="name">attribute name</param>
/// <param name="values">attribute value</param>
  public void AddAttributeDoubleArray(string name, GTXDoubleArray values) {
    // A null values becomes a zero pointer through GTXDoubleArray.getCPtr, and the caller's
    // wrapper keeps its ownership flag.
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeDoubleArray(swigCPtr, name, GTXDoubleArray.getCPtr(values));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add an attribute with a string array value
/// </summary>
/// <param name="name">attribute name</param>
/// <param name="values">attribute value</param>
  public void AddAttributeStringArray(string name, GTXStringArray values) {
    GTXClientWrapperPINVOKE.GTXVendorData_AddAttributeStringArray(swigCPtr, name, GTXStringArray.getCPtr(values));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// get the vendor data version number
/// </summary>
/// <returns>vendor data version number</returns>
  public int GetVersion() {
    int ret = GTXClientWrapperPINVOKE.GTXVendorData_GetVersion(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the vendor identifier
/// </summary>
/// <returns>vendor identifier</returns>
  public string GetIdentifier() {
    string ret = GTXClientWrapperPINVOKE.GTXVendorData_GetIdentifier(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the attribute with integer value
/// </summary>
/// <param name="name">attribute name</param>
/// <returns>attribute value</returns>
  public int GetAttributeInt(string name) {
    // The name is looked up by native code; any failure it reports throws right after the call.
    int ret = GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeInt(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the attribute with double value
/// </summary>
/// <param name="name">attribute name</param>
/// <returns>attribute value</returns>
  public double GetAttributeDouble(string name) {
    double ret = GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeDouble(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the attribute with string value
/// </summary>
/// <param name="name">attribute name</param>
/// <returns>attribute value</returns>
  public string GetAttributeString(string name) {
    // The returned string is a managed value, so changing the variable that holds it does not
    // alter the stored attribute.
    string ret = GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeString(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the attribute with an array integer value
/// </summary>
/// <param name="name">attribute name</param>
/// <returns>attribute value</returns>
  public GTXIntArray GetAttributeIntArray(string name) {
    // Passes true as the ownership argument, as GetAttributeDoubleArray does, and builds a new
    // wrapper on each call.
    GTXIntArray ret = new GTXIntArray(GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeIntArray(swigCPtr, name), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the attribute with array double value
/// </summary>
/// <param name="name">attribute name</param>
/// <returns>attribute value</returns>
  public GTXDoubleArray GetAttributeDoubleArray(string name) {
    // The returned GTXDoubleArray owns the pointer native code returns, so disposing it deletes
    // that object; each call builds a new wrapper.
    GTXDoubleArray ret = new GTXDoubleArray(GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeDoubleArray(swigCPtr, name), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the attribute with string array value
/// </summary>
/// <param name="name">attribute name</param>
/// <returns>attribute value</returns>
  public GTXStringArray GetAttributeStringArray(string name) {
    // Follows the same pattern for string arrays: a new wrapper on each call, created with the
    // ownership argument true.
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXVendorData_GetAttributeStringArray(swigCPtr, name), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
