public partial class ClientAPI_ConnectionInfo : System.IDisposable {
    /// <summary>
    /// Handle to the native connection-info object. HandleRef keeps this wrapper reachable for the
    /// duration of each native call that receives it.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Marks whether this wrapper owns the native object. It is checked and cleared by swigRelease.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer. A wrapper that native code hands back for an object it
    /// still holds would use false; the public constructor uses true.
    /// </summary>
    internal ClientAPI_ConnectionInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a handle with IntPtr.Zero, so native code receives a null pointer
    /// instead of the call throwing in managed code.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_ConnectionInfo obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Gives the native object to a new owner and disposes this wrapper. Only owning wrappers can
    /// be released; null returns a zero handle.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef swigRelease(ClientAPI_ConnectionInfo obj) {
      if (obj != null) {
        // Releasing a non-owning wrapper throws ApplicationException, and its state stays
        // unchanged.
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // The flag is cleared before Dispose so that the returned handle, not this wrapper, is
        // recorded as responsible for the native object.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// The GC path calls Dispose(false), the dispose pattern's marker for finalizer-time cleanup.
    /// </summary>
    ~ClientAPI_ConnectionInfo() {
      Dispose(false);
    }

    /// <summary>
    /// Explicit disposal suppresses the finalizer afterwards so cleanup is not repeated.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  /// <summary>
  /// Read and written directly on the native object. Boolean accessors here do not check for a
  /// pending native exception.
  /// </summary>
  public bool defined {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_defined_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_defined_get(swigCPtr);
      return ret;
    } 
  }
  public string user {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_user_set(swigCPtr, value); 
      // After each string transfer, an exception recorded by native code is retrieved and rethrown
      // here; every string property in this class does the same on both get and set.
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_user_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string serverHost {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverHost_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverHost_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string serverPort {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverPort_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverPort_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string serverProto {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverProto_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverProto_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string serverIp {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverIp_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_serverIp_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string vpnIp4 {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_vpnIp4_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_vpnIp4_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string vpnIp6 {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_vpnIp6_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_vpnIp6_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// The MTU is exposed as a string, not a number, so callers must parse it themselves; an empty or
  /// non-numeric value is passed through unchanged.
  /// </summary>
  public string vpnMtu {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_vpnMtu_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_vpnMtu_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string gw4 {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_gw4_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_gw4_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string gw6 {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_gw6_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_gw6_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string clientIp {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_clientIp_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_clientIp_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string tunName {
    set {
      ovpncliPINVOKE.ClientAPI_ConnectionInfo_tunName_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_ConnectionInfo_tunName_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Public constructor: it allocates a new native connection-info object and passes true, so this
  /// wrapper owns it and may release it through swigRelease.
  /// </summary>
  public ClientAPI_ConnectionInfo() : this(ovpncliPINVOKE.new_ClientAPI_ConnectionInfo(), true) {
  }
}
