/*
 * Extends GTXDoubleArray with a double read and written through GTXDoubleData_GetUndefinedValue
 * and GTXDoubleData_SetUndefinedValue. It keeps its own native handle beside the base class's
 * handle, and its Dispose releases both in order.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXDoubleData : GTXDoubleArray {
  /// <summary>
  /// Pointer used for this class's own native calls; the base class holds a separate handle built
  /// from the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GTXDoubleData_SWIGUpcast together with the
  /// ownership flag, and this constructor then keeps the unconverted pointer for the derived calls.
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
  /// Deletes through delete_GTXDoubleData and clears swigCMemOwn first, so base.Dispose only zeroes
  /// the base handle and issues no second delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXDoubleData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GTXDoubleData() : this(GTXClientWrapperPINVOKE.new_GTXDoubleData__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXDoubleData(int count, double[] values) : this(GTXClientWrapperPINVOKE.new_GTXDoubleData__SWIG_1(count, values), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: a null source becomes a zero pointer, and the new native object is owned by
  /// this wrapper.
  /// </summary>
  public GTXDoubleData(GTXDoubleData in_dbldata) : this(GTXClientWrapperPINVOKE.new_GTXDoubleData__SWIG_2(GTXDoubleData.getCPtr(in_dbldata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetUndefinedValue() {
    double ret = GTXClientWrapperPINVOKE.GTXDoubleData_GetUndefinedValue(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUndefinedValue(double undef_val) {
    GTXClientWrapperPINVOKE.GTXDoubleData_SetUndefinedValue(swigCPtr, undef_val);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
