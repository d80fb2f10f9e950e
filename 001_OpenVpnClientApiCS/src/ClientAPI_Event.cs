/// <summary>
/// An engine event, borrowed for the length of the event_ callback.
/// </summary>
public class ClientAPI_Event : System.IDisposable {
  /// <summary>
  /// Holds the native pointer, which is zeroed once Dispose has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal only; cMemoryOwn decides whether Dispose deletes the native event or leaves it alone.
  /// </summary>
  internal ClientAPI_Event(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_Event obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose never reads disposing, so the finalizer does exactly what an explicit Dispose does.
  /// </summary>
  ~ClientAPI_Event() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the native delete keeps the finalizer from running a second, empty
  /// pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_Event(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// error and fatal are separate flags, read straight from the native event with no
  /// pending-exception check.
  /// </summary>
  public bool error {
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Event_error_get(swigCPtr);
      return ret;
    }
  }
  public bool fatal {
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Event_fatal_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// name and info rethrow any exception the native getter left pending; a disposed event passes a
  /// zero handle to the getter.
  /// </summary>
  public string name {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Event_name_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  public string info {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Event_info_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
