/*
 * Wraps a native polygon that holds a name, a group name, Z minimum and maximum values and a list
 * of x,y vertices. Each getter and setter makes one native call followed by a pending-exception
 * check. Vertices are added one at a time with AddVertex and read back one coordinate at a time by
 * rank, with GetVerticesNumber giving the count. Wrappers from the public constructors own their
 * native polygon, and so do those built by GTXPolygonSystem.GetPolygon.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXPolygon : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose passes the pointer to delete_GTXPolygon; it is cleared first so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXPolygon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null; GTXPolygonSystem.AddPolygon and the copy constructor depend on
  /// this to avoid a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(GTXPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXPolygon() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated calls harmless, and SuppressFinalize keeps the
  /// finalizer from disposing again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXPolygon() : this(GTXClientWrapperPINVOKE.new_GTXPolygon__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the source's pointer, or zero for null, goes to the native copy routine, and
  /// the result is owned here.
  /// </summary>
  public GTXPolygon(GTXPolygon fseg) : this(GTXClientWrapperPINVOKE.new_GTXPolygon__SWIG_1(GTXPolygon.getCPtr(fseg)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native string is returned as a managed string, and any native error is rethrown before it
  /// is returned.
  /// </summary>
  public string GetName() {
    string ret = GTXClientWrapperPINVOKE.GTXPolygon_GetName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetGroupName() {
    string ret = GTXClientWrapperPINVOKE.GTXPolygon_GetGroupName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetZMin() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetZMin(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetZMax() {
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetZMax(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetVerticesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXPolygon_GetVerticesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rank goes to native code without any managed range check, so a failure shows up only through
  /// the pending-exception check. To read a full vertex, call GetXVertices and GetYVertices with
  /// the same rank.
  /// </summary>
  public double GetXVertices(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetXVertices(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetYVertices(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXPolygon_GetYVertices(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the managed string straight to the native setter, and a reported failure is rethrown
  /// right after the call.
  /// </summary>
  public void SetName(string name) {
    GTXClientWrapperPINVOKE.GTXPolygon_SetName(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGroupName(string group_name) {
    GTXClientWrapperPINVOKE.GTXPolygon_SetGroupName(swigCPtr, group_name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZMin(double z_min) {
    GTXClientWrapperPINVOKE.GTXPolygon_SetZMin(swigCPtr, z_min);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZMax(double z_max) {
    GTXClientWrapperPINVOKE.GTXPolygon_SetZMax(swigCPtr, z_max);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only x and y; this class holds Z only through the ZMin and ZMax values.
  /// </summary>
  public void AddVertex(double x, double y) {
    GTXClientWrapperPINVOKE.GTXPolygon_AddVertex(swigCPtr, x, y);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
