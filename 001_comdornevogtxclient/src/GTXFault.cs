/*
 * Wraps a native fault object that holds a name, a polygonal flag and a set of segments. Each
 * getter and setter forwards to GTXClientWrapperPINVOKE and then rethrows any pending native
 * exception. Segments are added with AddFaultSegment and read back by rank, with GetSegmentsNumber
 * giving the count. Lifetime follows the same rule as the other wrappers: only owning instances
 * delete native memory.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

public class GTXFault : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXFault(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXFault obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXFault() {
    Dispose();
  }

  public virtual void Dispose() {
    // Zeroing the handle after deletion makes repeated Dispose calls, including the one from the
    // finalizer, skip deletion.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFault(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXFault() : this(GTXClientWrapperPINVOKE.new_GTXFault__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy constructor passes the source's native pointer; a null source is sent as a zero
  /// handle.
  /// </summary>
  public GTXFault(GTXFault fault) : this(GTXClientWrapperPINVOKE.new_GTXFault__SWIG_1(GTXFault.getCPtr(fault)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = GTXClientWrapperPINVOKE.GTXFault_GetName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetPolygonalFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFault_GetPolygonalFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetSegmentsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFault_GetSegmentsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXFaultSegment GetSegment(int rank) {
    // The returned segment wrapper is created as owner, so every call yields a new object that
    // frees its native segment when disposed or finalized.
    GTXFaultSegment ret = new GTXFaultSegment(GTXClientWrapperPINVOKE.GTXFault_GetSegment(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    GTXClientWrapperPINVOKE.GTXFault_SetName(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPolygonalFlag(bool poly) {
    GTXClientWrapperPINVOKE.GTXFault_SetPolygonalFlag(swigCPtr, poly);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFaultSegment(GTXFaultSegment fseg) {
    // A null segment reaches the native call as a zero handle, and any native exception raised by
    // the add comes out of the check below.
    GTXClientWrapperPINVOKE.GTXFault_AddFaultSegment(swigCPtr, GTXFaultSegment.getCPtr(fseg));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
