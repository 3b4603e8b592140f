/*
 * Wraps a native wireframe that holds a name, an RGB colour and a set of wireframe objects. The
 * colour is set in one call with three integers and read back one channel at a time. Objects are
 * appended with AddObject and fetched by rank, with GetObjectsNumber giving the count. Every call
 * forwards the stored handle to GTXClientWrapperPINVOKE and then rethrows any exception the native
 * side left pending.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

public class GTXWireframe : IDisposable {
  /// <summary>
  /// Dispose sets this to a zero handle, after which every method passes a null pointer to the
  /// native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXWireframe(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXWireframe obj) {
    // Null maps to a zero handle, so AddObject and the copy constructor can pass a missing
    // argument through without a managed null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXWireframe() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXWireframe(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXWireframe() : this(GTXClientWrapperPINVOKE.new_GTXWireframe__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXWireframe(GTXWireframe wireframe) : this(GTXClientWrapperPINVOKE.new_GTXWireframe__SWIG_1(GTXWireframe.getCPtr(wireframe)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = GTXClientWrapperPINVOKE.GTXWireframe_GetName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetColorR() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetColorR(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetColorG() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetColorG(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetColorB() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetColorB(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetObjectsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetObjectsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXWireframeObject GetWireframeObject(int rank) {
    // Each call wraps the native result in a new owning GTXWireframeObject, so the caller should
    // dispose every object it fetches.
    GTXWireframeObject ret = new GTXWireframeObject(GTXClientWrapperPINVOKE.GTXWireframe_GetWireframeObject(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    GTXClientWrapperPINVOKE.GTXWireframe_SetName(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorRGB(int r, int g, int b) {
    // All three channels go in one native call, while GetColorR, GetColorG and GetColorB each make
    // their own call to read one back.
    GTXClientWrapperPINVOKE.GTXWireframe_SetColorRGB(swigCPtr, r, g, b);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddObject(GTXWireframeObject arg0) {
    // The object's native handle, or a zero handle for null, is passed to the add, and the next
    // line rethrows any native exception.
    GTXClientWrapperPINVOKE.GTXWireframe_AddObject(swigCPtr, GTXWireframeObject.getCPtr(arg0));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
