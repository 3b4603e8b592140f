/*
 * Extends the double array with one extra undefined value, read and set through its own native
 * calls. Each instance keeps two pointers: the base class holds the upcast pointer for the
 * inherited array calls, and this class holds the derived pointer for its own calls. Dispose
 * deletes through the derived type and then lets the base release its handle without deleting
 * again.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

/// <summary>
/// GTXDoubleData class
/// contains the methods to manipulate a simple list of double
/// with one additional value the undefined value
/// which is used in several GTX file formats
/// </summary>
public class GTXDoubleData : GTXDoubleArray {
  /// <summary>
  /// Derived-type pointer, separate from the base class's private field of the same name; it is
  /// used for the undefined-value calls and the derived delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by GTXDoubleData_SWIGUpcast with the same ownership flag,
  /// so both handles refer to one native object.
  /// </summary>
  internal GTXDoubleData(IntPtr cPtr, bool cMemoryOwn) : base(GTXClientWrapperPINVOKE.GTXDoubleData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXDoubleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXDoubleData() {
    Dispose();
  }

  /// <summary>
  /// Trace for an owned object: this delete runs and clears swigCMemOwn, so base.Dispose finds the
  /// flag false, only zeroes its handle, and the native object is deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXDoubleData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// default constructor with nul size
/// </summary>
  public GTXDoubleData() : this(GTXClientWrapperPINVOKE.new_GTXDoubleData__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// constructor given a list of values
/// </summary>
/// <param name="count">number of doubles in the list</param>
/// <param name="values">list of doubles</param>
  public GTXDoubleData(int count, double[] values) : this(GTXClientWrapperPINVOKE.new_GTXDoubleData__SWIG_1(count, values), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// copy constructor
/// </summary>
/// <param name="in_dbldata">GTXDoubleData instance</param>
  public GTXDoubleData(GTXDoubleData in_dbldata) : this(GTXClientWrapperPINVOKE.new_GTXDoubleData__SWIG_2(GTXDoubleData.getCPtr(in_dbldata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// get the undefined value
/// </summary>
/// <returns>undefined value</returns>
  public double GetUndefinedValue() {
    // Returns the marker value only; GetValues does not replace or filter entries that equal it.
    double ret = GTXClientWrapperPINVOKE.GTXDoubleData_GetUndefinedValue(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// set undefined value
/// </summary>
/// <param name="undef_val">undefined value</param>
  public void SetUndefinedValue(double undef_val) {
    GTXClientWrapperPINVOKE.GTXDoubleData_SetUndefinedValue(swigCPtr, undef_val);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
