/*
 * Wraps a native resizable array of doubles. Callers fill it from a managed array, by index or by
 * resizing, and read it one value at a time or as a full copy. Each call forwards the native
 * pointer and then throws any exception the native side left pending. GetValues reads the native
 * buffer directly through an unsafe pointer and copies GetCount elements into a new managed array.
 * GTXDoubleData extends this class and shares its ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

/// <summary>
/// GTXDoubleArray class
/// contains the methods to manipulate a simple list of double
/// </summary>
public class GTXDoubleArray : IDisposable {
  /// <summary>
  /// Pointer to the native array as this base type; GTXDoubleData supplies an upcast pointer for
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so GTXDoubleData's Dispose can clear it after its own delete, which stops this class
  /// from deleting the same object again.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXDoubleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXDoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXDoubleArray() {
    Dispose();
  }

  /// <summary>
  /// Virtual so GTXDoubleData can delete through its own type first; here only an owned, non-zero
  /// pointer is deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXDoubleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// default constructor with null size
/// </summary>
  public GTXDoubleArray() : this(GTXClientWrapperPINVOKE.new_GTXDoubleArray__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// constructor given a list of values
/// </summary>
/// <param name="count">number of doubles in the list</param>
/// <param name="values">list of doubles</param>
  public GTXDoubleArray(int count, double[] values) : this(GTXClientWrapperPINVOKE.new_GTXDoubleArray__SWIG_1(count, values), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// copy constructor
/// </summary>
/// <param name="in_dbldata">GTXDoubleArray instance</param>
  public GTXDoubleArray(GTXDoubleArray in_dbldata) : this(GTXClientWrapperPINVOKE.new_GTXDoubleArray__SWIG_2(GTXDoubleArray.getCPtr(in_dbldata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// get the number of double in the list
/// </summary>
/// <returns>number of double in the list</returns>
  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXDoubleArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// resize the array
/// </summary>
/// <param name="count">number of doubles</param>
  public void Resize(int count) {
    // Changes the count that GetCount reports and that GetValues copies; no bounds check is made
    // on count here.
    GTXClientWrapperPINVOKE.GTXDoubleArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// get the double value at position rank
/// </summary>
/// <param name="rank">index of the value in the list [0..n[ </param>
/// <returns>value of the double</returns>
  public double GetValue(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXDoubleArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: with GetCount returning 3, the loop copies values[0], values[1] and values[2] into a
  /// new array of length 3, and a count of 0 returns an empty array. The result is a copy, so later
  /// SetValue calls don't change it.
  /// </summary>
  public double[] GetValues() {
    IntPtr cPtr = GTXClientWrapperPINVOKE.GTXDoubleArray_GetValues(swigCPtr);
    // The pending check runs before the pointer is dereferenced, so a native failure throws
    // instead of reading through the returned pointer.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    unsafe {double* values = (double*)cPtr;
    // The element count comes from GetCount, which can itself throw if a native error is pending.
    int count = GetCount();
    double[] result = new double[count];
    for(int i=0;i<count;i++)
      result[i] = values[i];
      return result;}
  }

/// <summary>
/// set the double value at position rank
/// </summary>
/// <param name="rank">index of the value in the list [0..n[ </param>
/// <param name="value">value of the double</param>
  public void SetValue(int rank, double value) {
    GTXClientWrapperPINVOKE.GTXDoubleArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// set the list of the doubles
/// </summary>
/// <param name="values">list of doubles</param>
  public void SetValues(double[] values) {
    // Only the array is passed; its length is not compared with GetCount on this side.
    GTXClientWrapperPINVOKE.GTXDoubleArray_SetValues(swigCPtr, values);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
