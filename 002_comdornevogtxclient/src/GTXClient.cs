/*
 * Wraps one native client instance for .NET: the object holds a handle to it, and every public
 * method forwards its arguments through GTXClientWrapperPINVOKE, then rethrows any exception the
 * native call left pending. Results that are native objects come back in new wrappers such as
 * GTXStringArray, GTXFileInfo or GTXDoubleData. Data to write goes in as handles taken from each
 * wrapper type's getCPtr. The managed side keeps only the handle and its ownership flag. Calls
 * that name no study, directory, file or variable can only get their target from state in the
 * native object, so the matching Set call has to come before them. Disposal, whether explicit or
 * through the finalizer, deletes an owned native instance at most once and leaves a zero handle
 * behind.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so a caller can free the native instance at a chosen point, for example
/// with a using block, instead of waiting for the finalizer; both routes end in the same Dispose.
/// </summary>
public class GTXClient : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable, and
  /// is not finalized, while a native call that received the handle is still running. Dispose
  /// replaces it with a zero handle, which marks the instance as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native instance. Dispose clears it
  /// before calling the native delete, which is what limits that delete to a single run.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false the wrapper only borrows the instance:
  /// Dispose then zeroes the handle without deleting, and the native object stays with whoever
  /// created it.
  /// </summary>
  internal GTXClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the raw handle when this client must be passed into a native call. A null client maps
  /// to a zero handle, so native code receives a null pointer instead of the managed side throwing
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(GTXClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. The public
  /// constructor can throw after the handle has been stored. When that happens the caller never
  /// gets a reference, and this finalizer is what still deletes the native instance.
  /// </summary>
  ~GTXClient() {
    Dispose();
  }

  /// <summary>
  /// Can be called any number of times. The first call deletes an owned instance and zeroes the
  /// handle. Later calls find the zero handle and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the wrapper serializes concurrent Dispose calls, so two threads cannot both pass
    // the nonzero check and delete the same instance twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete. If delete_GTXClient throws, the next Dispose sees an
          // unowned handle and only zeroes it; it does not try the delete a second time.
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXClient(swigCPtr);
        }
        // Zeroed whether or not the instance was owned, so a borrowing wrapper also stops pointing
        // at native memory. Methods called after this pass the zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when nothing was deleted: once Dispose has run, the finalizer has no work left.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native instance and takes ownership of it (true). The pending check comes after
  /// the chained constructor because an error raised inside new_GTXClient is only recorded during
  /// that call and surfaces as a managed exception here.
  /// </summary>
  public GTXClient() : this(GTXClientWrapperPINVOKE.new_GTXClient(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every method below follows the same two steps: call the native entry point with swigCPtr, then
  /// throw whatever exception the native side recorded. The check has to come right after the call;
  /// if it were skipped, the next method's check would throw this call's error instead.
  /// </summary>
  public void SetDebugMode(bool debug) {
    GTXClientWrapperPINVOKE.GTXClient_SetDebugMode(swigCPtr, debug);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The return value is read before the pending check. On a native error the value is discarded
  /// and only the exception reaches the caller.
  /// </summary>
  public ushort GetDefaultPort() {
    ushort ret = GTXClientWrapperPINVOKE.GTXClient_GetDefaultPort(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned string is handed back as it is; this wrapper applies no check for null or empty.
  /// </summary>
  public string LocateGTXserver() {
    string ret = GTXClientWrapperPINVOKE.GTXClient_LocateGTXserver(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is forwarded unchanged, and null is not intercepted here.
  /// </summary>
  public void SetGTXserverPath(string path) {
    GTXClientWrapperPINVOKE.GTXClient_SetGTXserverPath(swigCPtr, path);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the port argument and the result are ushort, the same type that GetDefaultPort returns
  /// and Connect accepts. Any value outside 0 to 65535 is therefore rejected at compile time or by
  /// an explicit cast before this call.
  /// </summary>
  public ushort RunGTXserver(ushort port) {
    ushort ret = GTXClientWrapperPINVOKE.GTXClient_RunGTXserver(swigCPtr, port);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a failed connection shows up only as the exception from the pending check.
  /// IsConnected is the shown way to query the state afterwards.
  /// </summary>
  public void Connect(string host, ushort port, string path) {
    GTXClientWrapperPINVOKE.GTXClient_Connect(swigCPtr, host, port, path);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsConnected() {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_IsConnected(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves the handle and the ownership flag untouched; only Dispose frees the native instance.
  /// </summary>
  public void Disconnect() {
    GTXClientWrapperPINVOKE.GTXClient_Disconnect(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetServerVersion() {
    int ret = GTXClientWrapperPINVOKE.GTXClient_GetServerVersion(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new GTXStringArray with the ownership flag true, the
  /// same flag this class's own constructor uses for instances it must delete. Repeated calls give
  /// separate wrappers, not a shared cached list.
  /// </summary>
  public GTXStringArray GetStudyList() {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetStudyList(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is stored on the managed side, so the study chosen here exists only as native state.
  /// DeleteStudy takes no study argument and can only get its target from that state.
  /// </summary>
  public void SetStudy(string study) {
    GTXClientWrapperPINVOKE.GTXClient_SetStudy(swigCPtr, study);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewStudy(string study, string path) {
    GTXClientWrapperPINVOKE.GTXClient_NewStudy(swigCPtr, study, path);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no name: the study removed is whichever one the native state currently designates, so
  /// the preceding SetStudy decides the target.
  /// </summary>
  public void DeleteStudy() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteStudy(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXStringArray GetDirectoryList() {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetDirectoryList(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool DirectoryExists(string directory) {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_DirectoryExists(swigCPtr, directory);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works one level below SetStudy in the same way. The directory set here becomes the target for
  /// DeleteDirectory and for the file calls that take no directory argument.
  /// </summary>
  public void SetDirectory(string directory) {
    GTXClientWrapperPINVOKE.GTXClient_SetDirectory(swigCPtr, directory);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewDirectory(string directory) {
    GTXClientWrapperPINVOKE.GTXClient_NewDirectory(swigCPtr, directory);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DeleteDirectory() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteDirectory(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads go to two distinct native entry points; this one passes no filter arguments.
  /// </summary>
  public GTXStringArray GetFileList() {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetFileList__SWIG_0(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The (int) cast sends the FileType member's underlying numeric value, so those enum values must
  /// stay aligned with what the native side expects. file_dim is forwarded without checks.
  /// </summary>
  public GTXStringArray GetFileList(GTXFileInfo.FileType file_type, int file_dim) {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetFileList__SWIG_1(swigCPtr, (int)file_type, file_dim), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FileExists(string file) {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_FileExists(swigCPtr, file);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFile(string file) {
    GTXClientWrapperPINVOKE.GTXClient_SetFile(swigCPtr, file);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no file name, so the file deleted is the one chosen by the last SetFile on this client.
  /// </summary>
  public void DeleteFile() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteFile(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result in a new owning GTXFileInfo. Which file it describes comes from the
  /// earlier SetFile, not from an argument.
  /// </summary>
  public GTXFileInfo GetFileInfo() {
    GTXFileInfo ret = new GTXFileInfo(GTXClientWrapperPINVOKE.GTXClient_GetFileInfo(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFileComment() {
    string ret = GTXClientWrapperPINVOKE.GTXClient_GetFileComment(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// append is forwarded as a plain flag. The comment string is passed without any length or null
  /// check.
  /// </summary>
  public void SetFileComment(bool append, string comment) {
    GTXClientWrapperPINVOKE.GTXClient_SetFileComment(swigCPtr, append, comment);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nsample travels separately from the arrays, and nothing on this side compares it with x.Length
  /// or y.Length. For three points, pass nsample 3 with three-element x and y arrays.
  /// </summary>
  public void NewPointsFile2D(string name, int nsample, double[] x, double[] y) {
    GTXClientWrapperPINVOKE.GTXClient_NewPointsFile2D(swigCPtr, name, nsample, x, y);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same count rule as the 2D form, with z added as a third array that must match in
  /// the same way.
  /// </summary>
  public void NewPointsFile3D(string name, int nsample, double[] x, double[] y, double[] z) {
    GTXClientWrapperPINVOKE.GTXClient_NewPointsFile3D(swigCPtr, name, nsample, x, y, z);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origin and mesh are doubles, and NX and NY are ints. All of them are forwarded unchecked, so
  /// zero or negative counts reach the native side as given.
  /// </summary>
  public void NewGridFile2D(string name, double X0, double Y0, double DX, double DY, int NX, int NY) {
    GTXClientWrapperPINVOKE.GTXClient_NewGridFile2D(swigCPtr, name, X0, Y0, DX, DY, NX, NY);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 3D form adds Z0, DZ and NZ, each placed after its X and Y counterparts. Keep that
  /// interleaved order when calling positionally.
  /// </summary>
  public void NewGridFile3D(string name, double X0, double Y0, double Z0, double DX, double DY, double DZ, int NX, int NY, int NZ) {
    GTXClientWrapperPINVOKE.GTXClient_NewGridFile3D(swigCPtr, name, X0, Y0, Z0, DX, DY, DZ, NX, NY, NZ);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewLinesFile(string name, int dimension) {
    GTXClientWrapperPINVOKE.GTXClient_NewLinesFile(swigCPtr, name, dimension);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends use the same separate-count convention as NewPointsFile2D. The target is not named
  /// here, so it is the file chosen earlier through native state.
  /// </summary>
  public void PointsFileAppend2D(int nsample, double[] x, double[] y) {
    GTXClientWrapperPINVOKE.GTXClient_PointsFileAppend2D(swigCPtr, nsample, x, y);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PointsFileAppend3D(int nsample, double[] x, double[] y, double[] z) {
    GTXClientWrapperPINVOKE.GTXClient_PointsFileAppend3D(swigCPtr, nsample, x, y, z);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Old variants take exactly the same arguments as LinesFileAddCoreLine2D and
  /// LinesFileAddCoreLine3D but call different native entry points. Switching between them changes
  /// which native routine runs, not how the arguments are marshalled.
  /// </summary>
  public void LinesFileAddLineCores2DOld(int nsample, double xbegin, double ybegin, double[] xend, double[] yend) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddLineCores2DOld(swigCPtr, nsample, xbegin, ybegin, xend, yend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LinesFileAddLineCores3DOld(int nsample, double xbegin, double ybegin, double zbegin, double[] xend, double[] yend, double[] zend) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddLineCores3DOld(swigCPtr, nsample, xbegin, ybegin, zbegin, xend, yend, zend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The begin coordinates are single doubles, while xend and yend are arrays whose length is given
  /// only by nsample. Nothing here checks the arrays against that count.
  /// </summary>
  public void LinesFileAddCoreLine2D(int nsample, double xbegin, double ybegin, double[] xend, double[] yend) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddCoreLine2D(swigCPtr, nsample, xbegin, ybegin, xend, yend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LinesFileAddCoreLine3D(int nsample, double xbegin, double ybegin, double zbegin, double[] xend, double[] yend, double[] zend) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddCoreLine3D(swigCPtr, nsample, xbegin, ybegin, zbegin, xend, yend, zend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// xg and yg follow the same rule as the points calls: nsample is the only length the native side
  /// receives.
  /// </summary>
  public void LinesFileAddGravityLine2D(int nsample, double[] xg, double[] yg) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddGravityLine2D(swigCPtr, nsample, xg, yg);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LinesFileAddGravityLine3D(int nsample, double[] xg, double[] yg, double[] zg) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddGravityLine3D(swigCPtr, nsample, xg, yg, zg);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the name of a points file as a string and forwards it unchanged; no existence check is
  /// made on this side.
  /// </summary>
  public void LinesFileCreateLink(string points_file) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileCreateLink(swigCPtr, points_file);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always takes three coordinates, including for 2D grids, and forwards all three as given.
  /// </summary>
  public void GridModifyOrigin(double x0, double y0, double z0) {
    GTXClientWrapperPINVOKE.GTXClient_GridModifyOrigin(swigCPtr, x0, y0, z0);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GridModifyMesh(double dx, double dy, double dz) {
    GTXClientWrapperPINVOKE.GTXClient_GridModifyMesh(swigCPtr, dx, dy, dz);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The arguments are ordered az, ay, ax, the reverse of the x, y, z order used by
  /// GridModifyOrigin and GridModifyMesh, so positional callers must follow that order.
  /// </summary>
  public void GridModifyRotation(double az, double ay, double ax) {
    GTXClientWrapperPINVOKE.GTXClient_GridModifyRotation(swigCPtr, az, ay, ax);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXStringArray GetVariableList() {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetVariableList__SWIG_0(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with GetFileList, the (int) cast sends the VariableType member's numeric value to the
  /// native side.
  /// </summary>
  public GTXStringArray GetVariableList(GTXVariableInfo.VariableType var_type) {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetVariableList__SWIG_1(swigCPtr, (int)var_type), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool VariableExists(string variable) {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_VariableExists(swigCPtr, variable);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVariable(string variable) {
    GTXClientWrapperPINVOKE.GTXClient_SetVariable(swigCPtr, variable);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no name: the variable removed is the one chosen by the preceding SetVariable.
  /// </summary>
  public void DeleteVariable() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteVariable(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The numeric index and the text index (SetAlphaIndice) are forwarded as given. Neither is
  /// checked here against GetMacroIndices or GetMacroAlphaIndices.
  /// </summary>
  public void SetIndice(int indice) {
    GTXClientWrapperPINVOKE.GTXClient_SetIndice(swigCPtr, indice);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlphaIndice(string alphaindice) {
    GTXClientWrapperPINVOKE.GTXClient_SetAlphaIndice(swigCPtr, alphaindice);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXVariableInfo GetVariableInfo() {
    GTXVariableInfo ret = new GTXVariableInfo(GTXClientWrapperPINVOKE.GTXClient_GetVariableInfo(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXIntArray GetMacroIndices() {
    GTXIntArray ret = new GTXIntArray(GTXClientWrapperPINVOKE.GTXClient_GetMacroIndices(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXStringArray GetMacroAlphaIndices() {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetMacroAlphaIndices(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arrays are passed as handles from getCPtr, and the caller keeps its wrappers. Nothing
  /// here checks that indices and alpha_indices hold the same number of entries.
  /// </summary>
  public void AddMacroIndicesWithAlpha(GTXIntArray indices, GTXStringArray alpha_indices) {
    GTXClientWrapperPINVOKE.GTXClient_AddMacroIndicesWithAlpha(swigCPtr, GTXIntArray.getCPtr(indices), GTXStringArray.getCPtr(alpha_indices));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMacroIndices(GTXIntArray indices) {
    GTXClientWrapperPINVOKE.GTXClient_AddMacroIndices(swigCPtr, GTXIntArray.getCPtr(indices));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The read target is the variable chosen through native state. The compress flag is forwarded
  /// unchanged, and the result is a new owning GTXCharData.
  /// </summary>
  public GTXCharData ReadCharVariable(bool compress) {
    GTXCharData ret = new GTXCharData(GTXClientWrapperPINVOKE.GTXClient_ReadCharVariable(swigCPtr, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// first and last are passed through with no bounds or ordering check. For example, first 10 with
  /// last 5 reaches the native side exactly as given.
  /// </summary>
  public GTXCharData ReadCharVariableSub(int first, int last, bool compress) {
    GTXCharData ret = new GTXCharData(GTXClientWrapperPINVOKE.GTXClient_ReadCharVariableSub(swigCPtr, first, last, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// line_index is forwarded without a range check. The result is wrapped the same way as the
  /// full-variable read.
  /// </summary>
  public GTXCharData ReadLineCharVariable(int line_index) {
    GTXCharData ret = new GTXCharData(GTXClientWrapperPINVOKE.GTXClient_ReadLineCharVariable(swigCPtr, line_index), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXDoubleData ReadLineDoubleVariable(int line_index) {
    GTXDoubleData ret = new GTXDoubleData(GTXClientWrapperPINVOKE.GTXClient_ReadLineDoubleVariable(swigCPtr, line_index), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXDoubleData ReadDoubleVariable(bool compress) {
    GTXDoubleData ret = new GTXDoubleData(GTXClientWrapperPINVOKE.GTXClient_ReadDoubleVariable(swigCPtr, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXDoubleData ReadDoubleVariableSub(int first, int last, bool compress) {
    GTXDoubleData ret = new GTXDoubleData(GTXClientWrapperPINVOKE.GTXClient_ReadDoubleVariableSub(swigCPtr, first, last, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection values come back in a GTXByteArray, unlike the char and double reads, which use
  /// their own data wrappers.
  /// </summary>
  public GTXByteArray ReadSelectionVariable() {
    GTXByteArray ret = new GTXByteArray(GTXClientWrapperPINVOKE.GTXClient_ReadSelectionVariable(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXByteArray ReadSelectionVariableSub(int first, int last) {
    GTXByteArray ret = new GTXByteArray(GTXClientWrapperPINVOKE.GTXClient_ReadSelectionVariableSub(swigCPtr, first, last), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// format is passed as a handle from getCPtr. The caller's GTXVariableFormat stays a separate
  /// managed object with its own lifetime.
  /// </summary>
  public void NewDoubleVariable(string name, int bit_length, GTXVariableFormat format) {
    GTXClientWrapperPINVOKE.GTXClient_NewDoubleVariable(swigCPtr, name, bit_length, GTXVariableFormat.getCPtr(format));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewCharVariable(string name, int max_length) {
    GTXClientWrapperPINVOKE.GTXClient_NewCharVariable(swigCPtr, name, max_length);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument, so it acts on whichever variable is currently set in the native state.
  /// </summary>
  public void SetVariableAsLineName() {
    GTXClientWrapperPINVOKE.GTXClient_SetVariableAsLineName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr returns a HandleRef, which keeps ddata reachable until the native call returns. The
  /// wrapper remains the caller's object afterwards.
  /// </summary>
  public void WriteDoubleVariable(bool compress, GTXDoubleData ddata) {
    GTXClientWrapperPINVOKE.GTXClient_WriteDoubleVariable(swigCPtr, compress, GTXDoubleData.getCPtr(ddata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same unchecked first and last range as ReadDoubleVariableSub, here applied to
  /// writing.
  /// </summary>
  public void WriteDoubleVariableSub(int first, int last, bool compress, GTXDoubleData ddata) {
    GTXClientWrapperPINVOKE.GTXClient_WriteDoubleVariableSub(swigCPtr, first, last, compress, GTXDoubleData.getCPtr(ddata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteLineDoubleVariable(int line_index, GTXDoubleData ddata) {
    GTXClientWrapperPINVOKE.GTXClient_WriteLineDoubleVariable(swigCPtr, line_index, GTXDoubleData.getCPtr(ddata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteCharVariable(bool compress, GTXCharData cdata) {
    GTXClientWrapperPINVOKE.GTXClient_WriteCharVariable(swigCPtr, compress, GTXCharData.getCPtr(cdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteCharVariableSub(int first, int last, bool compress, GTXCharData cdata) {
    GTXClientWrapperPINVOKE.GTXClient_WriteCharVariableSub(swigCPtr, first, last, compress, GTXCharData.getCPtr(cdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteLineCharVariable(int line_index, GTXCharData cdata) {
    GTXClientWrapperPINVOKE.GTXClient_WriteLineCharVariable(swigCPtr, line_index, GTXCharData.getCPtr(cdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The selection writes take no compress flag, unlike the double and char writes.
  /// </summary>
  public void WriteSelectionVariableSub(int first, int last, GTXByteArray data) {
    GTXClientWrapperPINVOKE.GTXClient_WriteSelectionVariableSub(swigCPtr, first, last, GTXByteArray.getCPtr(data));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteSelectionVariable(GTXByteArray data) {
    GTXClientWrapperPINVOKE.GTXClient_WriteSelectionVariable(swigCPtr, GTXByteArray.getCPtr(data));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetVariableComment() {
    string ret = GTXClientWrapperPINVOKE.GTXClient_GetVariableComment(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies to the current variable, just as SetFileComment applies to the current file. append is
  /// forwarded as a plain flag.
  /// </summary>
  public void SetVariableComment(bool append, string comment) {
    GTXClientWrapperPINVOKE.GTXClient_SetVariableComment(swigCPtr, append, comment);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSelection(string sel) {
    GTXClientWrapperPINVOKE.GTXClient_SetSelection(swigCPtr, sel);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// factor is a string here, whereas UnitFactorFromSymbol returns a double. A numeric factor must
  /// be formatted before it is passed in.
  /// </summary>
  public void SetVariableUnit(string factor, string symbol) {
    GTXClientWrapperPINVOKE.GTXClient_SetVariableUnit(swigCPtr, factor, symbol);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUnit(string unit) {
    GTXClientWrapperPINVOKE.GTXClient_SetUnit(swigCPtr, unit);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Together with UnitSymbolFromFactor, this converts between symbol and factor through the native
  /// side. Nothing is cached, so every lookup is a separate native call.
  /// </summary>
  public double UnitFactorFromSymbol(string symbol) {
    double ret = GTXClientWrapperPINVOKE.GTXClient_UnitFactorFromSymbol(swigCPtr, symbol);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string UnitSymbolFromFactor(double factor) {
    string ret = GTXClientWrapperPINVOKE.GTXClient_UnitSymbolFromFactor(swigCPtr, factor);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mode is a raw int forwarded unchanged; no enum constrains its values.
  /// </summary>
  public void SetUnitMode(int mode) {
    GTXClientWrapperPINVOKE.GTXClient_SetUnitMode(swigCPtr, mode);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three unit strings are forwarded in x, y, z order without checks.
  /// </summary>
  public void SetCreationUnits(string x_unit, string y_unit, string z_unit) {
    GTXClientWrapperPINVOKE.GTXClient_SetCreationUnits(swigCPtr, x_unit, y_unit, z_unit);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no identifier argument, unlike VendorDataRead, VendorDataExists and
  /// VendorDataGetVersion, so any identifier has to travel inside vdata.
  /// </summary>
  public void VendorDataWrite(int level, GTXVendorData vdata) {
    GTXClientWrapperPINVOKE.GTXClient_VendorDataWrite(swigCPtr, level, GTXVendorData.getCPtr(vdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read returns a new owning GTXVendorData for the given identifier and level.
  /// </summary>
  public GTXVendorData VendorDataRead(string identifier, int level) {
    GTXVendorData ret = new GTXVendorData(GTXClientWrapperPINVOKE.GTXClient_VendorDataRead(swigCPtr, identifier, level), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool VendorDataExists(string identifier, int level) {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_VendorDataExists(swigCPtr, identifier, level);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VendorDataGetVersion(string identifier, int level) {
    int ret = GTXClientWrapperPINVOKE.GTXClient_VendorDataGetVersion(swigCPtr, identifier, level);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// priority is forwarded as an int, and the result is a new owning GTXFaultSystem.
  /// </summary>
  public GTXFaultSystem ReadFaults(int priority) {
    GTXFaultSystem ret = new GTXFaultSystem(GTXClientWrapperPINVOKE.GTXClient_ReadFaults(swigCPtr, priority), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fs is passed as a handle from getCPtr, so the caller's wrapper still owns its data after the
  /// write.
  /// </summary>
  public void WriteFaults(GTXFaultSystem fs) {
    GTXClientWrapperPINVOKE.GTXClient_WriteFaults(swigCPtr, GTXFaultSystem.getCPtr(fs));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the file under the given name from psystem. ReadPolygons takes no name, so it reads
  /// from whichever file the native state points to.
  /// </summary>
  public void NewPolygonsFile(string name, GTXPolygonSystem psystem) {
    GTXClientWrapperPINVOKE.GTXClient_NewPolygonsFile(swigCPtr, name, GTXPolygonSystem.getCPtr(psystem));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXPolygonSystem ReadPolygons() {
    GTXPolygonSystem ret = new GTXPolygonSystem(GTXClientWrapperPINVOKE.GTXClient_ReadPolygons(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the polygon pair: the file is created under the given name, and ReadWireframes later
  /// reads without a name argument.
  /// </summary>
  public void NewWireframesFile(string name, GTXWireframeSystem wsys) {
    GTXClientWrapperPINVOKE.GTXClient_NewWireframesFile(swigCPtr, name, GTXWireframeSystem.getCPtr(wsys));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning GTXWireframeSystem. If the native read fails, the pending exception is
  /// thrown and this wrapper is never returned.
  /// </summary>
  public GTXWireframeSystem ReadWireframes() {
    GTXWireframeSystem ret = new GTXWireframeSystem(GTXClientWrapperPINVOKE.GTXClient_ReadWireframes(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
