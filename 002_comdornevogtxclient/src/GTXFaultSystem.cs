/*
 * Wraps a native fault system behind a .NET class. It holds a native pointer and a flag saying
 * whether it must delete that pointer. Every method passes the pointer to a matching
 * GTXClientWrapperPINVOKE entry point, then checks for a pending native error before returning.
 * Objects from the public constructors, and the faults from GetFault, own their native memory,
 * which Dispose or the finalizer frees exactly once.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native fault system holding a 2D flag, an auxiliary-variable flag, a test value and an indexed
/// list of faults.
/// </summary>
public class GTXFaultSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXFaultSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXFaultSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXFaultSystem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFaultSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXFaultSystem() : this(GTXClientWrapperPINVOKE.new_GTXFaultSystem__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies fsys in native code; null becomes a zero handle through getCPtr.
  /// </summary>
  public GTXFaultSystem(GTXFaultSystem fsys) : this(GTXClientWrapperPINVOKE.new_GTXFaultSystem__SWIG_1(GTXFaultSystem.getCPtr(fsys)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFaults2DFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetFaults2DFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetAuxiliaryVarUsedFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetAuxiliaryVarUsedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same value that SetAuxiliaryVarTest stores, read back from native code.
  /// </summary>
  public double GetAuxiliaryVarTest() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetAuxiliaryVarTest(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Upper bound for the rank passed to GetFault.
  /// </summary>
  public int GetFaultsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetFaultsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetWireframeObject, this returns a new owning wrapper on every call, which the caller
  /// must dispose.
  /// </summary>
  public GTXFault GetFault(int rank) {
    GTXFault ret = new GTXFault(GTXClientWrapperPINVOKE.GTXFaultSystem_GetFault(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter writes straight to the native object, and the matching getter reads the value
  /// back.
  /// </summary>
  public void SetFaults2DFlag(bool value) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_SetFaults2DFlag(swigCPtr, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAuxiliaryVarUsedFlag(bool avu) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_SetAuxiliaryVarUsedFlag(swigCPtr, avu);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAuxiliaryVarTest(double avt) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_SetAuxiliaryVarTest(swigCPtr, avt);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// fault's wrapper keeps ownership of its own native object after the add.
  /// </summary>
  public void AddFault(GTXFault fault) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_AddFault(swigCPtr, GTXFault.getCPtr(fault));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
