/*
 * Wraps one native polygon with a name, a group name, a z range and a list of 2D vertices. Setters
 * and AddVertex push values into the native object, and getters read them back, vertices by rank.
 * Each call then rethrows any exception the native side left pending. The z range is held as two
 * separate values; nothing here keeps ZMin below ZMax or links the range to the vertices. The
 * native polygon is deleted once, by Dispose or the finalizer, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

/// <summary>
/// GTXPolygon class
/// contains the methods that allows to manipulate a polygon
/// </summary>
public class GTXPolygon : IDisposable {
  /// <summary>
  /// Native polygon pointer; the HandleRef keeps this wrapper alive until each P/Invoke call using
  /// it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so the polygon can't be deleted twice;
  /// GTXPolygonSystem.GetPolygon builds wrappers with this set true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer from native code; with cMemoryOwn false, the caller keeps responsibility for
  /// deleting it.
  /// </summary>
  internal GTXPolygon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is how AddPolygon and the copy constructor pass a missing
  /// polygon to native code.
  /// </summary>
  internal static HandleRef getCPtr(GTXPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXPolygon() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is zero, so repeat calls from user code or the finalizer skip
  /// the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// default constructor
/// </summary>
  public GTXPolygon() : this(GTXClientWrapperPINVOKE.new_GTXPolygon__SWIG_0(), true) {
    // If this throws, the pointer is already stored with ownership, so the finalizer deletes the
    // native polygon.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// copy constructor
/// </summary>
  public GTXPolygon(GTXPolygon fseg) : this(GTXClientWrapperPINVOKE.new_GTXPolygon__SWIG_1(GTXPolygon.getCPtr(fseg)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// get the polygon name
/// </summary>
/// <returns>polygon name</returns>
  public string GetName() {
    string ret = GTXClientWrapperPINVOKE.GTXPolygon_GetName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the group name of the polygon
/// </summary>
/// <returns>group name of the polygon</returns>
  public string GetGroupName() {
    string ret = GTXClientWrapperPINVOKE.GTXPolygon_GetGroupName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the minimum z value of the polygon
/// by default it is the same as the maximum value
/// indicating a 2D polygon
/// </summary>
/// <returns>minimum z value of the polygon</returns>
  public double GetZMin() {
    // AddVertex takes no z, so ZMin and ZMax are the only height data this polygon carries.
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetZMin(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the maximum z value of the polygon
/// by default it is the same as the minimum value
/// indicating a 2D polygon
/// </summary>
/// <returns>maximum z value of the polygon</returns>
  public double GetZMax() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetZMax(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// return the number of vertices of the polygon
/// </summary>
/// <returns>number of vertices in the polygon</returns>
  public int GetVerticesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXPolygon_GetVerticesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the X coordinate of the polygon
/// </summary>
/// <param name="rank">index of the vertex in the polygon set [1..n]</param>
/// <returns>X coordinate of the vertex</returns>
  public double GetXVertices(int rank) {
    // Use with GetYVertices at the same rank to get one point; the rank is passed through
    // unchanged.
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetXVertices(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the Y coordinate of the polygon
/// </summary>
/// <param name="rank">index of the vertex in the polygon set [1..n]</param>
/// <returns>Y coordinate of the vertex</returns>
  public double GetYVertices(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetYVertices(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// set the name of the polygon
/// </summary>
/// <param name="name">polygon name</param>
  public void SetName(string name) {
    // No null or empty check is made on this side.
    GTXClientWrapperPINVOKE.GTXPolygon_SetName(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// set the group name name of the polygon
/// </summary>
/// <param name="group_name">group name of the polygon</param>
  public void SetGroupName(string group_name) {
    GTXClientWrapperPINVOKE.GTXPolygon_SetGroupName(swigCPtr, group_name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// set the minimum z value of the polygon
/// by default it is the same as the maximum value
/// indicating a 2D polygon
/// </summary>
/// <param name="z_min">minimum z value of the polygon</param>
  public void SetZMin(double z_min) {
    // Sets only the lower bound. To describe a slab from 10 to 25, call SetZMin(10) and
    // SetZMax(25); this side never adjusts the other bound.
    GTXClientWrapperPINVOKE.GTXPolygon_SetZMin(swigCPtr, z_min);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// set the maximum z value of the polygon
/// by default it is the same as the minimum value
/// indicating a 2D polygon
/// </summary>
/// <param name="z_max">maximum z value of the polygon</param>
  public void SetZMax(double z_max) {
    GTXClientWrapperPINVOKE.GTXPolygon_SetZMax(swigCPtr, z_max);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add a vertex coordinates to the polygon
/// </summary>
/// <param name="x">X coordinate of the vertex</param>
/// <param name="y">Y coordinate of the vertex</param>
  public void AddVertex(double x, double y) {
    // Only x and y are taken; height for the whole polygon comes from SetZMin and SetZMax.
    GTXClientWrapperPINVOKE.GTXPolygon_AddVertex(swigCPtr, x, y);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
