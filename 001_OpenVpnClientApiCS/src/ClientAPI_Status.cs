/// <summary>
/// Result of connect and provide_creds.
/// </summary>
public class ClientAPI_Status : System.IDisposable {
  /// <summary>
  /// Handle through which error and message are read.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only internal code builds one; cMemoryOwn decides whether Dispose deletes the native status.
  /// </summary>
  internal ClientAPI_Status(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_Status obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer makes the same Dispose call with false, so an owned status that is never
  /// disposed is still deleted once collected.
  /// </summary>
  ~ClientAPI_Status() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native status once when it is owned, and in every case zeroes the handle so later
  /// calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_Status(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// A plain bool read with no pending-exception check.
  /// </summary>
  public bool error {
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Status_error_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// message rethrows any native exception left pending before ret is returned.
  /// </summary>
  public string message {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Status_message_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
