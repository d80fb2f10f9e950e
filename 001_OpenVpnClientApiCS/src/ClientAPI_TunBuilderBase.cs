/// <summary>
/// Base of ClientAPI_OpenVPNClient. Each tun_builder_* method is the engine's default, which
/// refuses; a subclass overrides the ones it handles.
/// </summary>
public class ClientAPI_TunBuilderBase : System.IDisposable {
  /// <summary>
  /// The native object's address, held as a HandleRef tied to this wrapper so the wrapper cannot be
  /// collected while a native call that received it is still running. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is protected, so subclasses can read and
  /// change it, and it is cleared before the delete runs.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so only code in this assembly builds a wrapper around a raw native pointer.
  /// cMemoryOwn decides whether Dispose deletes that pointer or leaves it to whoever created it.
  /// </summary>
  internal ClientAPI_TunBuilderBase(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that the P/Invoke entries take. A null wrapper becomes a zero
  /// handle, so the native side receives a null pointer instead of the call throwing here.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_TunBuilderBase obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called. It passes false because other managed
  /// objects this one refers to may already have been finalized.
  /// </summary>
  ~ClientAPI_TunBuilderBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is released, the finalizer has nothing left to do, so it is taken off
    // the finalization queue.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops an explicit Dispose and the finalizer, or two Dispose calls on
    // different threads, from both deleting the native object.
    lock(this) {
      // A zero handle means this wrapper is already disposed or was never bound to an object, so a
      // second Dispose does nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if that call throws, a later
          // Dispose does not delete the same object again.
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_TunBuilderBase(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so the wrapper no
        // longer points at memory that may be freed elsewhere.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each tun_builder_* wrapper passes swigCPtr and its arguments to the matching native entry and
  /// returns the result unchanged. Because the methods are virtual, a subclass override replaces
  /// the native call entirely.
  /// </summary>
  public virtual bool tun_builder_new() {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_new(swigCPtr);
    return ret;
  }

  public virtual bool tun_builder_set_layer(int layer) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_layer(swigCPtr, layer);
    return ret;
  }

  /// <summary>
  /// Wrappers that take a string check SWIGPendingException after the call. An exception that the
  /// native side left pending is thrown here, on the calling thread, and Retrieve clears the slot
  /// so it is thrown only once.
  /// </summary>
  public virtual bool tun_builder_set_remote_address(string address, bool ipv6) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_remote_address(swigCPtr, address, ipv6);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_add_address(string address, int prefix_length, string gateway, bool ipv6, bool net30) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_add_address(swigCPtr, address, prefix_length, gateway, ipv6, net30);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_set_route_metric_default(int metric) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_route_metric_default(swigCPtr, metric);
    return ret;
  }

  /// <summary>
  /// Calls whose arguments are all value types, like this one, skip the pending-exception check.
  /// </summary>
  public virtual bool tun_builder_reroute_gw(bool ipv4, bool ipv6, uint flags) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_reroute_gw(swigCPtr, ipv4, ipv6, flags);
    return ret;
  }

  public virtual bool tun_builder_add_route(string address, int prefix_length, int metric, bool ipv6) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_add_route(swigCPtr, address, prefix_length, metric, ipv6);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_exclude_route(string address, int prefix_length, int metric, bool ipv6) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_exclude_route(swigCPtr, address, prefix_length, metric, ipv6);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_add_dns_server(string address, bool ipv6) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_add_dns_server(swigCPtr, address, ipv6);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_add_search_domain(string domain) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_add_search_domain(swigCPtr, domain);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_set_mtu(int mtu) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_mtu(swigCPtr, mtu);
    return ret;
  }

  public virtual bool tun_builder_set_session_name(string name) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_session_name(swigCPtr, name);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_add_proxy_bypass(string bypass_host) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_add_proxy_bypass(swigCPtr, bypass_host);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_set_proxy_auto_config_url(string url) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_proxy_auto_config_url(swigCPtr, url);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_set_proxy_http(string host, int port) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_proxy_http(swigCPtr, host, port);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_set_proxy_https(string host, int port) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_proxy_https(swigCPtr, host, port);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_add_wins_server(string address) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_add_wins_server(swigCPtr, address);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tun_builder_set_allow_family(int af, bool allow) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_allow_family(swigCPtr, af, allow);
    return ret;
  }

  public virtual bool tun_builder_set_adapter_domain_suffix(string name) {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_set_adapter_domain_suffix(swigCPtr, name);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other builders, this one returns an int rather than a bool, straight from the
  /// native call.
  /// </summary>
  public virtual int tun_builder_establish() {
    int ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_establish(swigCPtr);
    return ret;
  }

  public virtual bool tun_builder_persist() {
    bool ret = ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_persist(swigCPtr);
    return ret;
  }

  public virtual ClientAPI_StringVec tun_builder_get_local_networks(bool ipv6) {
    // The default hands back a new, empty vector that the caller owns.
    return new ClientAPI_StringVec(ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_get_local_networks(swigCPtr, ipv6), true);
  }

  /// <summary>
  /// A void call: no result comes back, and no pending exception is checked afterwards.
  /// </summary>
  public virtual void tun_builder_establish_lite() {
    ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_establish_lite(swigCPtr);
  }

  /// <summary>
  /// The disconnect flag goes to the native entry as is. Like establish_lite, this call reports no
  /// result and checks for no pending exception.
  /// </summary>
  public virtual void tun_builder_teardown(bool disconnect) {
    ovpncliPINVOKE.ClientAPI_TunBuilderBase_tun_builder_teardown(swigCPtr, disconnect);
  }
}
