/// <summary>
/// Lets remote_override replace the server host, port or protocol.
/// </summary>
public class ClientAPI_RemoteOverride : System.IDisposable {
  /// <summary>
  /// Native object that host, port, proto and error all read and write through.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The constructor is internal, so instances come from inside the assembly; cMemoryOwn fixes
  /// whether Dispose deletes cPtr.
  /// </summary>
  internal ClientAPI_RemoteOverride(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle for native calls.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_RemoteOverride obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose(false), which does the same work as an explicit Dispose because the flag is not
  /// read.
  /// </summary>
  ~ClientAPI_RemoteOverride() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owned flag is cleared before the native delete, and the handle is zeroed under the same
  /// lock, so a second Dispose deletes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_RemoteOverride(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  public string host {
    set {
      ovpncliPINVOKE.ClientAPI_RemoteOverride_host_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_RemoteOverride_host_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// port is a string, not a number; like host, it is written straight to the native object and
  /// rethrows any exception left pending.
  /// </summary>
  public string port {
    set {
      ovpncliPINVOKE.ClientAPI_RemoteOverride_port_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_RemoteOverride_port_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// proto is stored and read as plain text, with the same pending-exception check.
  /// </summary>
  public string proto {
    set {
      ovpncliPINVOKE.ClientAPI_RemoteOverride_proto_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_RemoteOverride_proto_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// error is a string here, unlike the bool error of the other request types, and it is set and
  /// read like the other fields.
  /// </summary>
  public string error {
    set {
      ovpncliPINVOKE.ClientAPI_RemoteOverride_error_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_RemoteOverride_error_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
