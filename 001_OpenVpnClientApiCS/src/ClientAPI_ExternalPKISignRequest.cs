/// <summary>
/// Asks the client to sign data with an external PKI alias.
/// </summary>
public class ClientAPI_ExternalPKISignRequest : System.IDisposable {
  /// <summary>
  /// Every property reads or writes the native request through this handle; after Dispose it is a
  /// zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal constructor only; cMemoryOwn is stored so that Dispose knows whether to delete cPtr.
  /// </summary>
  internal ClientAPI_ExternalPKISignRequest(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null request maps to a zero handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_ExternalPKISignRequest obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and Dispose() both call Dispose(bool), and the flag value is not used there.
  /// </summary>
  ~ClientAPI_ExternalPKISignRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serialises Dispose calls. The first clears swigCMemOwn and zeroes the handle, and
  /// later ones find zero and return.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_ExternalPKISignRequest(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// alias and data are read-only here; only sig, error and errorText accept writes.
  /// </summary>
  public string alias {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_alias_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// data comes back as a string from the native getter; if the getter left an exception pending,
  /// that exception is thrown instead.
  /// </summary>
  public string data {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_data_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// sig is stored in the native request at once and can be read back through the getter.
  /// </summary>
  public string sig {
    set {
      ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_sig_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_sig_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// error has no pending-exception check in either direction, unlike the string members.
  /// </summary>
  public bool error {
    set {
      ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_error_set(swigCPtr, value);
    }
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_error_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// errorText rethrows a pending native exception after both set and get.
  /// </summary>
  public string errorText {
    set {
      ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_errorText_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ExternalPKISignRequest_errorText_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
