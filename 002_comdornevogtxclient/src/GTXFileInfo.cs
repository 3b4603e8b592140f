/*
 * Holds a pointer to a native description of a data file and answers read-only queries about it:
 * the file type, the linked file name, fault and polygon flags, dimension, sample and item counts,
 * grid origin, mesh sizes, node counts and rotation angles, the names of the coordinate, line and
 * core variables, and a fault description. Each query passes swigCPtr to its matching
 * GTXClientWrapperPINVOKE entry point. It then checks SWIGPendingException and throws the stored
 * exception before the result can be used. The flag given at construction decides whether an
 * instance owns the native object and deletes it once, from Dispose or the finalizer, or only
 * borrows it.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

/*
.. internal
*/
public class GTXFileInfo : IDisposable {
  /// <summary>
  /// The native pointer, wrapped with this object as the HandleRef's wrapper so the instance stays
  /// reachable while a native call using it is running. Dispose sets it to a zero handle, and every
  /// later method then passes that zero pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object. Dispose clears it before deleting, so
  /// the native delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Takes a pointer returned by a native constructor or query. cMemoryOwn decides whether Dispose
  /// will delete it; the public constructors below always pass true.
  /// </summary>
  internal GTXFileInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Gives the raw handle that another wrapper or a native call needs. A null wrapper maps to a
  /// zero handle instead of throwing, so the null reaches the native side as IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(GTXFileInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees the
  /// native object through the same path as an explicit Dispose.
  /// </summary>
  ~GTXFileInfo() {
    Dispose();
  }
  
  /// <summary>
  /// Locks on the instance so that an explicit Dispose and the finalizer cannot both delete the
  /// object. The zero-handle test makes repeated calls harmless: the first call deletes the object
  /// if it is owned and clears the handle, and any later call finds IntPtr.Zero and skips the
  /// block. A borrowed pointer, where swigCMemOwn is false, is only forgotten and never deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call. If the delete throws, a later Dispose sees
          // a non-owning wrapper and only clears the handle, instead of freeing the same object
          // again.
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFileInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when there was nothing to free, so the finalizer never runs after an explicit
      // Dispose.
      GC.SuppressFinalize(this);
    }
  }
  
/*
.. cpp:enumerator::FILE_TYPE_
   
   .. cpp:enumerator:: FILE_TYPE_ANY = -1

   .. cpp:enumerator:: FILE_TYPE_POINTS

   .. cpp:enumerator:: FILE_TYPE_GRAVITY_LINES

   .. cpp:enumerator:: FILE_TYPE_CORE_LINES

   .. cpp:enumerator:: FILE_TYPE_GRID

   .. cpp:enumerator:: FILE_TYPE_INVALID

*/
/*
.. internal
*/
public enum FileType {
    /// <summary>
    /// The numbers must match the integers the native side returns, because GetFileType casts the
    /// raw int straight to this enum. FILE_TYPE_ANY is -1 and the rest count up from it: POINTS 0,
    /// GRAVITY_LINES 1, CORE_LINES 2, GRID 3, INVALID 4.
    /// </summary>
    FILE_TYPE_ANY = -1,
    FILE_TYPE_POINTS,
    FILE_TYPE_GRAVITY_LINES,
    FILE_TYPE_CORE_LINES,
    FILE_TYPE_GRID,
    FILE_TYPE_INVALID
  }

/*
.. cpp:function::
   inline GTXFileInfo()

   :return: The object

   Constructor
   
   Create an empty file info structure.

.. internal
.. csharp:function::
   public GTXFileInfo()

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *new_GTXFileInfo__SWIG_0();
*/
/*
.. internal
*/

  public GTXFileInfo() : this(GTXClientWrapperPINVOKE.new_GTXFileInfo__SWIG_0(), true) {
    // The native result has already been wrapped and marked as owned when this check runs. If an
    // error is pending, the constructor throws and the caller never receives the object, while its
    // finalizer still frees any pointer that was stored.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline GTXFileInfo(GTXFileInfo & in_finfo)

   :param GTXFileInfo & in_finfo: The object to copy in the constructor
   :return: The object

   Copy constructor
   
   Create an file info structure by copying an existing one.

.. csharp:function::
   public GTXFileInfo(GTXFileInfo in_finfo)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *new_GTXFileInfo__SWIG_1(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public GTXFileInfo(GTXFileInfo in_finfo) : this(GTXClientWrapperPINVOKE.new_GTXFileInfo__SWIG_1(GTXFileInfo.getCPtr(in_finfo)), true) {
    // The source is read through getCPtr, so a null in_finfo sends a zero pointer to the native
    // copy constructor. The new wrapper owns the pointer that call returns, and disposing either
    // wrapper deletes only that wrapper's own pointer.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline FileType GetFileType()

   :return: The type of the file described in the file info structure

   Get the file type.

.. cpp:enum:: FileType

.. csharp:function::
   public FileType GetFileType()

.. External declaration
int GTXFileInfo_GetFileType(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public FileType GetFileType() {
    // The native int is cast without validation. A value outside -1 to 4 still yields a FileType
    // that matches no named member, so code that switches on the result needs a default branch.
    // The cast happens before the pending check, which does no harm because ret is discarded when
    // an exception is thrown.
    FileType ret = (FileType)GTXClientWrapperPINVOKE.GTXFileInfo_GetFileType(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetLinkedFileName()

   :return: The name of the linked file

   Get the name of the linked ASCII file.

.. csharp:function::
   public string GetLinkedFileName()

.. External declaration
<undefined> GTXFileInfo_GetLinkedFileName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetLinkedFileName() {
    // The P/Invoke declaration turns the native result into a managed string. This method adds no
    // null or empty handling and returns whatever that conversion yields.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetLinkedFileName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline bool & GetFaultedFlag()

   :return: The flag saying if the file contains faults

   Get the flag saying if the file contains faults.

.. csharp:function::
   public bool GetFaultedFlag()

.. External declaration
bool GTXFileInfo_GetFaultedFlag(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public bool GetFaultedFlag() {
    // Because the pending check follows the call, a native failure surfaces here as an exception
    // rather than as a false flag.
    bool ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetFaultedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline bool & GetPolygonFlag()

   :return: The flag saying if the file contains polygonal lines

   Get the flag saying if the file contains polygonal lines.

.. csharp:function::
   public bool GetPolygonFlag()

.. External declaration
bool GTXFileInfo_GetPolygonFlag(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public bool GetPolygonFlag() {
    // Follows the same read-then-check sequence as GetFaultedFlag. The two flags are read
    // separately, and the wrapper never relates one to the other.
    bool ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetPolygonFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int GetDimension()

   :return: The dimension

   Get the dimension of the files.

.. csharp:function::
   public int GetDimension()

.. External declaration
int GTXFileInfo_GetDimension(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public int GetDimension() {
    // Returned exactly as the native side reports it; the managed side applies no range check.
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetDimension(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int GetSampleNumber()

   :return: The sample number

   Get the sample number of the file (number of oriented points).

.. csharp:function::
   public int GetSampleNumber()

.. External declaration
int GTXFileInfo_GetSampleNumber(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public int GetSampleNumber() {
    // Read fresh from the native object on every call. The wrapper caches nothing, so each call
    // costs one native transition.
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetSampleNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int GetItemNumber()

   :return: The item number

   Get the item number of the file (number of oriented points with values).

.. csharp:function::
   public int GetItemNumber()

.. External declaration
int GTXFileInfo_GetItemNumber(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public int GetItemNumber() {
    // Read separately from GetSampleNumber. The wrapper does not relate the two counts, so any
    // constraint between them is only what the native side guarantees.
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetItemNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridX0()

   :return: The x-origin of the grid

   Get the x-origin of the grid.

.. csharp:function::
   public double GetGridX0()

.. External declaration
double GTXFileInfo_GetGridX0(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridX0() {
    // This and the other grid getters read their values whatever GetFileType reports; the wrapper
    // does not check that the file is a grid.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridX0(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridY0()

   :return: The y-origin of the grid

   Get the y-origin of the grid.

.. csharp:function::
   public double GetGridY0()

.. External declaration
double GTXFileInfo_GetGridY0(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridY0() {
    // Read by its own native entry point, so each origin component needs a separate call and a
    // separate pending-exception check.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridY0(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridZ0()

   :return: The z-origin of the grid

   Get the z-origin of the grid.

.. csharp:function::
   public double GetGridZ0()

.. External declaration
double GTXFileInfo_GetGridZ0(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridZ0() {
    // Read in its own native call. The three origin values are not fetched together, and nothing
    // here keeps them consistent if the native object changes between calls.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridZ0(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridDX()

   :return: The x-mesh size of the grid

   Get the x-mesh size of the grid.

.. csharp:function::
   public double GetGridDX()

.. External declaration
double GTXFileInfo_GetGridDX(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridDX() {
    // Returned as a raw double; the wrapper neither checks its sign nor rejects zero.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridDX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridDY()

   :return: The y-mesh size of the grid

   Get the y-mesh size of the grid.

.. csharp:function::
   public double GetGridDY()

.. External declaration
double GTXFileInfo_GetGridDY(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridDY() {
    // Read independently of GetGridDX. The wrapper applies no relation between the mesh sizes
    // along different axes.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridDY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridDZ()

   :return: The z-mesh size of the grid

   Get the z-mesh size of the grid.

.. csharp:function::
   public double GetGridDZ()

.. External declaration
double GTXFileInfo_GetGridDZ(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridDZ() {
    // Read and checked like the other mesh sizes; the wrapper does not consult GetDimension before
    // reading a Z value.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridDZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int & GetGridNX()

   :return: The x-dimension of the grid

   Get the x-dimension of the grid.

.. csharp:function::
   public int GetGridNX()

.. External declaration
int GTXFileInfo_GetGridNX(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public int GetGridNX() {
    // Node count along X, returned as an int with no check on the managed side for zero or
    // negative values.
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridNX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int & GetGridNY()

   :return: The y-dimension of the grid

   Get the y-dimension of the grid.

.. csharp:function::
   public int GetGridNY()

.. External declaration
int GTXFileInfo_GetGridNY(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public int GetGridNY() {
    // Read in its own call. Any product of the node counts that a caller computes is done in that
    // caller's code, not here.
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridNY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline int & GetGridNZ()

   :return: The z-dimension of the grid

   Get the z-dimension of the grid.

.. csharp:function::
   public int GetGridNZ()

.. External declaration
int GTXFileInfo_GetGridNZ(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public int GetGridNZ() {
    // The wrapper does not consult GetDimension before reading it, so the value is returned for
    // every file.
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridNZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline bool & GetGridRotatedFlag()

   :return: The flag saying whether the grid is rotated

   Get the flag saying whether the grid is rotated.

.. csharp:function::
   public bool GetGridRotatedFlag()

.. External declaration
bool GTXFileInfo_GetGridRotatedFlag(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public bool GetGridRotatedFlag() {
    // Reported separately from the angle getters below. The wrapper does not zero or ignore the
    // angles when this flag is false.
    bool ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridRotatedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridAngleAroundZ()

   :return: The angle of rotation of the axes around the Z-axis in degrees

   Get the angle of rotation of the axes around the Z-axis in degrees.

.. csharp:function::
   public double GetGridAngleAroundZ()

.. External declaration
double GTXFileInfo_GetGridAngleAroundZ(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridAngleAroundZ() {
    // Read whatever GetGridRotatedFlag returns. The caller decides whether to apply the angle.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridAngleAroundZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridAngleAroundY()

   :return: The angle of rotation of the axes around the Y-axis in degrees

   Get the angle of rotation of the axes around the Y-axis in degrees.

.. csharp:function::
   public double GetGridAngleAroundY()

.. External declaration
double GTXFileInfo_GetGridAngleAroundY(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridAngleAroundY() {
    // Fetched on its own, so the three angles come from three separate native calls, each with its
    // own pending check.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridAngleAroundY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline double & GetGridAngleAroundX()

   :return: The angle of rotation of the axes around the X-axis in degrees

   Get the angle of rotation of the axes around the X-axis in degrees.

.. csharp:function::
   public double GetGridAngleAroundX()

.. External declaration
double GTXFileInfo_GetGridAngleAroundX(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public double GetGridAngleAroundX() {
    // Last of the three angles. The wrapper does not combine them into a rotation; that is left to
    // the caller.
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridAngleAroundX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetSampleNumberVariableName()

   :return: The name of the sample number variable found in the file

   Get the name of the sample number variable found in the file.

.. csharp:function::
   public string GetSampleNumberVariableName()

.. External declaration
<undefined> GTXFileInfo_GetSampleNumberVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetSampleNumberVariableName() {
    // Returned as converted from the native string. The wrapper does not check that the file has
    // such a variable.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetSampleNumberVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetLineNameVariableName()

   :return: The name of the line name variable found in the file

   Get the name of the line name variable found in the file.

.. csharp:function::
   public string GetLineNameVariableName()

.. External declaration
<undefined> GTXFileInfo_GetLineNameVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetLineNameVariableName() {
    // Each variable-name getter makes its own native call. The names are not cached, so they
    // reflect the native object at the time of the call.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetLineNameVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetLineNumberVariableName()

   :return: The name of the line number variable found in the file

   Get the name of the line number variable found in the file.

.. csharp:function::
   public string GetLineNumberVariableName()

.. External declaration
<undefined> GTXFileInfo_GetLineNumberVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetLineNumberVariableName() {
    // Returned without trimming or validation, exactly as the native side supplies it.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetLineNumberVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetRelativeNumberVariableName()

   :return: The name of the relative number variable found in the file

   Get the name of the relative number variable found in the file.

.. csharp:function::
   public string GetRelativeNumberVariableName()

.. External declaration
<undefined> GTXFileInfo_GetRelativeNumberVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetRelativeNumberVariableName() {
    // Read and checked like the other name getters; nothing here ties it to the line-number name.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetRelativeNumberVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetXCoordinateVariableName()

   :return: The name of the X coordinate variable found in the file

   Get the name of the X coordinate variable found in the file.

.. csharp:function::
   public string GetXCoordinateVariableName()

.. External declaration
<undefined> GTXFileInfo_GetXCoordinateVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetXCoordinateVariableName() {
    // Part of the X, Y and Z coordinate trio. Each is queried separately, so callers needing all
    // three make three calls.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetXCoordinateVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetYCoordinateVariableName()

   :return: The name of the Y coordinate variable found in the file

   Get the name of the Y coordinate variable found in the file

.. csharp:function::
   public string GetYCoordinateVariableName()

.. External declaration
<undefined> GTXFileInfo_GetYCoordinateVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetYCoordinateVariableName() {
    // Converted to a managed string by the P/Invoke declaration and returned unchanged.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetYCoordinateVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetZCoordinateVariableName()

   :return: The name of the Z coordinate variable found in the file

   Get the name of the Z coordinate variable found in the file.

.. csharp:function::
   public string GetZCoordinateVariableName()

.. External declaration
<undefined> GTXFileInfo_GetZCoordinateVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetZCoordinateVariableName() {
    // Read whatever GetDimension reports; the wrapper does not check the dimension before asking
    // for a Z name.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetZCoordinateVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetXCoreBeginVariableName()

   :return: The name of the X core beginning variable found in the file

   Get the name of the X core beginning variable found in the file.

.. csharp:function::
   public string GetXCoreBeginVariableName()

.. External declaration
<undefined> GTXFileInfo_GetXCoreBeginVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetXCoreBeginVariableName() {
    // The first of six core-variable names, three for the beginning and three for the end. The
    // wrapper reads them whatever GetFileType reports.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetXCoreBeginVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetYCoreBeginVariableName()

   :return: The name of the Y core beginning variable found in the file

   Get the name of the Y core beginning variable found in the file.

.. csharp:function::
   public string GetYCoreBeginVariableName()

.. External declaration
<undefined> GTXFileInfo_GetYCoreBeginVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetYCoreBeginVariableName() {
    // Read separately from the X and Z beginning names, each with its own pending check.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetYCoreBeginVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetZCoreBeginVariableName()

   :return: The name of the Z core beginning variable found in the file

   Get the name of the Z core beginning variable found in the file.

.. csharp:function::
   public string GetZCoreBeginVariableName()

.. External declaration
<undefined> GTXFileInfo_GetZCoreBeginVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetZCoreBeginVariableName() {
    // Completes the three core-beginning names. No grouping object is offered, so each is fetched
    // one at a time.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetZCoreBeginVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetXCoreEndVariableName()

   :return: The name of the X core ending variable found in the file

   Get the name of the X core ending variable found in the file.

.. csharp:function::
   public string GetXCoreEndVariableName()

.. External declaration
<undefined> GTXFileInfo_GetXCoreEndVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetXCoreEndVariableName() {
    // The first of the three core-ending names, read like the beginning names.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetXCoreEndVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetYCoreEndVariableName()

   :return: The name of the Y core ending variable found in the file

   Get the name of the Y core ending variable found in the file.

.. csharp:function::
   public string GetYCoreEndVariableName()

.. External declaration
<undefined> GTXFileInfo_GetYCoreEndVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetYCoreEndVariableName() {
    // Read in its own native call and returned unchanged.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetYCoreEndVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline string GetZCoreEndVariableName()

   :return: The name of the Z core ending variable found in the file

   Get the name of the Z core ending variable found in the file.

.. csharp:function::
   public string GetZCoreEndVariableName()

.. External declaration
<undefined> GTXFileInfo_GetZCoreEndVariableName(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public string GetZCoreEndVariableName() {
    // The last of the six core names. Like every getter here, it throws the pending native
    // exception instead of returning a value.
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetZCoreEndVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline GTXFaultInfo & GetFaultInfo()

   :return: The fault information structure

   Get the fault information structure.

.. csharp:function::
   public GTXFaultInfo GetFaultInfo()

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXFaultInfo GTXFileInfo_GetFaultInfo(SWIGTYPE_p_com__dornevo__gtxclient__GTXFileInfo *jarg1);
*/

  public GTXFaultInfo GetFaultInfo() {
    // Each call builds a new GTXFaultInfo wrapper around the returned pointer, passing true as its
    // second constructor argument. Two calls therefore give two distinct wrapper objects. If an
    // error is pending, the wrapper just built is abandoned and the exception is thrown.
    GTXFaultInfo ret = new GTXFaultInfo(GTXClientWrapperPINVOKE.GTXFileInfo_GetFaultInfo(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
