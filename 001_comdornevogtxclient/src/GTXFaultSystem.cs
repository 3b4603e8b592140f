/*
 * Wraps a native fault system that holds a collection of faults plus global settings: a 2D flag,
 * an auxiliary-variable flag and an auxiliary test value. Reads and writes go through
 * GTXClientWrapperPINVOKE, with a pending-exception check after each call. Faults are added one at
 * a time with AddFault and read back by rank, with GetFaultsNumber giving the count. Each fault
 * returned is a fresh owning GTXFault wrapper that the caller should dispose.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

public class GTXFaultSystem : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can see whether this wrapper owns the native object it points to.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXFaultSystem(global::System.IntPtr cPtr, bool cMemoryOwn) {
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
    // The lock serialises Dispose calls, so only one of them can pass the handle test and delete
    // the native system.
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

  public double GetAuxiliaryVarTest() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetAuxiliaryVarTest(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFaultsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetFaultsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXFault GetFault(int rank) {
    // The native result is wrapped with ownership true. Disposing the returned GTXFault frees only
    // that returned object and leaves this system's handle unchanged.
    GTXFault ret = new GTXFault(GTXClientWrapperPINVOKE.GTXFaultSystem_GetFault(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public void AddFault(GTXFault fault) {
    // getCPtr turns a null fault into a zero handle before the native add, and any native error
    // raised then comes out of the check that follows.
    GTXClientWrapperPINVOKE.GTXFaultSystem_AddFault(swigCPtr, GTXFault.getCPtr(fault));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
