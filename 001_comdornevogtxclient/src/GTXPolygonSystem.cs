/*
 * Wraps a native collection of polygons together with a 2D flag and minimum and maximum extensions
 * along X, Y and Z, each read through its own native getter. Polygons go in through AddPolygon,
 * which passes the native pointer of a GTXPolygon, and come out through GetPolygon, which wraps
 * the returned pointer in a new owning GTXPolygon. Every native call is followed by a check that
 * rethrows any pending exception. Public constructors create or copy a native system that this
 * wrapper owns.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXPolygonSystem : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose hands the pointer to delete_GTXPolygonSystem; it is set to false before
  /// that call so a repeat Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXPolygonSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null system yields a zero handle, which is what the copy constructor passes for a null
  /// source.
  /// </summary>
  internal static HandleRef getCPtr(GTXPolygonSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXPolygonSystem() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed after the optional delete, so any later call skips both steps, and
  /// SuppressFinalize stops the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXPolygonSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXPolygonSystem() : this(GTXClientWrapperPINVOKE.new_GTXPolygonSystem__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXPolygonSystem(GTXPolygonSystem fseg) : this(GTXClientWrapperPINVOKE.new_GTXPolygonSystem__SWIG_1(GTXPolygonSystem.getCPtr(fseg)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag stored by SetPolygons2DFlag through its native getter.
  /// </summary>
  public bool GetPolygons2DFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetPolygons2DFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six extension getters only read values; this class has no setters for them, so they change
  /// only through native code.
  /// </summary>
  public double GetMinimumExtensionX() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMinimumExtensionX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMinimumExtensionY() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMinimumExtensionY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMinimumExtensionZ() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMinimumExtensionZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMaximumExtensionX() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMaximumExtensionX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMaximumExtensionY() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMaximumExtensionY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMaximumExtensionZ() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetMaximumExtensionZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count reported natively; use it as the bound when calling GetPolygon by rank.
  /// </summary>
  public int GetPolygonsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXPolygonSystem_GetPolygonsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with ownership set to true, so disposing or finalizing it
  /// passes its pointer to delete_GTXPolygon. A pending native error is thrown only after the
  /// wrapper has been built.
  /// </summary>
  public GTXPolygon GetPolygon(int rank) {
    GTXPolygon ret = new GTXPolygon(GTXClientWrapperPINVOKE.GTXPolygonSystem_GetPolygon(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPolygons2DFlag(bool flag) {
    GTXClientWrapperPINVOKE.GTXPolygonSystem_SetPolygons2DFlag(swigCPtr, flag);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the polygon's native pointer is passed, or zero for null. The managed GTXPolygon keeps
  /// its own ownership flag unchanged.
  /// </summary>
  public void AddPolygon(GTXPolygon poly) {
    GTXClientWrapperPINVOKE.GTXPolygonSystem_AddPolygon(swigCPtr, GTXPolygon.getCPtr(poly));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
