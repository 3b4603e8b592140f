/*
 * Wraps a native character-data object, reached through GTXClientWrapperPINVOKE, as a
 * GTXStringArray that also gets and sets an undefined-value string. The constructor upcasts the
 * same native pointer for the base class. Both classes share the base's swigCMemOwn flag, so a
 * single Dispose deletes the native object once.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXCharData : GTXStringArray {
  /// <summary>
  /// Pointer to the native object as this type; the base class keeps its own upcast handle to the
  /// same object.
  /// </summary>
  private HandleRef swigCPtr;

  internal GTXCharData(IntPtr cPtr, bool cMemoryOwn) : base(GTXClientWrapperPINVOKE.GTXCharData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXCharData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXCharData() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_GTXCharData means base.Dispose then finds the flag false
  /// and only zeroes its handle, so delete_GTXStringArray is not also called on this object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXCharData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GTXCharData() : this(GTXClientWrapperPINVOKE.new_GTXCharData__SWIG_0(), true) {
	if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXCharData(GTXCharData in_chrdata) : this(GTXClientWrapperPINVOKE.new_GTXCharData__SWIG_1(GTXCharData.getCPtr(in_chrdata)), true) {
	if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetUndefinedValue() {
    string ret = GTXClientWrapperPINVOKE.GTXCharData_GetUndefinedValue(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUndefinedValue(string undef_val) {
    GTXClientWrapperPINVOKE.GTXCharData_SetUndefinedValue(swigCPtr, undef_val);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
