/// <summary>
/// Credentials handed to provide_creds.
/// </summary>
public class ClientAPI_ProvideCreds : System.IDisposable {
  /// <summary>
  /// Handle to the native credentials; username and password are stored there, not in this object.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor below calls this with cMemoryOwn true.
  /// </summary>
  internal ClientAPI_ProvideCreds(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_ProvideCreds obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientAPI_ProvideCreds() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Because the public constructor owns its object, disposing one built with new deletes the
  /// native credentials; a second call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_ProvideCreds(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Setting writes straight into the native object and rethrows any exception the native setter
  /// left pending.
  /// </summary>
  public string username {
    set {
      ovpncliPINVOKE.ClientAPI_ProvideCreds_username_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ProvideCreds_username_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// password follows the same pattern; reading it back returns what the native object holds.
  /// </summary>
  public string password {
    set {
      ovpncliPINVOKE.ClientAPI_ProvideCreds_password_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ProvideCreds_password_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership, so it is deleted on Dispose or by the
  /// finalizer.
  /// </summary>
  public ClientAPI_ProvideCreds() : this(ovpncliPINVOKE.new_ClientAPI_ProvideCreds(), true) {
  }
}
