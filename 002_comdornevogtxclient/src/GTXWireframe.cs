/*
 * Wraps a native wireframe behind a .NET class. It holds a native pointer and a flag saying
 * whether it must delete that pointer. Every method passes the pointer to a matching
 * GTXClientWrapperPINVOKE entry point, then checks for a pending native error before returning.
 * Objects from the public constructors, and the wireframe objects from GetWireframeObject, own
 * their native memory, which Dispose or the finalizer frees exactly once.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native wireframe holding a name, an RGB colour and an indexed list of wireframe objects.
/// </summary>
public class GTXWireframe : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXWireframe(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXWireframe obj) {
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

  /// <summary>
  /// Copies wireframe in native code; the new wrapper owns the copy.
  /// </summary>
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

  /// <summary>
  /// Returns the upper bound for the rank accepted by GetWireframeObject.
  /// </summary>
  public int GetObjectsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetObjectsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper that owns the returned pointer, so the caller should dispose
  /// every object it fetches.
  /// </summary>
  public GTXWireframeObject GetWireframeObject(int rank) {
    GTXWireframeObject ret = new GTXWireframeObject(GTXClientWrapperPINVOKE.GTXWireframe_GetWireframeObject(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    GTXClientWrapperPINVOKE.GTXWireframe_SetName(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three components go to native code as given, with no clamping here.
  /// </summary>
  public void SetColorRGB(int r, int g, int b) {
    GTXClientWrapperPINVOKE.GTXWireframe_SetColorRGB(swigCPtr, r, g, b);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg0 keeps its own ownership flag, so its wrapper still frees its native object when disposed.
  /// </summary>
  public void AddObject(GTXWireframeObject arg0) {
    GTXClientWrapperPINVOKE.GTXWireframe_AddObject(swigCPtr, GTXWireframeObject.getCPtr(arg0));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
