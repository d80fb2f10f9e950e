/// <summary>
/// Filled by session_token while connected.
/// </summary>
public class ClientAPI_SessionToken : System.IDisposable {
  /// <summary>
  /// Handle to the native token; both getters read through it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor also uses this, passing cMemoryOwn true.
  /// </summary>
  internal ClientAPI_SessionToken(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_SessionToken obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientAPI_SessionToken() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A token built with new owns its native object, so this deletes it once and leaves a zero
  /// handle behind.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_SessionToken(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// username and session_id are read-only here; each rethrows any exception the native getter left
  /// pending.
  /// </summary>
  public string username {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_SessionToken_username_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  public string session_id {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_SessionToken_session_id_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Creates a new native token owned by this object; the class has no setters, so its values can
  /// change only on the native side.
  /// </summary>
  public ClientAPI_SessionToken() : this(ovpncliPINVOKE.new_ClientAPI_SessionToken(), true) {
  }
}
