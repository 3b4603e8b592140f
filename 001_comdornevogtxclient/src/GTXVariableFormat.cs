/*
 * Wraps a native variable format that carries a format type, a length, a digit count and a unit
 * string. It uses the same ownership and pending-exception pattern as the other wrappers: each
 * accessor forwards swigCPtr to GTXClientWrapperPINVOKE and then rethrows whatever the native call
 * left pending. The only public constructor creates and owns a fresh native object, while the
 * internal one wraps an existing pointer with or without ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

public class GTXVariableFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXVariableFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXVariableFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXVariableFormat() {
    Dispose();
  }

  /// <summary>
  /// A second call sees the zeroed handle and deletes nothing; a non-owning wrapper only drops its
  /// pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXVariableFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The numeric values matter because the type crosses the native boundary as a plain int in both
  /// SetType and GetFormatType.
  /// </summary>
  public enum FormatType {
    FORMAT_TYPE_DECIMAL = 0,
    FORMAT_TYPE_INTEGER = 1,
    FORMAT_TYPE_EXPONENT = 2,
    FORMAT_TYPE_FREE = 3,
    FORMAT_TYPE_SHIFTED = 4,
    FORMAT_TYPE_INVALID = 5
  }

  public GTXVariableFormat() : this(GTXClientWrapperPINVOKE.new_GTXVariableFormat(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetType(GTXVariableFormat.FormatType format) {
    // The enum is sent as its int value, so a FormatType produced by casting an arbitrary int
    // reaches native code unchecked.
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetType(swigCPtr, (int)format);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXVariableFormat.FormatType GetFormatType() {
    // The int coming back is cast to FormatType without validation; a value outside 0 to 5 becomes
    // an unnamed enum value rather than an exception.
    GTXVariableFormat.FormatType ret = (GTXVariableFormat.FormatType)GTXClientWrapperPINVOKE.GTXVariableFormat_GetFormatType(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLength(int length) {
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetLength(swigCPtr, length);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetLength() {
    int ret = GTXClientWrapperPINVOKE.GTXVariableFormat_GetLength(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDigits(int digits) {
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetDigits(swigCPtr, digits);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDigits() {
    int ret = GTXClientWrapperPINVOKE.GTXVariableFormat_GetDigits(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No null or empty check happens here; the string goes straight to the native setter.
  /// </summary>
  public void SetUnit(string unit) {
    GTXClientWrapperPINVOKE.GTXVariableFormat_SetUnit(swigCPtr, unit);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetUnit() {
    string ret = GTXClientWrapperPINVOKE.GTXVariableFormat_GetUnit(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
