/*
 * Wraps a native array of ints and forwards each count, resize, read and write to a
 * GTXClientWrapperPINVOKE entry point. After every native call it checks SWIGPendingException and
 * rethrows what was recorded. Public constructors create or copy a native array owned by this
 * wrapper, which Dispose or the finalizer releases once.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXIntArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to call delete_GTXIntArray; it is set to false before the delete so the
  /// delete cannot repeat.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXIntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle, which the copy constructor passes on to native code.
  /// </summary>
  internal static HandleRef getCPtr(GTXIntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXIntArray() {
    Dispose();
  }

  public virtual void Dispose() {
    // Zeroing the handle under the lock makes later Dispose calls do nothing, and SuppressFinalize
    // stops the finalizer from running it again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXIntArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXIntArray() : this(GTXClientWrapperPINVOKE.new_GTXIntArray__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXIntArray(int count, int[] values) : this(GTXClientWrapperPINVOKE.new_GTXIntArray__SWIG_1(count, values), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXIntArray(GTXIntArray in_intarray) : this(GTXClientWrapperPINVOKE.new_GTXIntArray__SWIG_2(GTXIntArray.getCPtr(in_intarray)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXIntArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Resize(int count) {
    GTXClientWrapperPINVOKE.GTXIntArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetValue(int rank) {
    int ret = GTXClientWrapperPINVOKE.GTXIntArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int rank, int value) {
    GTXClientWrapperPINVOKE.GTXIntArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the native values pointer, then copies GetCount() ints at 4-byte steps; a count of 3
  /// reads offsets 0, 4 and 8. An empty array results when the count is 0.
  /// </summary>
  public int[] GetValues() {
    IntPtr cPtr = GTXClientWrapperPINVOKE.GTXIntArray_GetValues(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    int count = GetCount();
    int[] ret = new int[count];
    for (int i = 0; i < count; i++) {
      ret[i] = (int)Marshal.PtrToStructure((IntPtr)((long) cPtr + i * (sizeof(int))), typeof(int));
    }
    return ret;
  }

}

}
