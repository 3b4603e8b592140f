/*
 * Extends the text list wrapper with a marker value for undefined entries. It keeps its own
 * pointer to the derived native object, while the base class holds the upcast pointer and the
 * shared ownership flag.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXCharData : GTXStringArray {
  /// <summary>
  /// Points at the derived native object. The base class keeps the separately upcast pointer passed
  /// in by the constructor below.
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

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag here means the later base.Dispose only zeroes its
        // handle instead of deleting the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXCharData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs last, after the derived native object is deleted, so the base handle is released
      // without a second native delete.
      base.Dispose();
    }
  }

  public GTXCharData() : this(GTXClientWrapperPINVOKE.new_GTXCharData__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXCharData(GTXCharData in_chrdata) : this(GTXClientWrapperPINVOKE.new_GTXCharData__SWIG_1(GTXCharData.getCPtr(in_chrdata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public String GetUndefinedValue() {
    String ret = GTXClientWrapperPINVOKE.GTXCharData_GetUndefinedValue(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUndefinedValue(String undef_val) {
    GTXClientWrapperPINVOKE.GTXCharData_SetUndefinedValue(swigCPtr, undef_val);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
