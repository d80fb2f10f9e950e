/// <summary>
/// What eval_config found in a profile; owned by whoever gets it.
/// </summary>
public class ClientAPI_EvalConfig : System.IDisposable {
  /// <summary>
  /// Dispose sets this to a zero handle, so later Dispose calls find nothing to delete.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is kept in swigCMemOwn and decides whether Dispose deletes cPtr; with no public
  /// constructor, only internal code creates these.
  /// </summary>
  internal ClientAPI_EvalConfig(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_EvalConfig obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientAPI_EvalConfig() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under lock(this), swigCMemOwn is cleared before the delete and the handle is zeroed after it.
  /// So two Dispose calls, explicit or from the finalizer, delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_EvalConfig(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  public bool error {
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_EvalConfig_error_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// If the getter left a native exception pending, it is thrown here instead of returning ret; the
  /// bool getters make no such check.
  /// </summary>
  public string message {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_EvalConfig_message_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  public bool autologin {
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_EvalConfig_autologin_get(swigCPtr);
      return ret;
    }
  }
}
