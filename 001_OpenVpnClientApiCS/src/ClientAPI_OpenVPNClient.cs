/*
 * Wraps a native client object in a managed class and passes each public call through
 * ovpncliPINVOKE with the stored native handle. Native results are wrapped in managed objects that
 * own their memory. Calls that can raise native errors then check
 * ovpncliPINVOKE.SWIGPendingException and rethrow on the managed side. Calls also run the other
 * way: the public constructor runs SwigDirectorConnect, which uses reflection to find the virtual
 * methods a subclass overrides and registers one delegate per override, so native code can call
 * back into the subclass. Pointer arguments of those callbacks are wrapped without ownership
 * before they reach the overrides.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The tun_builder_* methods called by the SwigDirectorMethod forwarders are not declared here, so
/// they come from ClientAPI_TunBuilderBase or from a subclass that overrides them.
/// </summary>
public class ClientAPI_OpenVPNClient : ClientAPI_TunBuilderBase {
  /// <summary>
  /// Native pointer for this class's own type. The base constructor gets an upcast pointer instead.
  /// Wrapping it in a HandleRef keeps this object reachable while a native call that receives the
  /// handle is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by ClientAPI_OpenVPNClient_SWIGUpcast, so each
  /// level of the hierarchy holds a pointer of its own native type. cMemoryOwn goes to the base,
  /// which holds the swigCMemOwn flag that swigRelease reads and clears.
  /// </summary>
  internal ClientAPI_OpenVPNClient(IntPtr cPtr, bool cMemoryOwn) : base(ovpncliPINVOKE.ClientAPI_OpenVPNClient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a HandleRef around IntPtr.Zero, so callers can pass null arguments to
  /// native calls without a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(ClientAPI_OpenVPNClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and leaves this wrapper as a non-owner. It throws
  /// ApplicationException when the wrapper never owned the memory, because ownership it does not
  /// have cannot be passed on. A null object yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ClientAPI_OpenVPNClient obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, so the returned value does not depend on what
      // Dispose does to the wrapper's fields.
      HandleRef ptr = obj.swigCPtr;
      // The ownership flag is cleared before Dispose, so Dispose sees a wrapper that no longer
      // owns the native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns. The chained constructor must set
  /// swigCPtr first, because SwigDirectorConnect passes that handle when it registers the
  /// callbacks.
  /// </summary>
  public ClientAPI_OpenVPNClient() : this(ovpncliPINVOKE.new_ClientAPI_OpenVPNClient(), true) {
    // Runs on every construction, including for subclasses. At this point GetType() already
    // reports the most-derived type, so the subclass's overrides are visible to the reflection
    // check.
    SwigDirectorConnect();
  }

  /// <summary>
  /// The returned ClientAPI_EvalConfig is created with ownership true, so it is responsible for the
  /// native result. A null arg0 is passed as a zero pointer through ClientAPI_Config.getCPtr.
  /// </summary>
  public ClientAPI_EvalConfig eval_config(ClientAPI_Config arg0) {
    ClientAPI_EvalConfig ret = new ClientAPI_EvalConfig(ovpncliPINVOKE.ClientAPI_OpenVPNClient_eval_config(swigCPtr, ClientAPI_Config.getCPtr(arg0)), true);
    // A native error recorded during the call is turned into a managed exception here. It is
    // thrown after the result wrapper was already built, so that wrapper is dropped without being
    // returned.
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as eval_config: the credentials go in by handle, and a ClientAPI_Status that owns
  /// the native result comes back unless a pending exception is rethrown.
  /// </summary>
  public ClientAPI_Status provide_creds(ClientAPI_ProvideCreds arg0) {
    ClientAPI_Status ret = new ClientAPI_Status(ovpncliPINVOKE.ClientAPI_OpenVPNClient_provide_creds(swigCPtr, ClientAPI_ProvideCreds.getCPtr(arg0)), true);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides socket_protect, this base body normally runs only through a base
  /// call from that override. In that case the SwigExplicit entry point is used, so the call stays
  /// in the native base implementation instead of being routed back to the override through the
  /// registered delegate.
  /// </summary>
  public virtual bool socket_protect(int socket, string remote, bool ipv6) {
    // The override check runs reflection over all methods on every call. Its answer depends only
    // on the runtime type, so it matches the choice SwigDirectorConnect made for delegate 24.
    bool ret = (SwigDerivedClassHasMethod("socket_protect", swigMethodTypes24)) ? ovpncliPINVOKE.ClientAPI_OpenVPNClient_socket_protectSwigExplicitClientAPI_OpenVPNClient(swigCPtr, socket, remote, ipv6) : ovpncliPINVOKE.ClientAPI_OpenVPNClient_socket_protect(swigCPtr, socket, remote, ipv6);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a ClientAPI_Status that owns the native result. This method has no pending-exception
  /// check, unlike eval_config and provide_creds.
  /// </summary>
  public ClientAPI_Status connect() {
    return new ClientAPI_Status(ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect(swigCPtr), true);
  }

  /// <summary>
  /// Like connect, this returns an owning wrapper straight from the native call.
  /// </summary>
  public ClientAPI_ConnectionInfo connection_info() {
    return new ClientAPI_ConnectionInfo(ovpncliPINVOKE.ClientAPI_OpenVPNClient_connection_info(swigCPtr), true);
  }

  /// <summary>
  /// A null tok is passed as a zero pointer. The boolean result comes from native code, and a
  /// pending native exception replaces it.
  /// </summary>
  public bool session_token(ClientAPI_SessionToken tok) {
    bool ret = ovpncliPINVOKE.ClientAPI_OpenVPNClient_session_token(swigCPtr, ClientAPI_SessionToken.getCPtr(tok));
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void stop() {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_stop(swigCPtr);
  }

  /// <summary>
  /// The reason string is marshalled to native code for the call. A native error surfaces as a
  /// managed exception after the call returns.
  /// </summary>
  public void pause(string reason) {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_pause(swigCPtr, reason);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resume() {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_resume(swigCPtr);
  }

  /// <summary>
  /// The seconds value is passed to native code unchanged. This layer performs no range check, so
  /// zero or negative values reach native code as they are.
  /// </summary>
  public void reconnect(int seconds) {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_reconnect(swigCPtr, seconds);
  }

  /// <summary>
  /// This method is virtual but calls a single native entry point with no override check. Native
  /// callers still reach an override through delegate 25 when SwigDirectorConnect registered one.
  /// </summary>
  public virtual bool pause_on_connection_timeout() {
    return ovpncliPINVOKE.ClientAPI_OpenVPNClient_pause_on_connection_timeout(swigCPtr);
  }

  /// <summary>
  /// Static, so it needs no client instance. It reports the count that callers can use when looping
  /// over stats_name and stats_value.
  /// </summary>
  public static int stats_n() {
    return ovpncliPINVOKE.ClientAPI_OpenVPNClient_stats_n();
  }

  /// <summary>
  /// Static like stats_n. The index is forwarded without a range check in this method.
  /// </summary>
  public static string stats_name(int index) {
    return ovpncliPINVOKE.ClientAPI_OpenVPNClient_stats_name(index);
  }

  /// <summary>
  /// Unlike stats_name, this method reads from this client's native object. Values are returned as
  /// long.
  /// </summary>
  public long stats_value(int index) {
    return ovpncliPINVOKE.ClientAPI_OpenVPNClient_stats_value(swigCPtr, index);
  }

  /// <summary>
  /// Returns the statistics as one ClientAPI_LLVector. The wrapper owns that vector.
  /// </summary>
  public ClientAPI_LLVector stats_bundle() {
    return new ClientAPI_LLVector(ovpncliPINVOKE.ClientAPI_OpenVPNClient_stats_bundle(swigCPtr), true);
  }

  public ClientAPI_InterfaceStats tun_stats() {
    return new ClientAPI_InterfaceStats(ovpncliPINVOKE.ClientAPI_OpenVPNClient_tun_stats(swigCPtr), true);
  }

  public ClientAPI_TransportStats transport_stats() {
    return new ClientAPI_TransportStats(ovpncliPINVOKE.ClientAPI_OpenVPNClient_transport_stats(swigCPtr), true);
  }

  /// <summary>
  /// The message string is marshalled for the native call, and a native error is rethrown
  /// afterwards.
  /// </summary>
  public void post_cc_msg(string msg) {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_post_cc_msg(swigCPtr, msg);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The base body forwards to native code. A subclass that overrides event_ receives native event
  /// callbacks through delegate 26 and SwigDirectorMethodevent_.
  /// </summary>
  public virtual void event_(ClientAPI_Event arg0) {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_event_(swigCPtr, ClientAPI_Event.getCPtr(arg0));
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void log(ClientAPI_LogInfo arg0) {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_log(swigCPtr, ClientAPI_LogInfo.getCPtr(arg0));
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arrangement as event_: the base forwards to native code, and an override is reached from
  /// native code through delegate 28. The sign request method below uses delegate 29.
  /// </summary>
  public virtual void external_pki_cert_request(ClientAPI_ExternalPKICertRequest arg0) {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_external_pki_cert_request(swigCPtr, ClientAPI_ExternalPKICertRequest.getCPtr(arg0));
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void external_pki_sign_request(ClientAPI_ExternalPKISignRequest arg0) {
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_external_pki_sign_request(swigCPtr, ClientAPI_ExternalPKISignRequest.getCPtr(arg0));
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same two-way choice as socket_protect: the SwigExplicit entry point when a subclass
  /// overrides this method, and the plain one otherwise.
  /// </summary>
  public virtual bool remote_override_enabled() {
    return (SwigDerivedClassHasMethod("remote_override_enabled", swigMethodTypes30)) ? ovpncliPINVOKE.ClientAPI_OpenVPNClient_remote_override_enabledSwigExplicitClientAPI_OpenVPNClient(swigCPtr) : ovpncliPINVOKE.ClientAPI_OpenVPNClient_remote_override_enabled(swigCPtr);
  }

  /// <summary>
  /// Picks the native entry point the same way as remote_override_enabled. A null arg0 is sent as a
  /// zero pointer, and any pending native exception is rethrown.
  /// </summary>
  public virtual void remote_override(ClientAPI_RemoteOverride arg0) {
    if (SwigDerivedClassHasMethod("remote_override", swigMethodTypes31)) ovpncliPINVOKE.ClientAPI_OpenVPNClient_remote_overrideSwigExplicitClientAPI_OpenVPNClient(swigCPtr, ClientAPI_RemoteOverride.getCPtr(arg0)); else ovpncliPINVOKE.ClientAPI_OpenVPNClient_remote_override(swigCPtr, ClientAPI_RemoteOverride.getCPtr(arg0));
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the four protected connect_* hooks below share the same pattern: check for an
  /// override, then call either the explicit or the plain native entry point. None of them checks
  /// for a pending exception.
  /// </summary>
  public virtual void clock_tick() {
    if (SwigDerivedClassHasMethod("clock_tick", swigMethodTypes32)) ovpncliPINVOKE.ClientAPI_OpenVPNClient_clock_tickSwigExplicitClientAPI_OpenVPNClient(swigCPtr); else ovpncliPINVOKE.ClientAPI_OpenVPNClient_clock_tick(swigCPtr);
  }

  /// <summary>
  /// Protected, so it is meant to be overridden or called from subclasses. A subclass override is
  /// reached from native code through delegate 33.
  /// </summary>
  protected virtual void connect_attach() {
    if (SwigDerivedClassHasMethod("connect_attach", swigMethodTypes33)) ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_attachSwigExplicitClientAPI_OpenVPNClient(swigCPtr); else ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_attach(swigCPtr);
  }

  protected virtual void connect_pre_run() {
    if (SwigDerivedClassHasMethod("connect_pre_run", swigMethodTypes34)) ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_pre_runSwigExplicitClientAPI_OpenVPNClient(swigCPtr); else ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_pre_run(swigCPtr);
  }

  protected virtual void connect_run() {
    if (SwigDerivedClassHasMethod("connect_run", swigMethodTypes35)) ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_runSwigExplicitClientAPI_OpenVPNClient(swigCPtr); else ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_run(swigCPtr);
  }

  protected virtual void connect_session_stop() {
    if (SwigDerivedClassHasMethod("connect_session_stop", swigMethodTypes36)) ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_session_stopSwigExplicitClientAPI_OpenVPNClient(swigCPtr); else ovpncliPINVOKE.ClientAPI_OpenVPNClient_connect_session_stop(swigCPtr);
  }

  /// <summary>
  /// Picks the native entry point the same way as the other overridable methods, then wraps the raw
  /// pointer returned by native code.
  /// </summary>
  protected virtual SWIGTYPE_p_openvpn__Stop get_async_stop() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("get_async_stop", swigMethodTypes37)) ? ovpncliPINVOKE.ClientAPI_OpenVPNClient_get_async_stopSwigExplicitClientAPI_OpenVPNClient(swigCPtr) : ovpncliPINVOKE.ClientAPI_OpenVPNClient_get_async_stop(swigCPtr);
    // A zero pointer becomes null. Any other pointer is wrapped with ownership false, so the
    // returned object does not take over the native Stop instance.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_openvpn__Stop(cPtr, false);
  }

  /// <summary>
  /// Callback signatures are numbered 0 to 37. Number N matches swigDelegateN, swigMethodTypesN and
  /// position N in the director_connect call. The parameters copy the managed method's, except that
  /// class-typed arguments and results travel as IntPtr.
  /// </summary>
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_0();
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_1(int layer);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_2(string address, bool ipv6);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_3(string address, int prefix_length, string gateway, bool ipv6, bool net30);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_4(int metric);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_5(bool ipv4, bool ipv6, uint flags);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_6(string address, int prefix_length, int metric, bool ipv6);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_7(string address, int prefix_length, int metric, bool ipv6);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_8(string address, bool ipv6);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_9(string domain);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_10(int mtu);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_11(string name);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_12(string bypass_host);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_13(string url);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_14(string host, int port);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_15(string host, int port);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_16(string address);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_17(int af, bool allow);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_18(string name);
  /// <summary>
  /// Number 19 returns int, not bool, matching tun_builder_establish.
  /// </summary>
  public delegate int SwigDelegateClientAPI_OpenVPNClient_19();
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_20();
  /// <summary>
  /// Returns a raw pointer. The forwarder sets it from the handle of the ClientAPI_StringVec
  /// returned by tun_builder_get_local_networks.
  /// </summary>
  public delegate IntPtr SwigDelegateClientAPI_OpenVPNClient_21(bool ipv6);
  public delegate void SwigDelegateClientAPI_OpenVPNClient_22();
  public delegate void SwigDelegateClientAPI_OpenVPNClient_23(bool disconnect);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_24(int socket, string remote, bool ipv6);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_25();
  /// <summary>
  /// Numbers 26 to 29 and 31 take the native object as IntPtr. The forwarders wrap it in the
  /// matching ClientAPI_* type before calling the override.
  /// </summary>
  public delegate void SwigDelegateClientAPI_OpenVPNClient_26(IntPtr arg0);
  public delegate void SwigDelegateClientAPI_OpenVPNClient_27(IntPtr arg0);
  public delegate void SwigDelegateClientAPI_OpenVPNClient_28(IntPtr arg0);
  public delegate void SwigDelegateClientAPI_OpenVPNClient_29(IntPtr arg0);
  public delegate bool SwigDelegateClientAPI_OpenVPNClient_30();
  public delegate void SwigDelegateClientAPI_OpenVPNClient_31(IntPtr arg0);
  public delegate void SwigDelegateClientAPI_OpenVPNClient_32();
  public delegate void SwigDelegateClientAPI_OpenVPNClient_33();
  public delegate void SwigDelegateClientAPI_OpenVPNClient_34();
  public delegate void SwigDelegateClientAPI_OpenVPNClient_35();
  public delegate void SwigDelegateClientAPI_OpenVPNClient_36();
  public delegate IntPtr SwigDelegateClientAPI_OpenVPNClient_37();

  /// <summary>
  /// Keeping each delegate in a field keeps it reachable for as long as this object is. A delegate
  /// marshalled to native code must stay reachable while native code may still call it. Fields for
  /// methods the subclass does not override stay null.
  /// </summary>
  private SwigDelegateClientAPI_OpenVPNClient_0 swigDelegate0;
  private SwigDelegateClientAPI_OpenVPNClient_1 swigDelegate1;
  private SwigDelegateClientAPI_OpenVPNClient_2 swigDelegate2;
  private SwigDelegateClientAPI_OpenVPNClient_3 swigDelegate3;
  private SwigDelegateClientAPI_OpenVPNClient_4 swigDelegate4;
  private SwigDelegateClientAPI_OpenVPNClient_5 swigDelegate5;
  private SwigDelegateClientAPI_OpenVPNClient_6 swigDelegate6;
  private SwigDelegateClientAPI_OpenVPNClient_7 swigDelegate7;
  private SwigDelegateClientAPI_OpenVPNClient_8 swigDelegate8;
  private SwigDelegateClientAPI_OpenVPNClient_9 swigDelegate9;
  private SwigDelegateClientAPI_OpenVPNClient_10 swigDelegate10;
  private SwigDelegateClientAPI_OpenVPNClient_11 swigDelegate11;
  private SwigDelegateClientAPI_OpenVPNClient_12 swigDelegate12;
  private SwigDelegateClientAPI_OpenVPNClient_13 swigDelegate13;
  private SwigDelegateClientAPI_OpenVPNClient_14 swigDelegate14;
  private SwigDelegateClientAPI_OpenVPNClient_15 swigDelegate15;
  private SwigDelegateClientAPI_OpenVPNClient_16 swigDelegate16;
  private SwigDelegateClientAPI_OpenVPNClient_17 swigDelegate17;
  private SwigDelegateClientAPI_OpenVPNClient_18 swigDelegate18;
  private SwigDelegateClientAPI_OpenVPNClient_19 swigDelegate19;
  private SwigDelegateClientAPI_OpenVPNClient_20 swigDelegate20;
  private SwigDelegateClientAPI_OpenVPNClient_21 swigDelegate21;
  private SwigDelegateClientAPI_OpenVPNClient_22 swigDelegate22;
  private SwigDelegateClientAPI_OpenVPNClient_23 swigDelegate23;
  private SwigDelegateClientAPI_OpenVPNClient_24 swigDelegate24;
  private SwigDelegateClientAPI_OpenVPNClient_25 swigDelegate25;
  private SwigDelegateClientAPI_OpenVPNClient_26 swigDelegate26;
  private SwigDelegateClientAPI_OpenVPNClient_27 swigDelegate27;
  private SwigDelegateClientAPI_OpenVPNClient_28 swigDelegate28;
  private SwigDelegateClientAPI_OpenVPNClient_29 swigDelegate29;
  private SwigDelegateClientAPI_OpenVPNClient_30 swigDelegate30;
  private SwigDelegateClientAPI_OpenVPNClient_31 swigDelegate31;
  private SwigDelegateClientAPI_OpenVPNClient_32 swigDelegate32;
  private SwigDelegateClientAPI_OpenVPNClient_33 swigDelegate33;
  private SwigDelegateClientAPI_OpenVPNClient_34 swigDelegate34;
  private SwigDelegateClientAPI_OpenVPNClient_35 swigDelegate35;
  private SwigDelegateClientAPI_OpenVPNClient_36 swigDelegate36;
  private SwigDelegateClientAPI_OpenVPNClient_37 swigDelegate37;

  /// <summary>
  /// Builds delegates only for the methods the runtime type overrides, then registers all of them
  /// with native code in one call. Numbers 0 to 23 cover the tun_builder methods from the base
  /// class, and 24 to 37 cover this class's virtual methods. For example, a subclass that overrides
  /// only log gets just swigDelegate27 set, and the other 37 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its swigMethodTypes array. Overloads with a different
    // parameter list therefore do not count as overrides.
    if (SwigDerivedClassHasMethod("tun_builder_new", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateClientAPI_OpenVPNClient_0(SwigDirectorMethodtun_builder_new);
    if (SwigDerivedClassHasMethod("tun_builder_set_layer", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateClientAPI_OpenVPNClient_1(SwigDirectorMethodtun_builder_set_layer);
    if (SwigDerivedClassHasMethod("tun_builder_set_remote_address", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateClientAPI_OpenVPNClient_2(SwigDirectorMethodtun_builder_set_remote_address);
    if (SwigDerivedClassHasMethod("tun_builder_add_address", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateClientAPI_OpenVPNClient_3(SwigDirectorMethodtun_builder_add_address);
    if (SwigDerivedClassHasMethod("tun_builder_set_route_metric_default", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateClientAPI_OpenVPNClient_4(SwigDirectorMethodtun_builder_set_route_metric_default);
    if (SwigDerivedClassHasMethod("tun_builder_reroute_gw", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateClientAPI_OpenVPNClient_5(SwigDirectorMethodtun_builder_reroute_gw);
    if (SwigDerivedClassHasMethod("tun_builder_add_route", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateClientAPI_OpenVPNClient_6(SwigDirectorMethodtun_builder_add_route);
    if (SwigDerivedClassHasMethod("tun_builder_exclude_route", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateClientAPI_OpenVPNClient_7(SwigDirectorMethodtun_builder_exclude_route);
    if (SwigDerivedClassHasMethod("tun_builder_add_dns_server", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateClientAPI_OpenVPNClient_8(SwigDirectorMethodtun_builder_add_dns_server);
    if (SwigDerivedClassHasMethod("tun_builder_add_search_domain", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateClientAPI_OpenVPNClient_9(SwigDirectorMethodtun_builder_add_search_domain);
    if (SwigDerivedClassHasMethod("tun_builder_set_mtu", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateClientAPI_OpenVPNClient_10(SwigDirectorMethodtun_builder_set_mtu);
    if (SwigDerivedClassHasMethod("tun_builder_set_session_name", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateClientAPI_OpenVPNClient_11(SwigDirectorMethodtun_builder_set_session_name);
    if (SwigDerivedClassHasMethod("tun_builder_add_proxy_bypass", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateClientAPI_OpenVPNClient_12(SwigDirectorMethodtun_builder_add_proxy_bypass);
    if (SwigDerivedClassHasMethod("tun_builder_set_proxy_auto_config_url", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateClientAPI_OpenVPNClient_13(SwigDirectorMethodtun_builder_set_proxy_auto_config_url);
    if (SwigDerivedClassHasMethod("tun_builder_set_proxy_http", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateClientAPI_OpenVPNClient_14(SwigDirectorMethodtun_builder_set_proxy_http);
    if (SwigDerivedClassHasMethod("tun_builder_set_proxy_https", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateClientAPI_OpenVPNClient_15(SwigDirectorMethodtun_builder_set_proxy_https);
    if (SwigDerivedClassHasMethod("tun_builder_add_wins_server", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateClientAPI_OpenVPNClient_16(SwigDirectorMethodtun_builder_add_wins_server);
    if (SwigDerivedClassHasMethod("tun_builder_set_allow_family", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateClientAPI_OpenVPNClient_17(SwigDirectorMethodtun_builder_set_allow_family);
    if (SwigDerivedClassHasMethod("tun_builder_set_adapter_domain_suffix", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateClientAPI_OpenVPNClient_18(SwigDirectorMethodtun_builder_set_adapter_domain_suffix);
    if (SwigDerivedClassHasMethod("tun_builder_establish", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateClientAPI_OpenVPNClient_19(SwigDirectorMethodtun_builder_establish);
    if (SwigDerivedClassHasMethod("tun_builder_persist", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateClientAPI_OpenVPNClient_20(SwigDirectorMethodtun_builder_persist);
    if (SwigDerivedClassHasMethod("tun_builder_get_local_networks", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateClientAPI_OpenVPNClient_21(SwigDirectorMethodtun_builder_get_local_networks);
    if (SwigDerivedClassHasMethod("tun_builder_establish_lite", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateClientAPI_OpenVPNClient_22(SwigDirectorMethodtun_builder_establish_lite);
    if (SwigDerivedClassHasMethod("tun_builder_teardown", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateClientAPI_OpenVPNClient_23(SwigDirectorMethodtun_builder_teardown);
    if (SwigDerivedClassHasMethod("socket_protect", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateClientAPI_OpenVPNClient_24(SwigDirectorMethodsocket_protect);
    if (SwigDerivedClassHasMethod("pause_on_connection_timeout", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateClientAPI_OpenVPNClient_25(SwigDirectorMethodpause_on_connection_timeout);
    if (SwigDerivedClassHasMethod("event_", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateClientAPI_OpenVPNClient_26(SwigDirectorMethodevent_);
    if (SwigDerivedClassHasMethod("log", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateClientAPI_OpenVPNClient_27(SwigDirectorMethodlog);
    if (SwigDerivedClassHasMethod("external_pki_cert_request", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateClientAPI_OpenVPNClient_28(SwigDirectorMethodexternal_pki_cert_request);
    if (SwigDerivedClassHasMethod("external_pki_sign_request", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateClientAPI_OpenVPNClient_29(SwigDirectorMethodexternal_pki_sign_request);
    if (SwigDerivedClassHasMethod("remote_override_enabled", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateClientAPI_OpenVPNClient_30(SwigDirectorMethodremote_override_enabled);
    if (SwigDerivedClassHasMethod("remote_override", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateClientAPI_OpenVPNClient_31(SwigDirectorMethodremote_override);
    if (SwigDerivedClassHasMethod("clock_tick", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateClientAPI_OpenVPNClient_32(SwigDirectorMethodclock_tick);
    if (SwigDerivedClassHasMethod("connect_attach", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateClientAPI_OpenVPNClient_33(SwigDirectorMethodconnect_attach);
    if (SwigDerivedClassHasMethod("connect_pre_run", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateClientAPI_OpenVPNClient_34(SwigDirectorMethodconnect_pre_run);
    if (SwigDerivedClassHasMethod("connect_run", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateClientAPI_OpenVPNClient_35(SwigDirectorMethodconnect_run);
    if (SwigDerivedClassHasMethod("connect_session_stop", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateClientAPI_OpenVPNClient_36(SwigDirectorMethodconnect_session_stop);
    if (SwigDerivedClassHasMethod("get_async_stop", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateClientAPI_OpenVPNClient_37(SwigDirectorMethodget_async_stop);
    // All the checks finish before this single call, and the 38 delegates are passed in index
    // order. Reordering them would bind callbacks to the wrong native slots.
    ovpncliPINVOKE.ClientAPI_OpenVPNClient_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37);
  }

  /// <summary>
  /// Reports whether the runtime type overrides methodName with exactly the given parameter types.
  /// Example: for a subclass MyClient that overrides socket_protect(int, string, bool), the name
  /// and all three types match swigMethodTypes24. The method is virtual, MyClient is a subclass,
  /// and the base definition is declared in ClientAPI_OpenVPNClient rather than MyClient, so the
  /// result is true. On a plain ClientAPI_OpenVPNClient instance, IsSubclassOf(itself) is false, so
  /// every check returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both scanned, so protected overrides such as
    // connect_run are found too.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods without a declaring type, or with a different name, are skipped before their
      // parameters are examined.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // A different parameter count rules out an overload at once, before types are compared one
      // by one.
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Types must be equal, not just assignable, so a parameter of a derived or ref type does
        // not match.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // A method that hides the base one with new fails here. If it is not virtual, IsVirtual is
      // false. If it is new virtual, its base definition is itself, so the two declaring types are
      // equal.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ClientAPI_OpenVPNClient)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // Reached when no method passes every test, including when the runtime type is
    // ClientAPI_OpenVPNClient itself.
    return false;
  }

  /// <summary>
  /// These forwarders are the targets of the registered delegates. Each one calls the virtual
  /// method, so the call lands in the subclass override that made it get registered.
  /// </summary>
  private bool SwigDirectorMethodtun_builder_new() {
    return tun_builder_new();
  }

  private bool SwigDirectorMethodtun_builder_set_layer(int layer) {
    return tun_builder_set_layer(layer);
  }

  private bool SwigDirectorMethodtun_builder_set_remote_address(string address, bool ipv6) {
    return tun_builder_set_remote_address(address, ipv6);
  }

  private bool SwigDirectorMethodtun_builder_add_address(string address, int prefix_length, string gateway, bool ipv6, bool net30) {
    return tun_builder_add_address(address, prefix_length, gateway, ipv6, net30);
  }

  private bool SwigDirectorMethodtun_builder_set_route_metric_default(int metric) {
    return tun_builder_set_route_metric_default(metric);
  }

  private bool SwigDirectorMethodtun_builder_reroute_gw(bool ipv4, bool ipv6, uint flags) {
    return tun_builder_reroute_gw(ipv4, ipv6, flags);
  }

  private bool SwigDirectorMethodtun_builder_add_route(string address, int prefix_length, int metric, bool ipv6) {
    return tun_builder_add_route(address, prefix_length, metric, ipv6);
  }

  private bool SwigDirectorMethodtun_builder_exclude_route(string address, int prefix_length, int metric, bool ipv6) {
    return tun_builder_exclude_route(address, prefix_length, metric, ipv6);
  }

  private bool SwigDirectorMethodtun_builder_add_dns_server(string address, bool ipv6) {
    return tun_builder_add_dns_server(address, ipv6);
  }

  private bool SwigDirectorMethodtun_builder_add_search_domain(string domain) {
    return tun_builder_add_search_domain(domain);
  }

  private bool SwigDirectorMethodtun_builder_set_mtu(int mtu) {
    return tun_builder_set_mtu(mtu);
  }

  private bool SwigDirectorMethodtun_builder_set_session_name(string name) {
    return tun_builder_set_session_name(name);
  }

  private bool SwigDirectorMethodtun_builder_add_proxy_bypass(string bypass_host) {
    return tun_builder_add_proxy_bypass(bypass_host);
  }

  private bool SwigDirectorMethodtun_builder_set_proxy_auto_config_url(string url) {
    return tun_builder_set_proxy_auto_config_url(url);
  }

  private bool SwigDirectorMethodtun_builder_set_proxy_http(string host, int port) {
    return tun_builder_set_proxy_http(host, port);
  }

  private bool SwigDirectorMethodtun_builder_set_proxy_https(string host, int port) {
    return tun_builder_set_proxy_https(host, port);
  }

  private bool SwigDirectorMethodtun_builder_add_wins_server(string address) {
    return tun_builder_add_wins_server(address);
  }

  private bool SwigDirectorMethodtun_builder_set_allow_family(int af, bool allow) {
    return tun_builder_set_allow_family(af, allow);
  }

  private bool SwigDirectorMethodtun_builder_set_adapter_domain_suffix(string name) {
    return tun_builder_set_adapter_domain_suffix(name);
  }

  /// <summary>
  /// Returns the int from tun_builder_establish unchanged to native code.
  /// </summary>
  private int SwigDirectorMethodtun_builder_establish() {
    return tun_builder_establish();
  }

  private bool SwigDirectorMethodtun_builder_persist() {
    return tun_builder_persist();
  }

  /// <summary>
  /// Only the raw pointer crosses back to native code. It is read from the Handle of the
  /// ClientAPI_StringVec that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodtun_builder_get_local_networks(bool ipv6) {
    // ClientAPI_StringVec.getCPtr is given the override's result directly, so whatever that
    // wrapper's getCPtr does with a null result decides the pointer native code gets.
    return ClientAPI_StringVec.getCPtr(tun_builder_get_local_networks(ipv6)).Handle;
  }

  private void SwigDirectorMethodtun_builder_establish_lite() {
    tun_builder_establish_lite();
  }

  private void SwigDirectorMethodtun_builder_teardown(bool disconnect) {
    tun_builder_teardown(disconnect);
  }

  private bool SwigDirectorMethodsocket_protect(int socket, string remote, bool ipv6) {
    return socket_protect(socket, remote, ipv6);
  }

  private bool SwigDirectorMethodpause_on_connection_timeout() {
    return pause_on_connection_timeout();
  }

  /// <summary>
  /// Native code passes the event as a raw pointer. It is wrapped with ownership false, so the
  /// managed wrapper does not claim the caller's native object.
  /// </summary>
  private void SwigDirectorMethodevent_(IntPtr arg0) {
    // The log, external PKI and remote_override forwarders below follow the same non-owning
    // wrapping for their single argument.
    event_(new ClientAPI_Event(arg0, false));
  }

  private void SwigDirectorMethodlog(IntPtr arg0) {
    log(new ClientAPI_LogInfo(arg0, false));
  }

  private void SwigDirectorMethodexternal_pki_cert_request(IntPtr arg0) {
    external_pki_cert_request(new ClientAPI_ExternalPKICertRequest(arg0, false));
  }

  private void SwigDirectorMethodexternal_pki_sign_request(IntPtr arg0) {
    external_pki_sign_request(new ClientAPI_ExternalPKISignRequest(arg0, false));
  }

  private bool SwigDirectorMethodremote_override_enabled() {
    return remote_override_enabled();
  }

  /// <summary>
  /// Reached only when remote_override was found overridden, with the argument wrapped as a
  /// non-owning ClientAPI_RemoteOverride.
  /// </summary>
  private void SwigDirectorMethodremote_override(IntPtr arg0) {
    remote_override(new ClientAPI_RemoteOverride(arg0, false));
  }

  private void SwigDirectorMethodclock_tick() {
    clock_tick();
  }

  private void SwigDirectorMethodconnect_attach() {
    connect_attach();
  }

  private void SwigDirectorMethodconnect_pre_run() {
    connect_pre_run();
  }

  private void SwigDirectorMethodconnect_run() {
    connect_run();
  }

  private void SwigDirectorMethodconnect_session_stop() {
    connect_session_stop();
  }

  /// <summary>
  /// Converts the override's managed result back to a raw pointer through
  /// SWIGTYPE_p_openvpn__Stop.getCPtr. This is the reverse of the wrapping in get_async_stop.
  /// </summary>
  private IntPtr SwigDirectorMethodget_async_stop() {
    return SWIGTYPE_p_openvpn__Stop.getCPtr(get_async_stop()).Handle;
  }

  /// <summary>
  /// Parameter lists used to recognise each override. Entry N belongs to delegate N. An empty array
  /// means the method takes no parameters, so several methods share the same contents and are told
  /// apart only by the name passed alongside.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(int), typeof(string), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(bool), typeof(bool), typeof(uint) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string), typeof(int), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(string), typeof(int), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string), typeof(int) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string), typeof(int) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] {  };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  /// <summary>
  /// Arrays 6 and 7 are identical, as are 9, 11, 12, 13, 16 and 18. The method name passed with
  /// each array is what separates them.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes22 = new Type[] {  };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(int), typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  /// <summary>
  /// Class-typed parameters are listed by their managed wrapper types, because reflection sees the
  /// override's C# signature, not the IntPtr used by the delegate.
  /// </summary>
  private static Type[] swigMethodTypes26 = new Type[] { typeof(ClientAPI_Event) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(ClientAPI_LogInfo) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(ClientAPI_ExternalPKICertRequest) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(ClientAPI_ExternalPKISignRequest) };
  private static Type[] swigMethodTypes30 = new Type[] {  };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(ClientAPI_RemoteOverride) };
  private static Type[] swigMethodTypes32 = new Type[] {  };
  private static Type[] swigMethodTypes33 = new Type[] {  };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] {  };
  private static Type[] swigMethodTypes37 = new Type[] {  };
}
