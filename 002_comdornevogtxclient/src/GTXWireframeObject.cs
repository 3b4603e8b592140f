/*
 * Wraps one native triangle mesh. Vertices are appended with AddVertex and triangles with
 * AddTriangle as three vertex ranks, and both are read back by count and rank. Every call forwards
 * the held native pointer and then throws any exception the native side left pending, so a native
 * error surfaces right after the failing call. The wrapper owns the native mesh when built through
 * its public constructors, and Dispose or the finalizer deletes it once. Ranks pass through
 * unchanged, so the indexing base is decided by native code, not here.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

/// <summary>
/// GTXWireframeObject class
/// contains the methods to manipulate a 3D objects made of a list of triangles.
/// </summary>
public class GTXWireframeObject : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef so this wrapper stays reachable until each P/Invoke call
  /// using it returns; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native mesh; it is set false before the delete, so a second
  /// Dispose or the finalizer can't delete it twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper deletes it, so
  /// false leaves deletion to whoever else holds the mesh.
  /// </summary>
  internal GTXWireframeObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of failing here.
  /// </summary>
  internal static HandleRef getCPtr(GTXWireframeObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for callers that never dispose; it runs the same single-delete path as Dispose.
  /// </summary>
  ~GTXWireframeObject() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two concurrent calls from both seeing a non-zero handle; after the first call
  /// the handle is zero, and later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXWireframeObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// default constructor with nul size
/// </summary>
  public GTXWireframeObject() : this(GTXClientWrapperPINVOKE.new_GTXWireframeObject__SWIG_0(), true) {
    // The chained constructor has already stored the new pointer with ownership set, so if this
    // check throws, the finalizer still deletes that native object.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// copy constructor
/// </summary>
  public GTXWireframeObject(GTXWireframeObject arg0) : this(GTXClientWrapperPINVOKE.new_GTXWireframeObject__SWIG_1(GTXWireframeObject.getCPtr(arg0)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// return the number of vertices
/// </summary>
/// <returns>number of vertices</returns>
  public int GetVerticesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVerticesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the X coordinate of the geometrical object
/// </summary>
/// <param name="rank">index of the vertex in the polygon set [1..n]</param>
/// <returns>X coordinate of the vertex</returns>
  public double GetVertexX(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVertexX(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the Y coordinate of the geometrical object
/// </summary>
/// <param name="rank">index of the vertex in the polygon set [1..n]</param>
/// <returns>Y coordinate of the vertex</returns>
  public double GetVertexY(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVertexY(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the Z coordinate of the geometrical object
/// </summary>
/// <param name="rank">index of the vertex in the polygon set [1..n]</param>
/// <returns>Z coordinate of the vertex</returns>
  public double GetVertexZ(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVertexZ(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// return the number of triangles
/// </summary>
/// <returns>number of triangles</returns>
  public int GetTrianglesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the index [1..n] of the vertex to refer to when using X, Y or Z methods
/// </summary>
/// <param name="rank">index of the triangle</param>
/// <returns>index of the vertex</returns>
  public int GetTrianglePt1(int rank) {
    // Pt1, Pt2 and Pt3 give the three vertex ranks of one triangle; pass each to GetVertexX,
    // GetVertexY or GetVertexZ to get that corner's coordinates.
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglePt1(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the index [1..n] of the vertex to refer to when using X, Y or Z methods
/// </summary>
/// <param name="rank">index of the triangle</param>
/// <returns>index of the vertex</returns>
  public int GetTrianglePt2(int rank) {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglePt2(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// get the index [1..n] of the vertex to refer to when using X, Y or Z methods
/// </summary>
/// <param name="rank">index of the triangle</param>
/// <returns>index of the vertex</returns>
  public int GetTrianglePt3(int rank) {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglePt3(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// add a vertex coordinates to the wireframe object
/// </summary>
/// <param name="x">X coordinate of the vertex</param>
/// <param name="y">Y coordinate of the vertex</param>
/// <param name="z">Z coordinate of the vertex</param>
  public void AddVertex(double x, double y, double z) {
    // No range or NaN check is made here; the coordinates go straight to the native mesh.
    GTXClientWrapperPINVOKE.GTXWireframeObject_AddVertex(swigCPtr, x, y, z);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// add a triangle to the list of triangles
/// </summary>
/// <param name="pt1">rank [1..n] of the first point of the triangle</param>
/// <param name="pt2">rank [1..n] of the second point of the triangle</param>
/// <param name="pt3">rank [1..n] of the third point of the triangle</param>
  public void AddTriangle(int pt1, int pt2, int pt3) {
    // Ranks are not checked against GetVerticesNumber on this side; an out-of-range rank is left
    // to native code and its pending exception.
    GTXClientWrapperPINVOKE.GTXWireframeObject_AddTriangle(swigCPtr, pt1, pt2, pt3);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
