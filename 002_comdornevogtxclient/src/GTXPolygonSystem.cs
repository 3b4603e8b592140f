/*
 * Wraps a native collection of polygons with a 2D flag and a 3D extent given as minimum and
 * maximum X, Y and Z. Polygons are added by passing a GTXPolygon's native pointer and are read
 * back one at a time by rank. Each read yields a new wrapper that owns what native code returns.
 * Every call forwards the native pointer and then throws any pending native exception. Disposal
 * deletes the native system once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

/// <summary>
/// GTXPolygonSystem class
/// contains the methods that allows to manipulate a list of GTXPolygons
/// </summary>
public class GTXPolygonSystem : IDisposable {
  /// <summary>
  /// Native system pointer; the HandleRef keeps this wrapper reachable until each P/Invoke call
  /// using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so Dispose and the finalizer can't both delete the system.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXPolygonSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so the copy constructor can pass a missing source as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(GTXPolygonSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXPolygonSystem() {
    Dispose();
  }

  /// <summary>
  /// Once the handle is zero, repeat calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXPolygonSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// default constructor
/// </summary>
  public GTXPolygonSystem() : this(GTXClientWrapperPINVOKE.new_GTXPolygonSystem__SWIG_0(), true) {
    // A throw here leaves the stored, owned pointer for the finalizer to delete.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// copy constructor
/// </summary>
  public GTXPolygonSystem(GTXPolygonSystem fseg) : this(GTXClientWrapperPINVOKE.new_GTXPolygonSystem__SWIG_1(GTXPolygonSystem.getCPtr(fseg)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// get the 2D polygons flag
/// </summary>
/// <returns>true if 2D, else 3D</returns>
  public bool GetPolygons2DFlag() {
    // Nothing on this side derives the flag from the polygons' z ranges.
    bool ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetPolygons2DFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the minimum X extension of the polygon system
/// </summary>
/// <returns>minimum X extension of the polygon system</returns>
  public double GetMinimumExtensionX() {
    // Each extent getter reads one bound from native code; read all six to get the box. For
    // example, min (0, 0, -5) and max (100, 50, 20) describe a block 100 by 50 by 25.
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMinimumExtensionX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the minimum Y extension of the polygon system
/// </summary>
/// <returns>minimum Y extension of the polygon system</returns>
  public double GetMinimumExtensionY() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMinimumExtensionY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the minimum Z extension of the polygon system
/// </summary>
/// <returns>minimum Z extension of the polygon system</returns>
  public double GetMinimumExtensionZ() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMinimumExtensionZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the maximum X extension of the polygon system
/// </summary>
/// <returns>maximum X extension of the polygon system</returns>
  public double GetMaximumExtensionX() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMaximumExtensionX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the maximum Y extension of the polygon system
/// </summary>
/// <returns>maximum Y extension of the polygon system</returns>
  public double GetMaximumExtensionY() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMaximumExtensionY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the maximum Z extension of the polygon system
/// </summary>
/// <returns>maximum Z extension of the polygon system</returns>
  public double GetMaximumExtensionZ() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMaximumExtensionZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// return the number of polygons
/// </summary>
/// <returns>number of polygons</returns>
  public int GetPolygonsNumber() {
    // Use this as the upper bound when looping over GetPolygon; ranks are passed through
    // unchanged.
    int ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetPolygonsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// return a reference to the polygon at position [1..n]
/// </summary>
/// <param name="rank">position of the polygon</param>
/// <returns>pointer to the polygon</returns>
  public GTXPolygon GetPolygon(int rank) {
    // The returned wrapper is built with ownership true, so disposing it deletes the pointer
    // native code returned; each call yields a separate managed wrapper.
    GTXPolygon ret = new GTXPolygon(GTXClientWrapperPINVOKE.GTXPolygonSystem_GetPolygon(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// set the 2D polygons flag
/// </summary>
/// <param name="flag">value of the flag to be set</param>
  public void SetPolygons2DFlag(bool flag) {
    // No check here ties the flag to the polygons' z values.
    GTXClientWrapperPINVOKE.GTXPolygonSystem_SetPolygons2DFlag(swigCPtr, flag);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add a new polygon to the system
/// </summary>
/// <param name="poly">polygon to be added</param>
  public void AddPolygon(GTXPolygon poly) {
    // Only poly's pointer is passed, and a null poly becomes a zero pointer. Its ownership flag is
    // untouched, so the caller's wrapper still decides whether to delete its native polygon.
    GTXClientWrapperPINVOKE.GTXPolygonSystem_AddPolygon(swigCPtr, GTXPolygon.getCPtr(poly));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
