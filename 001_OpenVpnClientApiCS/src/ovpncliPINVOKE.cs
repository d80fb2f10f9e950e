/// <summary>
/// P/Invoke entries into the native engine library "ovpncli", one for each call that the
/// wrapper classes make, and the pending-exception channel that the native side reports through.
/// </summary>
class ovpncliPINVOKE {

  /// <summary>
  /// Registers the callback that the native side uses to leave a managed exception pending,
  /// instead of throwing across the native boundary.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// The signature of the callback that the native side invokes. Both strings arrive as native
    /// character pointers and are copied into new managed strings for the callback.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// A static field keeps the delegate alive as long as the type. The function pointer given to
    /// native code stays valid only while its delegate has not been collected, and a local variable
    /// would leave nothing holding it.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Passing the delegate makes the marshaler create a native function pointer for it. The native
    /// side can keep that pointer for later calls, which is why the static field above must keep
    /// the delegate reachable.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ovpncli")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_ovpncli(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// ArgumentNullException takes the parameter name first and the message second, the reverse of
    /// the callback's order. The exception lands in the ThreadStatic slot of whichever thread runs
    /// this callback, so it surfaces only if a wrapper later checks Pending on that same thread.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// A static constructor runs once per application domain, so the callback is registered exactly
    /// once, before the first use of SWIGExceptionHelper.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_ovpncli(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating this instance during the outer class's static initialization is what runs
  /// SWIGExceptionHelper's static constructor, and with it the registration. Nothing else in this
  /// class reads the instance.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// One pending exception per thread, set during a native call and thrown by the wrapper after
  /// it returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception set on one thread is never seen
    /// or thrown on another. The initializer runs for only one thread, but null is the default on
    /// every other thread, so all threads start with nothing pending.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;

    /// <summary>
    /// Wrappers read this right after a native call returns. True means an exception was set during
    /// that call, or earlier on this thread and never retrieved.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Set overwrites rather than queues: if two exceptions are set before a Retrieve, only the
    /// last is kept. Passing null clears the slot.
    /// </summary>
    public static void Set(global::System.Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Retrieve reads and clears in one step, so the same exception is never thrown twice. With
    /// nothing pending it returns null, and throwing null raises NullReferenceException instead,
    /// which is why wrappers check Pending first.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// An explicit static constructor, even an empty one, keeps the type from being marked
  /// beforefieldinit. Its static field initializers then run exactly at first use of any static
  /// member, so the exception callback is registered before the first native call made through this
  /// class.
  /// </summary>
  static ovpncliPINVOKE() {
  }

  /// <summary>
  /// The delete_* entries free the native object behind the handle. A wrapper calls one from
  /// Dispose only when it owns the object, as ClientAPI_TunBuilderBase does. Every entry here takes
  /// objects as a HandleRef, which keeps the wrapper from being collected until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_EvalConfig(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A bool result uses the default marshaling of a 4-byte Win32 BOOL: zero becomes false and any
  /// nonzero value becomes true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_EvalConfig_error_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// For a string result, the marshaler copies the native characters into a new managed string and
  /// then frees the native buffer with CoTaskMemFree. A null pointer comes back as a null string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_EvalConfig_message_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// EvalConfig has getters only and no new_* entry in this class, so managed code reads its three
  /// fields but cannot create or fill one here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_EvalConfig_autologin_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Status is likewise read-only from this side: only error and message getters and a delete entry
  /// are declared.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_Status(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Status_error_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each call copies the message again, so two reads return two separate managed string objects
  /// with equal text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Status_message_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ProvideCreds is the first type here with setters and a constructor, so managed code can build
  /// one, fill it and hand its handle to native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_ProvideCreds(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A string argument is converted into a temporary native buffer that exists only for the
  /// duration of the call: ANSI on Windows, UTF-8 on other platforms under .NET Core. The native
  /// side must copy anything it keeps. A null string is passed as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ProvideCreds_username_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ProvideCreds_username_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The password is marshaled like any other string argument: the temporary native copy is freed
  /// when the call returns, but the managed string stays in memory until it is collected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ProvideCreds_password_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ProvideCreds_password_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The new_* entries return a bare IntPtr, not a HandleRef. Nothing on the managed side tracks
  /// the new object until a wrapper is built around it, and until then nothing here deletes it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr new_ClientAPI_ProvideCreds();

  /// <summary>
  /// SessionToken has only getters for its two fields, so from this side an instance can be created
  /// with new_ClientAPI_SessionToken and read, but not written.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_SessionToken(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_SessionToken_username_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_SessionToken_session_id_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The constructor returns a bare pointer, like the other new_* entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr new_ClientAPI_SessionToken();

  /// <summary>
  /// LLVector is read by size and index. The size and index are 32-bit ints, while each item comes
  /// back as a 64-bit long on every platform.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_LLVector_size(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The index goes through unchanged, and this declaration performs no range check on it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_LLVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Freeing the vector leaves values already read valid, because each long was copied out on
  /// return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_LLVector(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// InterfaceStats and TransportStats carry the same four 64-bit counters. Each counter is read by
  /// its own call, so a set of four reads is not taken in one step and can mix moments if the
  /// native side updates them in between.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_InterfaceStats(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// C# long is always 64 bits, so a counter keeps its full range on both 32-bit and 64-bit
  /// processes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_InterfaceStats_bytesIn_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_InterfaceStats_bytesOut_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_InterfaceStats_packetsIn_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_InterfaceStats_packetsOut_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Transport counters are freed and read the same way as the interface counters above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_TransportStats(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_TransportStats_bytesIn_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_TransportStats_bytesOut_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_TransportStats_packetsIn_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_TransportStats_packetsOut_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Event offers two BOOL flags and two strings through getters only, so an event is read on this
  /// side, never filled in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_Event(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Event_error_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This flag is read with its own call, separately from the error flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Event_fatal_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The name and info strings are copied to new managed strings on every read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Event_name_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Event_info_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// LogInfo has one string getter. Each read copies the text again, so a log handler that reads it
  /// twice pays for two copies.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_LogInfo(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_LogInfo_text_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ExternalPKICertRequest: alias has only a getter, while cert, error and errorText have both
  /// setters and getters. So managed code can write its answer back into the same object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_ExternalPKICertRequest(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ExternalPKICertRequest_alias_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The certificate string is copied into a temporary buffer for this call, so the native setter
  /// must keep its own copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ExternalPKICertRequest_cert_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ExternalPKICertRequest_cert_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// error is a BOOL here: true is sent as a nonzero 4-byte value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ExternalPKICertRequest_error_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_ExternalPKICertRequest_error_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ExternalPKICertRequest_errorText_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ExternalPKICertRequest_errorText_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ExternalPKISignRequest: alias and data are read-only from this side, while sig, error and
  /// errorText can be both written and read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_ExternalPKISignRequest(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ExternalPKISignRequest_alias_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// data arrives as a string, so whatever the native side passes must survive conversion from its
  /// narrow character encoding.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ExternalPKISignRequest_data_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// sig is set from a managed string through the same temporary-buffer marshaling as every other
  /// string argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ExternalPKISignRequest_sig_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ExternalPKISignRequest_sig_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ExternalPKISignRequest_error_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_ExternalPKISignRequest_error_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ExternalPKISignRequest_errorText_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ExternalPKISignRequest_errorText_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// RemoteOverride: every field, including port and error, is a string here, unlike the two
  /// request types above where error is a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_RemoteOverride(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_RemoteOverride_host_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_RemoteOverride_host_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Because port is a string, a value such as 1194 crosses the boundary as the text "1194" and is
  /// never checked as a number in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_RemoteOverride_port_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_RemoteOverride_port_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_RemoteOverride_proto_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_RemoteOverride_proto_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// error here holds text, not a flag, so an empty or null string is the only way to express no
  /// error.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_RemoteOverride_error_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_RemoteOverride_error_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// StringVec is built one element at a time with Add and read back with size and getitem. No
  /// entry removes or replaces an element.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_StringVec_Add(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_StringVec_size(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getitem returns a fresh managed copy of the element, so changing the copy leaves the native
  /// vector unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_StringVec_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A vector from new_ClientAPI_StringVec must later be freed with delete_ClientAPI_StringVec,
  /// directly or by a wrapper that owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_StringVec(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr new_ClientAPI_StringVec();

  /// <summary>
  /// Config and ConnectionInfo are freed here. Their constructors are declared further down, next
  /// to their field accessors.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_Config(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_ConnectionInfo(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ClientAPI_TunBuilderBase.Dispose calls this, and only when the wrapper owns its object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void delete_ClientAPI_TunBuilderBase(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// From here to the teardown entry there is one entry per virtual tun_builder_* method of
  /// ClientAPI_TunBuilderBase, with the handle first and the method's parameters after it in the
  /// same order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_new(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_layer(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The address string and the ipv6 BOOL are marshaled independently, so the native side alone
  /// decides whether they agree.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_remote_address(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Six arguments: the handle, the address string, the prefix length, the gateway string, then the
  /// two BOOL flags in that order. Swapping the two bools in a caller still compiles but changes
  /// the meaning.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_add_address(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, string jarg4, bool jarg5, bool jarg6);

  /// <summary>
  /// The metric is a signed 32-bit int, passed through as is.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_route_metric_default(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// flags is a uint, marshaled as an unsigned 32-bit value, so bit 31 can be set without the value
  /// turning negative on either side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_reroute_gw(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, uint jarg4);

  /// <summary>
  /// add_route and exclude_route share one signature: after the address, the first int is the
  /// prefix length and the second is the metric.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_add_route(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_exclude_route(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, int jarg4, bool jarg5);

  /// <summary>
  /// The DNS server, search domain and other string setters below all go through the same temporary
  /// string marshaling and the same pending-exception check in their wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_add_dns_server(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_add_search_domain(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The MTU is a plain 32-bit int, and this declaration sets no range on it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_mtu(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_session_name(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_add_proxy_bypass(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_proxy_auto_config_url(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The HTTP and HTTPS proxy entries take a host string and a 32-bit port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_proxy_http(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_proxy_https(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_add_wins_server(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The address family crosses as a plain int, together with a BOOL that allows or forbids it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_allow_family(System.Runtime.InteropServices.HandleRef jarg1, int jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_set_adapter_domain_suffix(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// establish returns a 32-bit int instead of a BOOL; it is the only builder entry with an int
  /// result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_TunBuilderBase_tun_builder_establish(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// persist returns a BOOL, so any nonzero native value reads as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_TunBuilderBase_tun_builder_persist(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The result is a bare IntPtr. ClientAPI_TunBuilderBase wraps it with ownership set to true, so
  /// that wrapper, not this class, is responsible for deleting the vector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_TunBuilderBase_tun_builder_get_local_networks(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// establish_lite and teardown return nothing, and their wrappers do not check for a pending
  /// exception afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_TunBuilderBase_tun_builder_establish_lite(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_TunBuilderBase_tun_builder_teardown(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The Config accessors come in set/get pairs, one pair per field. Strings cross as temporary
  /// buffers on set and as new managed copies on get, so reading a field twice yields two separate
  /// string objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_content_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_content_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// contentList and peerInfo take another object's handle on set and return a bare IntPtr on get.
  /// Whoever wraps that pointer decides whether it is owned; this class does not.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_contentList_set(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_Config_contentList_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Version and method strings are stored on the native side in whatever form the setter receives
  /// them; nothing here validates their format.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_guiVersion_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_guiVersion_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_ssoMethods_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_ssoMethods_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_hwAddrOverride_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_hwAddrOverride_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_platformVersion_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_platformVersion_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_serverOverride_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_serverOverride_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Overrides such as port and proto are strings, so a port is passed as text and never checked as
  /// a number in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_portOverride_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_portOverride_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_protoOverride_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_protoOverride_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// protoVersionOverride, connTimeout, sslDebugLevel and defaultKeyDirection are signed 32-bit
  /// ints, so a negative value passes through unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_protoVersionOverride_set(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_Config_protoVersionOverride_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_allowUnusedAddrFamilies_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_allowUnusedAddrFamilies_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_connTimeout_set(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_Config_connTimeout_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each Config bool is sent as a 4-byte BOOL and read back the same way, with any nonzero native
  /// value becoming true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_tunPersist_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_tunPersist_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_googleDnsFallback_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_googleDnsFallback_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_synchronousDnsLookup_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_synchronousDnsLookup_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_autologinSessions_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_autologinSessions_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_retryOnAuthFailed_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_retryOnAuthFailed_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_externalPkiAlias_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_externalPkiAlias_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_disableClientCert_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_disableClientCert_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_sslDebugLevel_set(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_Config_sslDebugLevel_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_compressionMode_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_compressionMode_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The private key password crosses as a plain marshaled string, and each get leaves a managed
  /// copy in memory until it is collected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_privateKeyPassword_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_privateKeyPassword_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_defaultKeyDirection_set(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_Config_defaultKeyDirection_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The TLS overrides and cipher lists are free-form strings; an unsupported value is not rejected
  /// by this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_tlsVersionMinOverride_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_tlsVersionMinOverride_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_tlsCertProfileOverride_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_tlsCertProfileOverride_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_tlsCipherList_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_tlsCipherList_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_tlsCiphersuitesList_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_tlsCiphersuitesList_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// peerInfo is set from another object's handle, so the object behind that handle must stay alive
  /// for as long as the native side uses it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_peerInfo_set(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_Config_peerInfo_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_proxyHost_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_proxyHost_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// proxyPort is a string, like the other port fields here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_proxyPort_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_proxyPort_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_proxyUsername_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_proxyUsername_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The proxy password follows the same marshaling as the private key password above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_proxyPassword_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_proxyPassword_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_proxyAllowCleartextAuth_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_proxyAllowCleartextAuth_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_altProxy_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_altProxy_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_dco_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_dco_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_echo_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_echo_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_info_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_info_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_allowLocalLanAccess_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_allowLocalLanAccess_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// clockTickMS is a uint, the only unsigned Config field, so it can hold values up to 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_clockTickMS_set(System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern uint ClientAPI_Config_clockTickMS_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// gremlinConfig is one more free-form string, stored and returned as text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_gremlinConfig_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_Config_gremlinConfig_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_wintun_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_wintun_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_allowLocalDnsResolvers_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_allowLocalDnsResolvers_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_enableLegacyAlgorithms_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_enableLegacyAlgorithms_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_enableNonPreferredDCAlgorithms_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_enableNonPreferredDCAlgorithms_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This is the last Config field before the constructor; it is a BOOL like the flags above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_Config_generate_tun_builder_capture_event_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_Config_generate_tun_builder_capture_event_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer to a new Config, not yet tracked by any wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr new_ClientAPI_Config();

  /// <summary>
  /// ConnectionInfo's fields all have setters and getters. Apart from the defined flag, every field
  /// is a string, including serverPort and vpnMtu, so numeric values arrive as text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_defined_set(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_ConnectionInfo_defined_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_user_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_user_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_serverHost_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_serverHost_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_serverPort_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_serverPort_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_serverProto_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_serverProto_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_serverIp_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_serverIp_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_vpnIp4_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_vpnIp4_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_vpnIp6_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_vpnIp6_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// vpnMtu is a string here, while tun_builder_set_mtu takes an int, so any conversion between the
  /// two happens outside this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_vpnMtu_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_vpnMtu_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_gw4_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_gw4_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_gw6_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_gw6_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_clientIp_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_clientIp_get(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_ConnectionInfo_tunName_set(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_ConnectionInfo_tunName_get(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer to a new ConnectionInfo.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr new_ClientAPI_ConnectionInfo();

  /// <summary>
  /// Creates the native client object and returns a bare pointer for a wrapper to take over.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr new_ClientAPI_OpenVPNClient();

  /// <summary>
  /// Takes and returns a bare IntPtr with no HandleRef, so this call keeps no wrapper alive. The
  /// returned pointer is the one for the base part, and in C++ an upcast pointer need not equal the
  /// original.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// eval_config and provide_creds take a second object's handle and return a bare IntPtr result
  /// that nothing on this side tracks until a wrapper takes it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_eval_config(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_provide_creds(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// connect and connection_info take only the client handle and return a bare pointer to a result
  /// object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_connect(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_connection_info(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// session_token returns a BOOL and takes the SessionToken's handle as its second argument, so
  /// the caller supplies the object that gets read afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_OpenVPNClient_session_token(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// stop, pause, resume and reconnect return nothing. pause takes one string and reconnect one
  /// int; stop and resume take only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_stop(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_pause(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_resume(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_reconnect(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a BOOL read from the native client and takes no further arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_OpenVPNClient_pause_on_connection_timeout(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// stats_n and stats_name take no client handle, so their answers cannot depend on any one
  /// client. stats_value takes a client handle and the same int index, so name i and value i belong
  /// together.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern int ClientAPI_OpenVPNClient_stats_n();

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern string ClientAPI_OpenVPNClient_stats_name(int jarg1);

  /// <summary>
  /// Each value is a 64-bit long for the statistic at the given index, and the index passes through
  /// unchecked.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern long ClientAPI_OpenVPNClient_stats_value(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// stats_bundle, tun_stats and transport_stats return bare IntPtrs to result objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_stats_bundle(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_tun_stats(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_transport_stats(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// post_cc_msg sends one string through the usual temporary-buffer marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_post_cc_msg(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// event_, log and the two external_pki entries take the handle of an Event, LogInfo or request
  /// object as their second argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_event_(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_log(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_external_pki_cert_request(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_external_pki_sign_request(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// From here on, each member has two entries. The one with the
  /// SwigExplicitClientAPI_OpenVPNClient suffix follows SWIG's director naming for calling the C++
  /// class's own implementation directly, while the plain one dispatches virtually. socket_protect
  /// passes an int, a string and a BOOL after the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_OpenVPNClient_socket_protect(System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_OpenVPNClient_socket_protectSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3, bool jarg4);

  /// <summary>
  /// remote_override_enabled and its explicit variant both return a BOOL and take only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_OpenVPNClient_remote_override_enabled(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern bool ClientAPI_OpenVPNClient_remote_override_enabledSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// remote_override takes a RemoteOverride handle as its second argument, in both variants.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_remote_override(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_remote_overrideSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// clock_tick, connect_attach, connect_pre_run, connect_run and connect_session_stop take only
  /// the client handle and return nothing, each in a plain and an explicit variant.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_clock_tick(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_clock_tickSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_attach(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_attachSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The pre_run and run pairs follow the same two-entry pattern.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_pre_run(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_pre_runSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_run(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_runSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The session_stop pair follows the same pattern.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_session_stop(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_connect_session_stopSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// get_async_stop returns a bare IntPtr in both variants; the result is not wrapped or tracked
  /// here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_get_async_stop(System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern global::System.IntPtr ClientAPI_OpenVPNClient_get_async_stopSwigExplicitClientAPI_OpenVPNClient(System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// director_connect passes 38 delegates, delegate0 to delegate37, in one call, and each one's
  /// position is its slot. The marshaler makes a function pointer for each, but a pointer stays
  /// valid only while its delegate is reachable, and the call does not keep them alive after it
  /// returns. The caller must keep all 38 referenced while native code may call them, as
  /// SWIGExceptionHelper does with its static field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ovpncli")]
  public static extern void ClientAPI_OpenVPNClient_director_connect(System.Runtime.InteropServices.HandleRef jarg1, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_0 delegate0, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_1 delegate1, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_2 delegate2, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_3 delegate3, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_4 delegate4, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_5 delegate5, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_6 delegate6, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_7 delegate7, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_8 delegate8, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_9 delegate9, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_10 delegate10, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_11 delegate11, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_12 delegate12, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_13 delegate13, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_14 delegate14, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_15 delegate15, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_16 delegate16, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_17 delegate17, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_18 delegate18, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_19 delegate19, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_20 delegate20, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_21 delegate21, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_22 delegate22, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_23 delegate23, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_24 delegate24, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_25 delegate25, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_26 delegate26, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_27 delegate27, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_28 delegate28, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_29 delegate29, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_30 delegate30, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_31 delegate31, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_32 delegate32, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_33 delegate33, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_34 delegate34, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_35 delegate35, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_36 delegate36, ClientAPI_OpenVPNClient.SwigDelegateClientAPI_OpenVPNClient_37 delegate37);
}
