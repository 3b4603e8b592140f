/*
 * Wraps a native fault summary behind a .NET class. It holds a native pointer and a flag saying
 * whether it must delete that pointer. Every method passes the pointer to a matching
 * GTXClientWrapperPINVOKE entry point, then checks for a pending native error before returning.
 * Objects from the public constructors own their native memory, which Dispose or the finalizer
 * frees exactly once.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only native summary of a fault set; besides the constructors it offers only getters.
/// </summary>
public class GTXFaultInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXFaultInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXFaultInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXFaultInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFaultInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXFaultInfo() : this(GTXClientWrapperPINVOKE.new_GTXFaultInfo__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies in_finfo in native code into a new object this wrapper owns.
  /// </summary>
  public GTXFaultInfo(GTXFaultInfo in_finfo) : this(GTXClientWrapperPINVOKE.new_GTXFaultInfo__SWIG_1(GTXFaultInfo.getCPtr(in_finfo)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFaults2DFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetFaults2DFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetAuxiliaryVarUsedFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetAuxiliaryVarUsedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFaultsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetFaultsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Segment count is reported separately from GetFaultsNumber.
  /// </summary>
  public int GetSegmentsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetSegmentsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minimum, maximum and authorized priorities are each read by their own native call, with no
  /// relation between them enforced here.
  /// </summary>
  public int GetMinimumPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetMinimumPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaximumPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetMaximumPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAuthorizedPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetAuthorizedPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
