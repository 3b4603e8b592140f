/*
 * Wraps a native variable-info object and exposes only read accessors: variable type, bit and
 * alpha lengths, implicit and length flags, index count, unit, and unit symbol. Its values
 * therefore come either from a fresh native object or from copying another instance through the
 * copy constructor. Every getter forwards swigCPtr to GTXClientWrapperPINVOKE and rethrows any
 * pending native exception before returning. Disposal frees the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

public class GTXVariableInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXVariableInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXVariableInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXVariableInfo() {
    Dispose();
  }

  /// <summary>
  /// Deletes only owned pointers and zeroes the handle, so repeated calls and the later finalizer
  /// do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXVariableInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// These are the native integer codes; the three negative members sit below VAR_TYPE_FLOAT = 0,
  /// and VAR_TYPE_INVALID = 6 is the highest.
  /// </summary>
  public enum VariableType {
    VAR_TYPE_SELECTION = -3,
    VAR_TYPE_FLOAT_ALL = -2,
    VAR_TYPE_ANY = -1,
    VAR_TYPE_FLOAT = 0,
    VAR_TYPE_CHAR = 1,
    VAR_TYPE_XG = 2,
    VAR_TYPE_YG = 3,
    VAR_TYPE_ZG = 4,
    VAR_TYPE_MACRO = 5,
    VAR_TYPE_INVALID = 6
  }

  public GTXVariableInfo() : this(GTXClientWrapperPINVOKE.new_GTXVariableInfo__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null in_vinfo is passed on as a zero handle by getCPtr; the new wrapper owns whatever native
  /// object comes back.
  /// </summary>
  public GTXVariableInfo(GTXVariableInfo in_vinfo) : this(GTXClientWrapperPINVOKE.new_GTXVariableInfo__SWIG_1(GTXVariableInfo.getCPtr(in_vinfo)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXVariableInfo.VariableType GetVariableType() {
    // The int is cast to VariableType without validation, so a native code outside -3 to 6 becomes
    // an unnamed enum value.
    GTXVariableInfo.VariableType ret = (GTXVariableInfo.VariableType)GTXClientWrapperPINVOKE.GTXVariableInfo_GetVariableType(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetBitLength() {
    int ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetBitLength(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAlphaLength() {
    int ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetAlphaLength(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag comes back as a bool directly from the native call, with the pending-exception check
  /// applied before it is returned.
  /// </summary>
  public bool GetImplicitFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetImplicitFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIndicesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetIndicesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetUnit() {
    string ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetUnit(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetUnitSymbol() {
    string ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetUnitSymbol(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetLengthFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetLengthFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
