/*
 * Wraps a native array of strings: it creates or copies the native object, owns it when
 * swigCMemOwn is set, and reads, writes and resizes entries by rank through
 * GTXClientWrapperPINVOKE. Every call checks SWIGPendingException afterwards and rethrows any
 * exception the native side left pending. GetValues copies the whole array into managed strings in
 * one pass.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXStringArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with subclasses; whichever Dispose clears it first is the only one that calls a native
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXStringArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXStringArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXStringArray() {
    Dispose();
  }

  /// <summary>
  /// Runs from explicit calls and from the finalizer; the lock serializes both, and zeroing
  /// swigCPtr makes later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXStringArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXStringArray() : this(GTXClientWrapperPINVOKE.new_GTXStringArray__SWIG_0(), true) {
	if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXStringArray(GTXStringArray in_chrdata) : this(GTXClientWrapperPINVOKE.new_GTXStringArray__SWIG_1(GTXStringArray.getCPtr(in_chrdata)), true) {
	if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXStringArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Resize(int count) {
    GTXClientWrapperPINVOKE.GTXStringArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetValue(int rank) {
    string ret = GTXClientWrapperPINVOKE.GTXStringArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the native pointer to an array of char pointers, then calls GetCount for its length. For
  /// a count of 3 it reads vec[0], vec[1] and vec[2] and copies each as ANSI text, and a zero
  /// pointer gives null.
  /// </summary>
  public String[] GetValues() {
    IntPtr cPtr = GTXClientWrapperPINVOKE.GTXStringArray_GetValues(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    unsafe {
		    IntPtr *vec = (IntPtr *)cPtr;
        int count = GetCount();
        String[] valArr = new String[count];
        for (int i = 0; i < count; i++)
          valArr[i] = Marshal.PtrToStringAnsi(*(vec + i));
        return valArr;
    }
  }

  public void SetValue(int rank, string value) {
    GTXClientWrapperPINVOKE.GTXStringArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
