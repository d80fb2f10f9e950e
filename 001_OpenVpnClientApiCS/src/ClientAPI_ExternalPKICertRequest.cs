/// <summary>
/// Asks the client for the certificate of an external PKI alias.
/// </summary>
public class ClientAPI_ExternalPKICertRequest : System.IDisposable {
  /// <summary>
  /// Native pointer behind every property below; each get and set goes through it, so nothing is
  /// cached on the managed side.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The only constructor is internal, so code outside this assembly cannot build a request;
  /// cMemoryOwn fixes whether Dispose deletes the native request.
  /// </summary>
  internal ClientAPI_ExternalPKICertRequest(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a zero handle for a null request.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_ExternalPKICertRequest obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientAPI_ExternalPKICertRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, so even a repeated Dispose deletes at most once; the
  /// handle is zeroed whether or not the object was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_ExternalPKICertRequest(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// alias has only a getter, while cert, error and errorText can be both set and read.
  /// </summary>
  public string alias {
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ExternalPKICertRequest_alias_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// The setter writes straight into the native request, then rethrows any exception the native
  /// side left pending.
  /// </summary>
  public string cert {
    set {
      ovpncliPINVOKE.ClientAPI_ExternalPKICertRequest_cert_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ExternalPKICertRequest_cert_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
  /// <summary>
  /// error carries a bool and, unlike the string members, checks for no pending exception.
  /// </summary>
  public bool error {
    set {
      ovpncliPINVOKE.ClientAPI_ExternalPKICertRequest_error_set(swigCPtr, value);
    }
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_ExternalPKICertRequest_error_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// errorText is a separate string from the error flag; setting one does not set the other here.
  /// </summary>
  public string errorText {
    set {
      ovpncliPINVOKE.ClientAPI_ExternalPKICertRequest_errorText_set(swigCPtr, value);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ExternalPKICertRequest_errorText_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
