public partial class ClientAPI_Config : System.IDisposable {
    /// <summary>
    /// Handle to the native config object. Wrapping the pointer in a HandleRef with this wrapper as
    /// its owner keeps the wrapper reachable while a native call that received the handle is still
    /// running, so the GC cannot finalize it mid-call.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for the native object. swigRelease refuses to run
    /// unless it is set, and clears it when the object is handed to another owner.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Builds a wrapper around an existing native pointer. cMemoryOwn decides whether the wrapper
    /// takes responsibility for it: the public constructor passes true for an object it has just
    /// allocated, while wrappers returned from native getters typically pass false.
    /// </summary>
    internal ClientAPI_Config(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Turns a wrapper into the handle given to native calls. A null wrapper maps to a handle
    /// holding IntPtr.Zero instead of throwing, so native code receives a null pointer.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_Config obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers the native object to a new owner. The caller gets the raw handle, and this wrapper
    /// is disposed and must not be used afterwards. A null argument yields a zero handle, the same
    /// as getCPtr(null).
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef swigRelease(ClientAPI_Config obj) {
      if (obj != null) {
        // A non-owning wrapper has nothing to give away, so releasing it fails with
        // ApplicationException and leaves the wrapper untouched.
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        // The handle is copied before Dispose runs so that it can still be returned once the
        // wrapper has been torn down.
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Clearing the flag before Dispose records that the native object now belongs to whoever
        // receives the returned handle, not to this wrapper.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Finalizer path for wrappers that were never disposed explicitly. Passing false follows the
    /// dispose pattern's signal that the call comes from the GC rather than user code.
    /// </summary>
    ~ClientAPI_Config() {
      Dispose(false);
    }

    /// <summary>
    /// Explicit disposal. After Dispose(true), the finalizer is suppressed so cleanup does not run
    /// a second time when the GC collects the wrapper.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  /// <summary>
  /// String properties are pass-throughs. The value lives in the native object and is read or
  /// written by a P/Invoke call on every access, with nothing cached on the managed side, so two
  /// reads can return separate string instances.
  /// </summary>
  public string content {
    set {
      ovpncliPINVOKE.ClientAPI_Config_content_set(swigCPtr, value); 
      // The native side can record an exception instead of throwing across the interop boundary.
      // If one is pending after the call, it is retrieved and rethrown here as a managed
      // exception; the same check follows every string get and set in this class.
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_content_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Exposes a native vector of key/value pairs through an opaque wrapper type; the elements are
  /// not reachable from this class.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t contentList {
    set {
      // Unlike the string properties, this setter does not check for a pending native exception
      // after the call.
      ovpncliPINVOKE.ClientAPI_Config_contentList_set(swigCPtr, SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = ovpncliPINVOKE.ClientAPI_Config_contentList_get(swigCPtr);
      // A zero pointer from native code becomes null. Otherwise, the pointer is wrapped with the
      // ownership argument set to false, the same flag that in this class marks a wrapper that
      // does not own its native object. The returned wrapper therefore refers to storage held by
      // this config.
      return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t(cPtr, false);
    } 
  }
  public string guiVersion {
    set {
      // The assigned string crosses into native code unchanged; this wrapper applies no validation
      // or trimming, so empty strings are stored as given.
      ovpncliPINVOKE.ClientAPI_Config_guiVersion_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_guiVersion_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string ssoMethods {
    set {
      ovpncliPINVOKE.ClientAPI_Config_ssoMethods_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_ssoMethods_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string hwAddrOverride {
    set {
      ovpncliPINVOKE.ClientAPI_Config_hwAddrOverride_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_hwAddrOverride_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string platformVersion {
    set {
      ovpncliPINVOKE.ClientAPI_Config_platformVersion_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_platformVersion_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// serverOverride, portOverride and protoOverride are all plain strings here; a port, for
  /// example, is passed as text and is not parsed on the managed side.
  /// </summary>
  public string serverOverride {
    set {
      ovpncliPINVOKE.ClientAPI_Config_serverOverride_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_serverOverride_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string portOverride {
    set {
      ovpncliPINVOKE.ClientAPI_Config_portOverride_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_portOverride_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string protoOverride {
    set {
      ovpncliPINVOKE.ClientAPI_Config_protoOverride_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_protoOverride_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Numeric and boolean accessors pass the value straight through. Unlike the string ones, they do
  /// not check for a pending native exception after the call.
  /// </summary>
  public int protoVersionOverride {
    set {
      ovpncliPINVOKE.ClientAPI_Config_protoVersionOverride_set(swigCPtr, value); 
    } 
    get {
      int ret = ovpncliPINVOKE.ClientAPI_Config_protoVersionOverride_get(swigCPtr);
      return ret;
    } 
  }
  public string allowUnusedAddrFamilies {
    set {
      ovpncliPINVOKE.ClientAPI_Config_allowUnusedAddrFamilies_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_allowUnusedAddrFamilies_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// No range check is made in the wrapper; zero or negative values reach native code as they are.
  /// </summary>
  public int connTimeout {
    set {
      ovpncliPINVOKE.ClientAPI_Config_connTimeout_set(swigCPtr, value); 
    } 
    get {
      int ret = ovpncliPINVOKE.ClientAPI_Config_connTimeout_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Boolean flags follow the same pattern: each get and set is a separate native call with no
  /// managed copy, so a value written here is what the next read returns from the native object.
  /// </summary>
  public bool tunPersist {
    set {
      ovpncliPINVOKE.ClientAPI_Config_tunPersist_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_tunPersist_get(swigCPtr);
      return ret;
    } 
  }
  public bool googleDnsFallback {
    set {
      ovpncliPINVOKE.ClientAPI_Config_googleDnsFallback_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_googleDnsFallback_get(swigCPtr);
      return ret;
    } 
  }
  public bool synchronousDnsLookup {
    set {
      ovpncliPINVOKE.ClientAPI_Config_synchronousDnsLookup_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_synchronousDnsLookup_get(swigCPtr);
      return ret;
    } 
  }
  public bool autologinSessions {
    set {
      ovpncliPINVOKE.ClientAPI_Config_autologinSessions_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_autologinSessions_get(swigCPtr);
      return ret;
    } 
  }
  public bool retryOnAuthFailed {
    set {
      ovpncliPINVOKE.ClientAPI_Config_retryOnAuthFailed_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_retryOnAuthFailed_get(swigCPtr);
      return ret;
    } 
  }
  public string externalPkiAlias {
    set {
      ovpncliPINVOKE.ClientAPI_Config_externalPkiAlias_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_externalPkiAlias_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public bool disableClientCert {
    set {
      ovpncliPINVOKE.ClientAPI_Config_disableClientCert_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_disableClientCert_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Any int is accepted and forwarded; the wrapper does not clamp the level.
  /// </summary>
  public int sslDebugLevel {
    set {
      ovpncliPINVOKE.ClientAPI_Config_sslDebugLevel_set(swigCPtr, value); 
    } 
    get {
      int ret = ovpncliPINVOKE.ClientAPI_Config_sslDebugLevel_get(swigCPtr);
      return ret;
    } 
  }
  public string compressionMode {
    set {
      ovpncliPINVOKE.ClientAPI_Config_compressionMode_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_compressionMode_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// The password is held in the native object and can be read back in full through the getter,
  /// like every other string property here.
  /// </summary>
  public string privateKeyPassword {
    set {
      ovpncliPINVOKE.ClientAPI_Config_privateKeyPassword_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_privateKeyPassword_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Stored as a plain int with no mapping or validation in this wrapper.
  /// </summary>
  public int defaultKeyDirection {
    set {
      ovpncliPINVOKE.ClientAPI_Config_defaultKeyDirection_set(swigCPtr, value); 
    } 
    get {
      int ret = ovpncliPINVOKE.ClientAPI_Config_defaultKeyDirection_get(swigCPtr);
      return ret;
    } 
  }
  public string tlsVersionMinOverride {
    set {
      ovpncliPINVOKE.ClientAPI_Config_tlsVersionMinOverride_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_tlsVersionMinOverride_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string tlsCertProfileOverride {
    set {
      ovpncliPINVOKE.ClientAPI_Config_tlsCertProfileOverride_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_tlsCertProfileOverride_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// tlsCipherList and tlsCiphersuitesList are separate native fields; setting one does not touch
  /// the other.
  /// </summary>
  public string tlsCipherList {
    set {
      ovpncliPINVOKE.ClientAPI_Config_tlsCipherList_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_tlsCipherList_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string tlsCiphersuitesList {
    set {
      ovpncliPINVOKE.ClientAPI_Config_tlsCiphersuitesList_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_tlsCiphersuitesList_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Same pattern as contentList: the setter passes the vector wrapper's handle, and the getter
  /// returns null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t peerInfo {
    set {
      ovpncliPINVOKE.ClientAPI_Config_peerInfo_set(swigCPtr, SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = ovpncliPINVOKE.ClientAPI_Config_peerInfo_get(swigCPtr);
      // The returned wrapper is created with ownership false, so it refers to the vector held by
      // this config rather than to a separate copy tracked by the wrapper.
      return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t(cPtr, false);
    } 
  }
  public string proxyHost {
    set {
      ovpncliPINVOKE.ClientAPI_Config_proxyHost_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_proxyHost_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string proxyPort {
    set {
      ovpncliPINVOKE.ClientAPI_Config_proxyPort_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_proxyPort_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public string proxyUsername {
    set {
      ovpncliPINVOKE.ClientAPI_Config_proxyUsername_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_proxyUsername_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Like privateKeyPassword, this value is kept in the native object and returned by the getter
  /// unchanged.
  /// </summary>
  public string proxyPassword {
    set {
      ovpncliPINVOKE.ClientAPI_Config_proxyPassword_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_proxyPassword_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public bool proxyAllowCleartextAuth {
    set {
      ovpncliPINVOKE.ClientAPI_Config_proxyAllowCleartextAuth_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_proxyAllowCleartextAuth_get(swigCPtr);
      return ret;
    } 
  }
  public bool altProxy {
    set {
      ovpncliPINVOKE.ClientAPI_Config_altProxy_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_altProxy_get(swigCPtr);
      return ret;
    } 
  }
  public bool dco {
    set {
      ovpncliPINVOKE.ClientAPI_Config_dco_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_dco_get(swigCPtr);
      return ret;
    } 
  }
  public bool echo {
    set {
      ovpncliPINVOKE.ClientAPI_Config_echo_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_echo_get(swigCPtr);
      return ret;
    } 
  }
  public bool info {
    set {
      ovpncliPINVOKE.ClientAPI_Config_info_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_info_get(swigCPtr);
      return ret;
    } 
  }
  public bool allowLocalLanAccess {
    set {
      ovpncliPINVOKE.ClientAPI_Config_allowLocalLanAccess_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_allowLocalLanAccess_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Unsigned, so a negative int cannot be assigned without an explicit cast; the value reaches
  /// native code unchanged.
  /// </summary>
  public uint clockTickMS {
    set {
      ovpncliPINVOKE.ClientAPI_Config_clockTickMS_set(swigCPtr, value); 
    } 
    get {
      uint ret = ovpncliPINVOKE.ClientAPI_Config_clockTickMS_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Plain string forwarded to native code; the wrapper does not parse it.
  /// </summary>
  public string gremlinConfig {
    set {
      ovpncliPINVOKE.ClientAPI_Config_gremlinConfig_set(swigCPtr, value); 
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ovpncliPINVOKE.ClientAPI_Config_gremlinConfig_get(swigCPtr);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public bool wintun {
    set {
      ovpncliPINVOKE.ClientAPI_Config_wintun_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_wintun_get(swigCPtr);
      return ret;
    } 
  }
  public bool allowLocalDnsResolvers {
    set {
      ovpncliPINVOKE.ClientAPI_Config_allowLocalDnsResolvers_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_allowLocalDnsResolvers_get(swigCPtr);
      return ret;
    } 
  }
  public bool enableLegacyAlgorithms {
    set {
      ovpncliPINVOKE.ClientAPI_Config_enableLegacyAlgorithms_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_enableLegacyAlgorithms_get(swigCPtr);
      return ret;
    } 
  }
  public bool enableNonPreferredDCAlgorithms {
    set {
      ovpncliPINVOKE.ClientAPI_Config_enableNonPreferredDCAlgorithms_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_enableNonPreferredDCAlgorithms_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Forwarded to native code like the other boolean flags.
  /// </summary>
  public bool generate_tun_builder_capture_event {
    set {
      ovpncliPINVOKE.ClientAPI_Config_generate_tun_builder_capture_event_set(swigCPtr, value); 
    } 
    get {
      bool ret = ovpncliPINVOKE.ClientAPI_Config_generate_tun_builder_capture_event_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Public constructor: it allocates a fresh native config and passes true, so this wrapper owns
  /// it and swigRelease may later hand it off.
  /// </summary>
  public ClientAPI_Config() : this(ovpncliPINVOKE.new_ClientAPI_Config(), true) {
  }
}
