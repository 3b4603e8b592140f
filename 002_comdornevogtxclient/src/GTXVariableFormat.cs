/*
 * Wraps a native variable-format object, exposing its format type, numeric length, decimal count
 * and unit as setter and getter pairs that go through GTXClientWrapperPINVOKE. Each accessor
 * passes the held native pointer, then checks whether the native call left an exception pending
 * and throws it. A wrapper deletes its native object on Dispose or finalization only if it owns
 * it.
 */
namespace com.dornevo.gtxclient {

using global::System;
using global::System.Runtime.InteropServices;

public class GTXVariableFormat : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so a second Dispose or the finalizer never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXVariableFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
    // while a native call is using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXVariableFormat obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null through to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXVariableFormat() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock gives concurrent Dispose calls, including the finalizer's, a consistent view of the
    // pointer and the ownership flag.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXVariableFormat(swigCPtr);
        }
        // The pointer is zeroed for non-owning wrappers as well, so later accessor calls pass zero
        // instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public GTXVariableFormat() : this(GTXClientWrapperPINVOKE.new_GTXVariableFormat(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Set format type
  public void SetType(FormatType format) {
    // The enum is sent as its integer value, so the member order in FormatType decides what the
    // native side receives.
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetType(swigCPtr, (int)format);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Get format type
  public FormatType GetFormatType() {
    // The cast back is not checked, so an integer outside 0 to 5 becomes an unnamed FormatType
    // value.
    FormatType ret = (FormatType)GTXClientWrapperPINVOKE.GTXVariableFormat_GetFormatType(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Set numeric length
  public void SetLength(int length) {
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetLength(swigCPtr, length);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Get numeric length
  public int GetLength() {
    int ret = GTXClientWrapperPINVOKE.GTXVariableFormat_GetLength(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Set decimal number
  public void SetDigits(int digits) {
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetDigits(swigCPtr, digits);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Get decimal number
  public int GetDigits() {
    int ret = GTXClientWrapperPINVOKE.GTXVariableFormat_GetDigits(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Set unit
  public void SetUnit(string unit) {
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetUnit(swigCPtr, unit);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Get unit
  public string GetUnit() {
    string ret = GTXClientWrapperPINVOKE.GTXVariableFormat_GetUnit(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members take the values 0 through 5 in declaration order. Inserting or reordering members
  /// changes the numbers exchanged with native code.
  /// </summary>
  public enum FormatType {
    FORMAT_TYPE_DECIMAL,
    FORMAT_TYPE_INTEGER,
    FORMAT_TYPE_EXPONENT,
    FORMAT_TYPE_FREE,
    FORMAT_TYPE_SHIFTED,
    FORMAT_TYPE_INVALID
  }

}

}
