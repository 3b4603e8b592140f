/*
 * Wraps a native collection of wireframes that can be counted, read by rank, and appended to. Each
 * call forwards swigCPtr to GTXClientWrapperPINVOKE and rethrows any pending native exception.
 * Wireframes returned by GetWireframe are non-owning views, while the system itself owns its
 * native object when it was created through a public constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

public class GTXWireframeSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXWireframeSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXWireframeSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXWireframeSystem() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes the native system; the handle is zeroed in both cases, so later
  /// calls find nothing to release.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXWireframeSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXWireframeSystem() : this(GTXClientWrapperPINVOKE.new_GTXWireframeSystem__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXWireframeSystem(GTXWireframeSystem wiresys) : this(GTXClientWrapperPINVOKE.new_GTXWireframeSystem__SWIG_1(GTXWireframeSystem.getCPtr(wiresys)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetWireframesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeSystem_GetWireframesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXWireframe GetWireframe(int rank) {
    // A new managed wrapper is made on every call with ownership false, so disposing it never
    // deletes the native wireframe. The rank is not range-checked on this side.
    GTXWireframe ret = new GTXWireframe(GTXClientWrapperPINVOKE.GTXWireframeSystem_GetWireframe(swigCPtr, rank), false);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddWireframe(GTXWireframe wire) {
    // Only the native pointer of wire is passed; a null wire becomes a zero handle through
    // getCPtr, and wire's own ownership flag is left unchanged.
    GTXClientWrapperPINVOKE.GTXWireframeSystem_AddWireframe(swigCPtr, GTXWireframe.getCPtr(wire));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
