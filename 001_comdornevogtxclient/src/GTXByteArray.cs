/*
 * Wraps a native byte array behind a managed handle. Each call goes to GTXClientWrapperPINVOKE and
 * then rethrows any exception the native side left pending. The wrapper holds a pointer and an
 * ownership flag, and only owning wrappers free the native object, through Dispose or the
 * finalizer. GetValues ties the members together: it reads the native buffer pointer, asks
 * GetCount for the length, and copies that many bytes into a managed array.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

public class GTXByteArray : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper is not collected while a native
  /// call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXByteArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to the copy constructor hands the native
  /// side a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GTXByteArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXByteArray() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock runs Dispose calls one at a time. Once the handle is zeroed, later calls skip
    // deletion.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXByteArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXByteArray() : this(GTXClientWrapperPINVOKE.new_GTXByteArray__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXByteArray(int count, byte[] values) : this(GTXClientWrapperPINVOKE.new_GTXByteArray__SWIG_1(count, values), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXByteArray(GTXByteArray in_bytearray) : this(GTXClientWrapperPINVOKE.new_GTXByteArray__SWIG_2(GTXByteArray.getCPtr(in_bytearray)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXByteArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Resize(int count) {
    GTXClientWrapperPINVOKE.GTXByteArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte GetValue(int rank) {
    byte ret = GTXClientWrapperPINVOKE.GTXByteArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int rank, byte value) {
    GTXClientWrapperPINVOKE.GTXByteArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte[] GetValues() {
    IntPtr cPtr = GTXClientWrapperPINVOKE.GTXByteArray_GetValues(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    byte[] ret;
    unsafe {
      byte* src = (byte*) cPtr.ToPointer();
      // The count is fetched after the pointer. A count of 3 copies src[0] through src[2] into a
      // new three-byte array, and a count of 0 gives an empty array.
      int n = this.GetCount();
      ret = new byte[n];
      for (int i = 0; i < n; i++)
        ret[i] = src[i];
    }
    return ret;
  }

}

}
