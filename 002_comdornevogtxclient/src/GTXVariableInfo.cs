/*
 * Holds a pointer to a native description of one variable in a data file: its type, its length in
 * bits and in characters, an implicit flag, an index count, its unit and unit symbol, and a length
 * flag. Each getter passes swigCPtr to its native entry point and throws any exception the native
 * call left pending. An owning instance deletes the native object once, from Dispose or the
 * finalizer, and a borrowed one is only dropped.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

/*
.. cpp:class::
   internal final GTXVariableInfo

   C++ include: gtxvariableinfo.h

   Define the information related to a variable of a data file.
 */
/*
.. internal
*/
public class GTXVariableInfo : IDisposable {
  /// <summary>
  /// After Dispose this is a zero handle, and every getter then passes a zero pointer to the native
  /// side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. It is cleared just before the native delete so the delete
  /// cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal GTXVariableInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GTXVariableInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~GTXVariableInfo() {
    Dispose();
  }
  
  /// <summary>
  /// Locks on the instance, deletes the native object only if it is owned, clears the handle, and
  /// suppresses finalization. A repeated call finds a zero handle and does nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXVariableInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
/*
.. cpp:enumerator::VAR_TYPE_
   
   .. cpp:enumerator:: VAR_TYPE_SELECTION = -3

   .. cpp:enumerator:: VAR_TYPE_FLOAT_ALL = -2

   .. cpp:enumerator:: VAR_TYPE_ANY = -1

   .. cpp:enumerator:: VAR_TYPE_FLOAT = 0

   .. cpp:enumerator:: VAR_TYPE_CHAR

   .. cpp:enumerator:: VAR_TYPE_XG

   .. cpp:enumerator:: VAR_TYPE_YG

   .. cpp:enumerator:: VAR_TYPE_ZG

   .. cpp:enumerator:: VAR_TYPE_MACRO

   .. cpp:enumerator:: VAR_TYPE_INVALID

*/
/*
.. internal
*/
public enum VariableType {
    /// <summary>
    /// The values must equal the native integers, because GetVariableType casts the raw int
    /// directly to this enum. SELECTION is -3, FLOAT_ALL -2 and ANY -1. FLOAT is 0, and the rest
    /// count up from it: CHAR 1, XG 2, YG 3, ZG 4, MACRO 5, INVALID 6.
    /// </summary>
    VAR_TYPE_SELECTION = -3,
    VAR_TYPE_FLOAT_ALL = -2,
    VAR_TYPE_ANY = -1,
    VAR_TYPE_FLOAT = 0,
    VAR_TYPE_CHAR,
    VAR_TYPE_XG,
    VAR_TYPE_YG,
    VAR_TYPE_ZG,
    VAR_TYPE_MACRO,
    VAR_TYPE_INVALID
  }

/*
.. cpp:function::
   inline GTXVariableInfo()

   :return: The object

   Constructor.

.. internal
.. csharp:function::
   public GTXVariableInfo()

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *new_GTXVariableInfo__SWIG_0();
*/
/*
.. internal
*/

  public GTXVariableInfo() : this(GTXClientWrapperPINVOKE.new_GTXVariableInfo__SWIG_0(), true) {
    // If a native error is pending, the constructor throws and the caller never receives the
    // wrapper. Its finalizer still frees any pointer it stored.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline GTXVariableInfo(GTXVariableInfo & in_vinfo)

   :param GTXVariableInfo & in_vinfo: The object to copy in the constructor
   :return: The object

   Copy constructor.

.. csharp:function::
   public GTXVariableInfo(GTXVariableInfo in_vinfo)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *new_GTXVariableInfo__SWIG_1(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public GTXVariableInfo(GTXVariableInfo in_vinfo) : this(GTXClientWrapperPINVOKE.new_GTXVariableInfo__SWIG_1(GTXVariableInfo.getCPtr(in_vinfo)), true) {
    // A null in_vinfo reaches the native copy constructor as a zero pointer through getCPtr. The
    // new wrapper owns the returned pointer.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline VariableType GetVariableType()

   :return: The variable type

   Get the type of the variable.

.. cpp:enum:: VariableType
 
.. csharp:function::
   VariableType GetVariableType()

.. External declaration
int GTXVariableInfo_GetVariableType(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public VariableType GetVariableType() {
    // The cast does not validate its input, so an integer outside -3 to 6 yields an unnamed
    // VariableType value rather than an error. Code that switches on the result needs a default
    // branch.
    VariableType ret = (VariableType)GTXClientWrapperPINVOKE.GTXVariableInfo_GetVariableType(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int GetBitLength()

   :return: The length in bits of the variable

   Get the length in bits of the variable.

.. csharp:function::
   public int GetBitLength()

.. External declaration
int GTXVariableInfo_GetBitLength(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public int GetBitLength() {
    // Returned exactly as the native side reports it. The wrapper does not check it against
    // GetVariableType.
    int ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetBitLength(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int GetAlphaLength()

   :return: The length in characters of the variable

   Get the length in character of the variable.

.. csharp:function::
   public int GetAlphaLength()

.. External declaration
int GTXVariableInfo_GetAlphaLength(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public int GetAlphaLength() {
    // Read by its own native call. The wrapper does not check that the variable is of type
    // VAR_TYPE_CHAR before reading it.
    int ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetAlphaLength(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline bool GetImplicitFlag()

   :return: The flag saying whether the values of the variable are defined by their rank that takes into account some before declared information

   Get the flag saying whether the values of the variable are defined by their rank that takes into account some before declared information.

.. csharp:function::
   public bool GetImplicitFlag()

.. External declaration
bool GTXVariableInfo_GetImplicitFlag(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public bool GetImplicitFlag() {
    // Read fresh on every call; nothing is cached in the wrapper.
    bool ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetImplicitFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int GetIndicesNumber()

   :return: The number of indices found in the line of variable descriptions

   Get the number of indices found in the line of variable descriptions.

.. csharp:function::
   public int GetIndicesNumber()

.. External declaration
int GTXVariableInfo_GetIndicesNumber(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public int GetIndicesNumber() {
    // An int count returned without a range check on the managed side.
    int ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetIndicesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetUnit()

   :return: The variable unit

   Get the variable unit.

.. csharp:function::
   public string GetUnit()

.. External declaration
<undefined> GTXVariableInfo_GetUnit(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public string GetUnit() {
    // Converted to a managed string by the P/Invoke declaration and returned unchanged.
    string ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetUnit(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetUnitSymbol()

   :return: The variable unit symbol

   Get the variable unit symbol.

.. csharp:function::
   public string GetUnitSymbol()

.. External declaration
<undefined> GTXVariableInfo_GetUnitSymbol(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public string GetUnitSymbol() {
    // Fetched separately from GetUnit, so the two strings come from two native calls, each with
    // its own pending check.
    string ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetUnitSymbol(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline bool GetLengthFlag()

   :return: The flag saying whether the variable represents a length

   Get the flag saying whether the variable represents a length.

.. csharp:function::
   public bool GetLengthFlag()

.. External declaration
bool GTXVariableInfo_GetLengthFlag(SWIGTYPE_p_com__dornevo__gtxclient__GTXVariableInfo *jarg1);
*/

  public bool GetLengthFlag() {
    // The wrapper does not relate this flag to GetUnit or GetUnitSymbol; each is read on its own.
    bool ret = GTXClientWrapperPINVOKE.GTXVariableInfo_GetLengthFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
