/*
 * Wraps a native array of doubles through a HandleRef and forwards every count, resize, read and
 * write to a GTXClientWrapperPINVOKE entry point. After each native call it checks
 * SWIGPendingException and rethrows anything recorded during that call, so native errors reach the
 * caller as managed exceptions. The public constructors create or copy a native array that this
 * wrapper owns and releases on Dispose or finalization.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXDoubleArray : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a native
  /// call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native array; it is cleared before the delete, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXDoubleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle instead of a NullReferenceException, so the copy constructor passes
  /// a zero pointer for a null source.
  /// </summary>
  internal static HandleRef getCPtr(GTXDoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXDoubleArray() {
    Dispose();
  }

  public virtual void Dispose() {
    // The handle is zeroed after any delete, so later Dispose calls skip the delete; the lock
    // serializes concurrent calls.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXDoubleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXDoubleArray() : this(GTXClientWrapperPINVOKE.new_GTXDoubleArray__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXDoubleArray(int count, double[] values) : this(GTXClientWrapperPINVOKE.new_GTXDoubleArray__SWIG_1(count, values), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXDoubleArray(GTXDoubleArray in_dbldata) : this(GTXClientWrapperPINVOKE.new_GTXDoubleArray__SWIG_2(GTXDoubleArray.getCPtr(in_dbldata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXDoubleArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Resize(int count) {
    GTXClientWrapperPINVOKE.GTXDoubleArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValue(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXDoubleArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches a pointer to the native values, then copies GetCount() doubles from it in 8-byte
  /// steps; for a count of 3 the reads are at offsets 0, 8 and 16. The result is a managed copy
  /// that does not track later native changes.
  /// </summary>
  public double[] GetValues() {
    IntPtr cPtr = GTXClientWrapperPINVOKE.GTXDoubleArray_GetValues(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    int count = GetCount();
    double[] ret = new double[count];
    for (int i = 0; i < count; i++) {
      ret[i] = (double)Marshal.PtrToStructure((IntPtr)((long) cPtr + i * (sizeof(double))), typeof(double));
    }
    return ret;
  }

  public void SetValue(int rank, double value) {
    GTXClientWrapperPINVOKE.GTXDoubleArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(double[] values) {
    GTXClientWrapperPINVOKE.GTXDoubleArray_SetValues(swigCPtr, values);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
