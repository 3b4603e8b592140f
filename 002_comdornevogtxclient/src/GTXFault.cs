/*
 * Holds a pointer to a native fault, made of a name, a polygonal flag and a list of segments that
 * are read by rank and appended one at a time. The getters and setters pass swigCPtr to native
 * entry points and turn any pending native error into an exception after each call. An owning
 * instance deletes the native fault once, from Dispose or from the finalizer, and a non-owning
 * instance only drops its pointer.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

/*
.. internal
*/
public class GTXFault : IDisposable {
  /// <summary>
  /// Cleared to a zero handle by Dispose. After that, every getter and setter passes a zero pointer
  /// to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls delete_GTXFault. It is cleared before that call, so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal GTXFault(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GTXFault obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~GTXFault() {
    Dispose();
  }
  
  /// <summary>
  /// Locking on the instance keeps an explicit Dispose and the finalizer from deleting twice. A
  /// second call finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFault(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
/*
.. cpp:function::
   inline GTXFault()

   :return: The object

   Constructor.

.. internal
.. csharp:function::
   public GTXFault()

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *new_GTXFault__SWIG_0();
*/
/*
.. internal
*/

  public GTXFault() : this(GTXClientWrapperPINVOKE.new_GTXFault__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline GTXFault(GTXFault * fault)

   :param GTXFault * fault: Pointer to the object to copy in the constructor
   :return: The object

   Copy constructor.
   
   Warning: the fault segments are not copied.

.. csharp:function::
   public GTXFault(GTXFault fault)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *new_GTXFault__SWIG_1(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *fault);
*/

  public GTXFault(GTXFault fault) : this(GTXClientWrapperPINVOKE.new_GTXFault__SWIG_1(GTXFault.getCPtr(fault)), true) {
    // A null fault passes through getCPtr as a zero pointer. The new wrapper owns whatever pointer
    // the native copy returns.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline string GetName()

   :return: The fault name

   Get the fault name.

.. csharp:function::
   public string GetName()

.. External declaration
<undefined> GTXFault_GetName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *jarg1);
*/

  public string GetName() {
    string ret = GTXClientWrapperPINVOKE.GTXFault_GetName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline bool GetPolygonalFlag()

   :return: The flag saying whether the fault is polygonal

   Get the flag saying whether the fault is polygonal.

.. csharp:function::
   public bool GetPolygonalFlag()

.. External declaration
bool GTXFault_GetPolygonalFlag(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *jarg1);
*/

  public bool GetPolygonalFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFault_GetPolygonalFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int GetSegmentsNumber()

   :return: The number of segments in the fault

   Get the number of segments in the fault.

.. csharp:function::
   public int GetSegmentsNumber()

.. External declaration
int GTXFault_GetSegmentsNumber(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *jarg1);
*/

  public int GetSegmentsNumber() {
    // Pairs with GetSegment when walking the segments. The count is read from the native object on
    // every call rather than cached.
    int ret = GTXClientWrapperPINVOKE.GTXFault_GetSegmentsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline GTXFaultSegment * GetSegment(int rank)

   :param int rank: The rank of the fault segment
   :return: The fault segment whose rank is precised

   Get a pointer to a fault segment.

.. csharp:function::
   public GTXFaultSegment GetSegment(int rank)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXFaultSegment GTXFault_GetSegment(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *jarg1, int jarg2);
*/

  public GTXFaultSegment GetSegment(int rank) {
    // The rank goes to the native side unchecked, so the native code decides what an out-of-range
    // rank does. Each call builds a new GTXFaultSegment wrapper, passing true as its ownership
    // argument.
    GTXFaultSegment ret = new GTXFaultSegment(GTXClientWrapperPINVOKE.GTXFault_GetSegment(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline void SetName(string name)

   :param string name: The fault name

   Set the fault name.

.. csharp:function::
   public void SetName(string name)

.. External declaration
void GTXFault_SetName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *jarg1, <undefined> jarg2);
*/

  public void SetName(string name) {
    // The string is converted by the P/Invoke declaration. No null or empty check happens on the
    // managed side.
    GTXClientWrapperPINVOKE.GTXFault_SetName(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline void SetPolygonalFlag(bool poly)

   :param bool poly: The flag saying whether the fault is polygonal

   Set the flag saying whether the fault is polygonal.

.. csharp:function::
   public void SetPolygonalFlag(bool poly)

.. External declaration
void GTXFault_SetPolygonalFlag(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *jarg1, bool jarg2);
*/

  public void SetPolygonalFlag(bool poly) {
    // Takes effect on the native object at once; the wrapper keeps no copy of the flag.
    GTXClientWrapperPINVOKE.GTXFault_SetPolygonalFlag(swigCPtr, poly);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline void AddFaultSegment(GTXFaultSegment * fseg)

   :param GTXFaultSegment * fseg: Pointer towards the fault segment to be added

   Add a new segment to the fault.

.. csharp:function::
   public void AddFaultSegment(GTXFaultSegment fseg)

.. External declaration
void GTXFault_AddFaultSegment(SWIGTYPE_p_com__dornevo__gtxclient__GTXFault *jarg1, SWIGTYPE_p_com__dornevo__gtxclient__GTXFaultSegment *jarg2);
*/

  public void AddFaultSegment(GTXFaultSegment fseg) {
    // The segment is passed by its raw handle, and a null fseg becomes a zero pointer. This call
    // leaves fseg's own ownership flag unchanged, so fseg's Dispose behaves exactly as it did
    // before the call.
    GTXClientWrapperPINVOKE.GTXFault_AddFaultSegment(swigCPtr, GTXFaultSegment.getCPtr(fseg));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
