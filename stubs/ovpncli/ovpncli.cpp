// Stand-in for the native VPN engine library "ovpncli", which can't be had here.
// It does no networking: it reads the profile text it is given and plays the engine's
// part from it, calling back into the C# object through the director callbacks.
#include <chrono>
#include <condition_variable>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <deque>
#include <functional>
#include <mutex>
#include <sstream>
#include <string>
#include <vector>

#define API extern "C" __attribute__((visibility("default")))

static char *dup(const std::string &s) { return strdup(s.c_str()); }

// Pending-exception hook registered by ovpncliPINVOKE.
typedef void (*ArgumentNullCallback)(const char *message, const char *paramName);
static ArgumentNullCallback argumentNull = nullptr;
API void SWIGRegisterExceptionArgumentCallbacks_ovpncli(ArgumentNullCallback cb) { argumentNull = cb; }
static bool nullString(const char *v) {
  if (v) return false;
  if (argumentNull) argumentNull("null string", nullptr);
  return true;
}

#define STR_GET(T, f) \
  API char *T##_##f##_get(T *p) { return dup(p->f); }
#define STR_FIELD(T, f) STR_GET(T, f) \
  API void T##_##f##_set(T *p, const char *v) { if (!nullString(v)) p->f = v; }
#define VAL_GET(T, f, C) \
  API C T##_##f##_get(T *p) { return p->f; }
#define VAL_FIELD(T, f, C) VAL_GET(T, f, C) \
  API void T##_##f##_set(T *p, C v) { p->f = v; }
#define LIFETIME(T) \
  API void delete_##T(T *p) { delete p; }
#define NEW(T) \
  API T *new_##T() { return new T(); }

struct KeyValue { std::string key, value; };
typedef std::vector<KeyValue> KeyValueList;

#define CONFIG_STRINGS(X) X(content) X(guiVersion) X(ssoMethods) X(hwAddrOverride) X(platformVersion) \
  X(serverOverride) X(portOverride) X(protoOverride) X(allowUnusedAddrFamilies) X(externalPkiAlias) \
  X(compressionMode) X(privateKeyPassword) X(tlsVersionMinOverride) X(tlsCertProfileOverride) \
  X(tlsCipherList) X(tlsCiphersuitesList) X(proxyHost) X(proxyPort) X(proxyUsername) X(proxyPassword) \
  X(gremlinConfig)
#define CONFIG_INTS(X) X(protoVersionOverride) X(connTimeout) X(sslDebugLevel) X(defaultKeyDirection)
#define CONFIG_BOOLS(X) X(tunPersist) X(googleDnsFallback) X(synchronousDnsLookup) X(autologinSessions) \
  X(retryOnAuthFailed) X(disableClientCert) X(proxyAllowCleartextAuth) X(altProxy) X(dco) X(echo) X(info) \
  X(allowLocalLanAccess) X(wintun) X(allowLocalDnsResolvers) X(enableLegacyAlgorithms) \
  X(enableNonPreferredDCAlgorithms) X(generate_tun_builder_capture_event)
#define DECL_STR(f) std::string f;
#define DECL_INT(f) int f = 0;
#define DECL_BOOL(f) bool f = false;

struct ClientAPI_Config {
  CONFIG_STRINGS(DECL_STR)
  CONFIG_INTS(DECL_INT)
  CONFIG_BOOLS(DECL_BOOL)
  unsigned clockTickMS = 0;
  KeyValueList contentList, peerInfo;
};
NEW(ClientAPI_Config)
LIFETIME(ClientAPI_Config)
#define CONFIG_STR(f) STR_FIELD(ClientAPI_Config, f)
#define CONFIG_INT(f) VAL_FIELD(ClientAPI_Config, f, int)
CONFIG_STRINGS(CONFIG_STR)
CONFIG_INTS(CONFIG_INT)
CONFIG_BOOLS(CONFIG_INT)
VAL_FIELD(ClientAPI_Config, clockTickMS, unsigned)
#define KV_FIELD(f) \
  API KeyValueList *ClientAPI_Config_##f##_get(ClientAPI_Config *p) { return &p->f; } \
  API void ClientAPI_Config_##f##_set(ClientAPI_Config *p, KeyValueList *v) { if (v) p->f = *v; }
KV_FIELD(contentList)
KV_FIELD(peerInfo)

#define INFO_STRINGS(X) X(user) X(serverHost) X(serverPort) X(serverProto) X(serverIp) X(vpnIp4) X(vpnIp6) \
  X(vpnMtu) X(gw4) X(gw6) X(clientIp) X(tunName)
struct ClientAPI_ConnectionInfo {
  bool defined = false;
  INFO_STRINGS(DECL_STR)
};
NEW(ClientAPI_ConnectionInfo)
LIFETIME(ClientAPI_ConnectionInfo)
#define INFO_STR(f) STR_FIELD(ClientAPI_ConnectionInfo, f)
INFO_STRINGS(INFO_STR)
VAL_FIELD(ClientAPI_ConnectionInfo, defined, int)

struct ClientAPI_EvalConfig { bool error = false; std::string message; bool autologin = false; };
LIFETIME(ClientAPI_EvalConfig)
VAL_GET(ClientAPI_EvalConfig, error, int)
STR_GET(ClientAPI_EvalConfig, message)
VAL_GET(ClientAPI_EvalConfig, autologin, int)

struct ClientAPI_Status { bool error = false; std::string message; };
LIFETIME(ClientAPI_Status)
VAL_GET(ClientAPI_Status, error, int)
STR_GET(ClientAPI_Status, message)

struct ClientAPI_ProvideCreds { std::string username, password; };
NEW(ClientAPI_ProvideCreds)
LIFETIME(ClientAPI_ProvideCreds)
STR_FIELD(ClientAPI_ProvideCreds, username)
STR_FIELD(ClientAPI_ProvideCreds, password)

struct ClientAPI_SessionToken { std::string username, session_id; };
NEW(ClientAPI_SessionToken)
LIFETIME(ClientAPI_SessionToken)
STR_GET(ClientAPI_SessionToken, username)
STR_GET(ClientAPI_SessionToken, session_id)

typedef std::vector<long long> ClientAPI_LLVector;
LIFETIME(ClientAPI_LLVector)
API int ClientAPI_LLVector_size(ClientAPI_LLVector *p) { return (int)p->size(); }
API long long ClientAPI_LLVector_getitem(ClientAPI_LLVector *p, int i) { return (*p)[i]; }

typedef std::vector<std::string> ClientAPI_StringVec;
NEW(ClientAPI_StringVec)
LIFETIME(ClientAPI_StringVec)
API void ClientAPI_StringVec_Add(ClientAPI_StringVec *p, const char *v) { if (!nullString(v)) p->push_back(v); }
API int ClientAPI_StringVec_size(ClientAPI_StringVec *p) { return (int)p->size(); }
API char *ClientAPI_StringVec_getitem(ClientAPI_StringVec *p, int i) { return dup((*p)[i]); }

#define STATS(T) \
  struct T { long long bytesIn = 0, bytesOut = 0, packetsIn = 0, packetsOut = 0; }; \
  LIFETIME(T) VAL_GET(T, bytesIn, long long) VAL_GET(T, bytesOut, long long) \
  VAL_GET(T, packetsIn, long long) VAL_GET(T, packetsOut, long long)
STATS(ClientAPI_InterfaceStats)
STATS(ClientAPI_TransportStats)

struct ClientAPI_Event { bool error = false, fatal = false; std::string name, info; };
LIFETIME(ClientAPI_Event)
VAL_GET(ClientAPI_Event, error, int)
VAL_GET(ClientAPI_Event, fatal, int)
STR_GET(ClientAPI_Event, name)
STR_GET(ClientAPI_Event, info)

struct ClientAPI_LogInfo { std::string text; };
LIFETIME(ClientAPI_LogInfo)
STR_GET(ClientAPI_LogInfo, text)

struct ClientAPI_ExternalPKICertRequest { std::string alias, cert; bool error = false; std::string errorText; };
LIFETIME(ClientAPI_ExternalPKICertRequest)
STR_GET(ClientAPI_ExternalPKICertRequest, alias)
STR_FIELD(ClientAPI_ExternalPKICertRequest, cert)
VAL_FIELD(ClientAPI_ExternalPKICertRequest, error, int)
STR_FIELD(ClientAPI_ExternalPKICertRequest, errorText)

struct ClientAPI_ExternalPKISignRequest { std::string alias, data, sig; bool error = false; std::string errorText; };
LIFETIME(ClientAPI_ExternalPKISignRequest)
STR_GET(ClientAPI_ExternalPKISignRequest, alias)
STR_GET(ClientAPI_ExternalPKISignRequest, data)
STR_FIELD(ClientAPI_ExternalPKISignRequest, sig)
VAL_FIELD(ClientAPI_ExternalPKISignRequest, error, int)
STR_FIELD(ClientAPI_ExternalPKISignRequest, errorText)

struct ClientAPI_RemoteOverride { std::string host, port, proto, error; };
LIFETIME(ClientAPI_RemoteOverride)
STR_FIELD(ClientAPI_RemoteOverride, host)
STR_FIELD(ClientAPI_RemoteOverride, port)
STR_FIELD(ClientAPI_RemoteOverride, proto)
STR_FIELD(ClientAPI_RemoteOverride, error)

// The engine's tun builder: every default refuses.
struct ClientAPI_TunBuilderBase {
  virtual ~ClientAPI_TunBuilderBase() {}
};
LIFETIME(ClientAPI_TunBuilderBase)
#define TB_DEFAULT(name, ret, value, ...) \
  API ret ClientAPI_TunBuilderBase_##name(ClientAPI_TunBuilderBase *, ##__VA_ARGS__) { return value; }
TB_DEFAULT(tun_builder_new, int, 0)
TB_DEFAULT(tun_builder_set_layer, int, 0, int)
TB_DEFAULT(tun_builder_set_remote_address, int, 0, const char *, int)
TB_DEFAULT(tun_builder_add_address, int, 0, const char *, int, const char *, int, int)
TB_DEFAULT(tun_builder_set_route_metric_default, int, 0, int)
TB_DEFAULT(tun_builder_reroute_gw, int, 0, int, int, unsigned)
TB_DEFAULT(tun_builder_add_route, int, 0, const char *, int, int, int)
TB_DEFAULT(tun_builder_exclude_route, int, 0, const char *, int, int, int)
TB_DEFAULT(tun_builder_add_dns_server, int, 0, const char *, int)
TB_DEFAULT(tun_builder_add_search_domain, int, 0, const char *)
TB_DEFAULT(tun_builder_set_mtu, int, 0, int)
TB_DEFAULT(tun_builder_set_session_name, int, 0, const char *)
TB_DEFAULT(tun_builder_add_proxy_bypass, int, 0, const char *)
TB_DEFAULT(tun_builder_set_proxy_auto_config_url, int, 0, const char *)
TB_DEFAULT(tun_builder_set_proxy_http, int, 0, const char *, int)
TB_DEFAULT(tun_builder_set_proxy_https, int, 0, const char *, int)
TB_DEFAULT(tun_builder_add_wins_server, int, 0, const char *)
TB_DEFAULT(tun_builder_set_allow_family, int, 0, int, int)
TB_DEFAULT(tun_builder_set_adapter_domain_suffix, int, 0, const char *)
TB_DEFAULT(tun_builder_establish, int, -1)
TB_DEFAULT(tun_builder_persist, int, 0)
TB_DEFAULT(tun_builder_get_local_networks, ClientAPI_StringVec *, new ClientAPI_StringVec(), int)
API void ClientAPI_TunBuilderBase_tun_builder_establish_lite(ClientAPI_TunBuilderBase *) {}
API void ClientAPI_TunBuilderBase_tun_builder_teardown(ClientAPI_TunBuilderBase *, int) {}

// The 38 callbacks, in the order that director_connect passes them.
struct Director {
  int (*tun_builder_new)();
  int (*tun_builder_set_layer)(int);
  int (*tun_builder_set_remote_address)(const char *, int);
  int (*tun_builder_add_address)(const char *, int, const char *, int, int);
  int (*tun_builder_set_route_metric_default)(int);
  int (*tun_builder_reroute_gw)(int, int, unsigned);
  int (*tun_builder_add_route)(const char *, int, int, int);
  int (*tun_builder_exclude_route)(const char *, int, int, int);
  int (*tun_builder_add_dns_server)(const char *, int);
  int (*tun_builder_add_search_domain)(const char *);
  int (*tun_builder_set_mtu)(int);
  int (*tun_builder_set_session_name)(const char *);
  int (*tun_builder_add_proxy_bypass)(const char *);
  int (*tun_builder_set_proxy_auto_config_url)(const char *);
  int (*tun_builder_set_proxy_http)(const char *, int);
  int (*tun_builder_set_proxy_https)(const char *, int);
  int (*tun_builder_add_wins_server)(const char *);
  int (*tun_builder_set_allow_family)(int, int);
  int (*tun_builder_set_adapter_domain_suffix)(const char *);
  int (*tun_builder_establish)();
  int (*tun_builder_persist)();
  ClientAPI_StringVec *(*tun_builder_get_local_networks)(int);
  void (*tun_builder_establish_lite)();
  void (*tun_builder_teardown)(int);
  int (*socket_protect)(int, const char *, int);
  int (*pause_on_connection_timeout)();
  void (*event_)(ClientAPI_Event *);
  void (*log)(ClientAPI_LogInfo *);
  void (*external_pki_cert_request)(ClientAPI_ExternalPKICertRequest *);
  void (*external_pki_sign_request)(ClientAPI_ExternalPKISignRequest *);
  int (*remote_override_enabled)();
  void (*remote_override)(ClientAPI_RemoteOverride *);
  void (*clock_tick)();
  void (*connect_attach)();
  void (*connect_pre_run)();
  void (*connect_run)();
  void (*connect_session_stop)();
  void *(*get_async_stop)();
};

struct Profile {
  std::string host, port, proto, ifAddress, ifMask;
  bool authUserPass = false, redirectGateway = false;
  std::vector<std::pair<std::string, std::string>> routes;
  std::vector<std::string> dns;
  int mtu = 1500;
};

static int prefixOf(const std::string &mask) {
  unsigned a = 0, b = 0, c = 0, d = 0;
  if (sscanf(mask.c_str(), "%u.%u.%u.%u", &a, &b, &c, &d) != 4) return 32;
  return __builtin_popcount((a << 24) | (b << 16) | (c << 8) | d);
}

static std::string upper(std::string s) {
  for (auto &ch : s) ch = (char)toupper((unsigned char)ch);
  return s;
}

// Reads the profile lines that the stand-in understands; overrides from the config win.
static Profile parseProfile(const ClientAPI_Config &c) {
  Profile p;
  std::string remotePort, remoteProto, port = "1194", proto = "udp";
  std::istringstream lines(c.content);
  std::string line;
  while (std::getline(lines, line)) {
    std::istringstream words(line);
    std::string key, a, b, e;
    words >> key >> a >> b >> e;
    if (key == "remote" && p.host.empty()) { p.host = a; remotePort = b; remoteProto = e; }
    else if (key == "proto") proto = a;
    else if (key == "port") port = a;
    else if (key == "auth-user-pass") p.authUserPass = true;
    else if (key == "ifconfig") { p.ifAddress = a; p.ifMask = b; }
    else if (key == "route") p.routes.push_back({a, b.empty() ? "255.255.255.255" : b});
    else if (key == "redirect-gateway") p.redirectGateway = true;
    else if (key == "dhcp-option" && a == "DNS") p.dns.push_back(b);
    else if (key == "tun-mtu") p.mtu = atoi(a.c_str());
  }
  p.port = !c.portOverride.empty() ? c.portOverride : !remotePort.empty() ? remotePort : port;
  p.proto = !c.protoOverride.empty() ? c.protoOverride : !remoteProto.empty() ? remoteProto : proto;
  if (!c.serverOverride.empty() && !p.host.empty()) p.host = c.serverOverride;
  return p;
}

static const char *statNames[] = {"BYTES_IN", "BYTES_OUT", "PACKETS_IN", "PACKETS_OUT"};
static const int statCount = 4;

struct ClientAPI_OpenVPNClient : ClientAPI_TunBuilderBase {
  Director d = {};
  bool evaluated = false;
  ClientAPI_Config config;
  Profile profile;
  std::string username, password, sessionId;
  std::mutex m;
  std::condition_variable cv;
  std::deque<std::function<void()>> commands;
  bool running = false, connected = false, stopping = false;
  long long stats[statCount] = {};

  void event(const char *name, const std::string &info, bool error = false, bool fatal = false) {
    ClientAPI_Event e;
    e.name = name; e.info = info; e.error = error; e.fatal = fatal;
    if (d.event_) d.event_(&e);
  }
  void log(const std::string &text) {
    ClientAPI_LogInfo l;
    l.text = text;
    if (d.log) d.log(&l);
  }
  ClientAPI_Status *fail(const char *name, const std::string &message) {
    event(name, message, true, true);
    ClientAPI_Status *s = new ClientAPI_Status();
    s->error = true; s->message = message;
    return s;
  }
  void post(std::function<void()> f) {
    std::lock_guard<std::mutex> lock(m);
    if (!running) return;
    commands.push_back(f);
    cv.notify_all();
  }
  ClientAPI_Status *connect();
  bool buildTun();
};

API ClientAPI_OpenVPNClient *new_ClientAPI_OpenVPNClient() { return new ClientAPI_OpenVPNClient(); }
API ClientAPI_TunBuilderBase *ClientAPI_OpenVPNClient_SWIGUpcast(ClientAPI_OpenVPNClient *p) { return p; }
#define P8(n) void *n##0, void *n##1, void *n##2, void *n##3, void *n##4, void *n##5, void *n##6, void *n##7
#define A8(n) n##0, n##1, n##2, n##3, n##4, n##5, n##6, n##7
API void ClientAPI_OpenVPNClient_director_connect(ClientAPI_OpenVPNClient *p, P8(a), P8(b), P8(c), P8(e),
                                                  void *f0, void *f1, void *f2, void *f3, void *f4, void *f5) {
  void *slots[] = {A8(a), A8(b), A8(c), A8(e), f0, f1, f2, f3, f4, f5};
  static_assert(sizeof slots == sizeof(Director), "38 callbacks");
  memcpy(&p->d, slots, sizeof slots);
}

API ClientAPI_EvalConfig *ClientAPI_OpenVPNClient_eval_config(ClientAPI_OpenVPNClient *p, ClientAPI_Config *c) {
  ClientAPI_EvalConfig *r = new ClientAPI_EvalConfig();
  if (!c) { r->error = true; r->message = "no config given"; return r; }
  Profile profile = parseProfile(*c);
  if (profile.host.empty()) {
    r->error = true;
    r->message = "ERR_PROFILE_NO_REMOTE: the profile has no remote";
    p->evaluated = false;
    return r;
  }
  r->autologin = !profile.authUserPass;
  p->config = *c;
  p->profile = profile;
  p->evaluated = true;
  return r;
}

API ClientAPI_Status *ClientAPI_OpenVPNClient_provide_creds(ClientAPI_OpenVPNClient *p, ClientAPI_ProvideCreds *creds) {
  ClientAPI_Status *s = new ClientAPI_Status();
  if (!creds) { s->error = true; s->message = "no credentials given"; return s; }
  p->username = creds->username;
  p->password = creds->password;
  return s;
}

// The engine's defaults, used by the base calls and where nothing is overridden.
#define DEFAULT_CALL(name, ret, value, ...) \
  API ret ClientAPI_OpenVPNClient_##name(ClientAPI_OpenVPNClient *, ##__VA_ARGS__) { return value; } \
  API ret ClientAPI_OpenVPNClient_##name##SwigExplicitClientAPI_OpenVPNClient(ClientAPI_OpenVPNClient *, ##__VA_ARGS__) { return value; }
DEFAULT_CALL(socket_protect, int, 1, int, const char *, int)
DEFAULT_CALL(remote_override_enabled, int, 0)
DEFAULT_CALL(remote_override, void, (void)0, ClientAPI_RemoteOverride *)
DEFAULT_CALL(clock_tick, void, (void)0)
DEFAULT_CALL(connect_attach, void, (void)0)
DEFAULT_CALL(connect_pre_run, void, (void)0)
DEFAULT_CALL(connect_run, void, (void)0)
DEFAULT_CALL(connect_session_stop, void, (void)0)
DEFAULT_CALL(get_async_stop, void *, nullptr)
API int ClientAPI_OpenVPNClient_pause_on_connection_timeout(ClientAPI_OpenVPNClient *) { return 0; }
API void ClientAPI_OpenVPNClient_event_(ClientAPI_OpenVPNClient *, ClientAPI_Event *) {}
API void ClientAPI_OpenVPNClient_log(ClientAPI_OpenVPNClient *, ClientAPI_LogInfo *) {}
API void ClientAPI_OpenVPNClient_external_pki_cert_request(ClientAPI_OpenVPNClient *, ClientAPI_ExternalPKICertRequest *r) {
  if (r) { r->error = true; r->errorText = "external PKI is not handled"; }
}
API void ClientAPI_OpenVPNClient_external_pki_sign_request(ClientAPI_OpenVPNClient *, ClientAPI_ExternalPKISignRequest *r) {
  if (r) { r->error = true; r->errorText = "external PKI is not handled"; }
}

#define HOOK(name) do { if (d.name) d.name(); } while (0)
#define TB(name, ...) (d.name && d.name(__VA_ARGS__))

bool ClientAPI_OpenVPNClient::buildTun() {
  const Profile &p = profile;
  if (!TB(tun_builder_new) || !TB(tun_builder_set_layer, 3) || !TB(tun_builder_set_remote_address, p.host.c_str(), 0))
    return false;
  if (!p.ifAddress.empty() && !TB(tun_builder_add_address, p.ifAddress.c_str(), prefixOf(p.ifMask), "", 0, 0))
    return false;
  if (p.redirectGateway && !TB(tun_builder_reroute_gw, 1, 0, 0)) return false;
  for (auto &r : p.routes)
    if (!TB(tun_builder_add_route, r.first.c_str(), prefixOf(r.second), -1, 0)) return false;
  for (auto &s : p.dns)
    if (!TB(tun_builder_add_dns_server, s.c_str(), 0)) return false;
  if (!TB(tun_builder_set_mtu, p.mtu) || !TB(tun_builder_set_session_name, p.host.c_str())) return false;
  if (config.allowLocalLanAccess) {
    ClientAPI_StringVec *nets = d.tun_builder_get_local_networks ? d.tun_builder_get_local_networks(0) : nullptr;
    for (size_t i = 0; nets && i < nets->size(); i++) {
      std::string net = (*nets)[i];
      size_t slash = net.find('/');
      int prefix = slash == std::string::npos ? 32 : atoi(net.c_str() + slash + 1);
      if (!TB(tun_builder_exclude_route, net.substr(0, slash).c_str(), prefix, -1, 0)) return false;
    }
  }
  return d.tun_builder_establish && d.tun_builder_establish() >= 0;
}

ClientAPI_Status *ClientAPI_OpenVPNClient::connect() {
  if (!evaluated) {
    ClientAPI_Status *s = new ClientAPI_Status();
    s->error = true; s->message = "no configuration was evaluated";
    return s;
  }
  if (profile.authUserPass && (username.empty() || password.empty()))
    return fail("AUTH_FAILED", "credentials are needed and none were given");
  HOOK(connect_attach);
  HOOK(connect_pre_run);
  HOOK(connect_run);
  if (d.get_async_stop) d.get_async_stop();
  std::string host = profile.host, port = profile.port, proto = profile.proto;
  if (d.remote_override_enabled && d.remote_override_enabled() && d.remote_override) {
    ClientAPI_RemoteOverride ro;
    d.remote_override(&ro);
    if (!ro.error.empty()) return fail("REMOTE_OVERRIDE_ERROR", ro.error);
    if (!ro.host.empty()) host = ro.host;
    if (!ro.port.empty()) port = ro.port;
    if (!ro.proto.empty()) proto = ro.proto;
  }
  profile.host = host; profile.port = port; profile.proto = proto;
  if (d.socket_protect && !d.socket_protect(3, host.c_str(), 0))
    return fail("SOCKET_PROTECT_ERROR", host);
  log("Contacting " + host + ":" + port + " via " + upper(proto));
  event("CONNECTING", "");
  if (!config.externalPkiAlias.empty()) {
    ClientAPI_ExternalPKICertRequest cr;
    cr.alias = config.externalPkiAlias;
    if (d.external_pki_cert_request) d.external_pki_cert_request(&cr);
    else ClientAPI_OpenVPNClient_external_pki_cert_request(this, &cr);
    if (cr.error) return fail("EPKI_CERT_ERROR", cr.errorText);
    ClientAPI_ExternalPKISignRequest sr;
    sr.alias = cr.alias;
    sr.data = host + ":" + port;
    if (d.external_pki_sign_request) d.external_pki_sign_request(&sr);
    else ClientAPI_OpenVPNClient_external_pki_sign_request(this, &sr);
    if (sr.error) return fail("EPKI_SIGN_ERROR", sr.errorText);
  }
  bool tun = d.tun_builder_new != nullptr;
  if (tun && !buildTun()) return fail("TUN_SETUP_FAILED", "the tun builder refused the settings");
  char id[32];
  snprintf(id, sizeof id, "%016llx", (unsigned long long)std::hash<std::string>()(username + host + std::to_string(
      std::chrono::steady_clock::now().time_since_epoch().count())));
  {
    std::lock_guard<std::mutex> lock(m);
    sessionId = id;
    running = connected = true;
    stopping = false;
    commands.clear();
  }
  log("Session is ACTIVE");
  event("CONNECTED", username + "@" + host + ":" + port + " (" + upper(proto) + ")");
  std::unique_lock<std::mutex> lock(m);
  while (!stopping) {
    if (commands.empty()) {
      bool ticked = config.clockTickMS
          ? !cv.wait_for(lock, std::chrono::milliseconds(config.clockTickMS), [&] { return stopping || !commands.empty(); })
          : (cv.wait(lock, [&] { return stopping || !commands.empty(); }), false);
      if (ticked) {
        lock.unlock();
        if (d.clock_tick) d.clock_tick();
        lock.lock();
      }
      continue;
    }
    std::function<void()> f = commands.front();
    commands.pop_front();
    lock.unlock();
    f();
    lock.lock();
  }
  running = connected = false;
  commands.clear();
  lock.unlock();
  event("DISCONNECTED", "");
  if (tun && d.tun_builder_teardown) d.tun_builder_teardown(1);
  HOOK(connect_session_stop);
  return new ClientAPI_Status();
}

API ClientAPI_Status *ClientAPI_OpenVPNClient_connect(ClientAPI_OpenVPNClient *p) { return p->connect(); }

API void ClientAPI_OpenVPNClient_stop(ClientAPI_OpenVPNClient *p) {
  std::lock_guard<std::mutex> lock(p->m);
  p->stopping = true;
  p->cv.notify_all();
}

API void ClientAPI_OpenVPNClient_pause(ClientAPI_OpenVPNClient *p, const char *reason) {
  if (nullString(reason)) return;
  std::string r = reason;
  p->post([p, r] { p->event("PAUSE", r); });
}

API void ClientAPI_OpenVPNClient_resume(ClientAPI_OpenVPNClient *p) {
  p->post([p] { p->event("RESUME", ""); });
}

API void ClientAPI_OpenVPNClient_reconnect(ClientAPI_OpenVPNClient *p, int seconds) {
  p->post([p, seconds] {
    p->event("RECONNECTING", std::to_string(seconds));
    std::unique_lock<std::mutex> lock(p->m);
    if (p->cv.wait_for(lock, std::chrono::seconds(seconds), [p] { return p->stopping; })) return;
    lock.unlock();
    p->log("Session is ACTIVE");
    p->event("CONNECTED", p->username + "@" + p->profile.host + ":" + p->profile.port + " (" + upper(p->profile.proto) + ")");
  });
}

API void ClientAPI_OpenVPNClient_post_cc_msg(ClientAPI_OpenVPNClient *p, const char *msg) {
  if (nullString(msg)) return;
  std::string text = msg;
  p->post([p, text] {
    {
      std::lock_guard<std::mutex> lock(p->m);
      p->stats[1] += (long long)text.size();
      p->stats[3] += 1;
    }
    p->log("Control message sent: " + text);
  });
}

API ClientAPI_ConnectionInfo *ClientAPI_OpenVPNClient_connection_info(ClientAPI_OpenVPNClient *p) {
  ClientAPI_ConnectionInfo *ci = new ClientAPI_ConnectionInfo();
  std::lock_guard<std::mutex> lock(p->m);
  if (!p->connected) return ci;
  ci->defined = true;
  ci->user = p->username;
  ci->serverHost = p->profile.host;
  ci->serverPort = p->profile.port;
  ci->serverProto = upper(p->profile.proto);
  ci->serverIp = p->profile.host;
  ci->vpnIp4 = p->profile.ifAddress;
  ci->vpnMtu = std::to_string(p->profile.mtu);
  return ci;
}

API int ClientAPI_OpenVPNClient_session_token(ClientAPI_OpenVPNClient *p, ClientAPI_SessionToken *tok) {
  std::lock_guard<std::mutex> lock(p->m);
  if (!p->connected || !tok) return 0;
  tok->username = p->username;
  tok->session_id = p->sessionId;
  return 1;
}

API int ClientAPI_OpenVPNClient_stats_n() { return statCount; }
API char *ClientAPI_OpenVPNClient_stats_name(int i) { return dup(i >= 0 && i < statCount ? statNames[i] : ""); }
API long long ClientAPI_OpenVPNClient_stats_value(ClientAPI_OpenVPNClient *p, int i) {
  std::lock_guard<std::mutex> lock(p->m);
  return i >= 0 && i < statCount ? p->stats[i] : 0;
}
API ClientAPI_LLVector *ClientAPI_OpenVPNClient_stats_bundle(ClientAPI_OpenVPNClient *p) {
  std::lock_guard<std::mutex> lock(p->m);
  return new ClientAPI_LLVector(p->stats, p->stats + statCount);
}
API ClientAPI_InterfaceStats *ClientAPI_OpenVPNClient_tun_stats(ClientAPI_OpenVPNClient *) {
  // No packet ever goes through the stand-in's tunnel.
  return new ClientAPI_InterfaceStats();
}
API ClientAPI_TransportStats *ClientAPI_OpenVPNClient_transport_stats(ClientAPI_OpenVPNClient *p) {
  std::lock_guard<std::mutex> lock(p->m);
  ClientAPI_TransportStats *t = new ClientAPI_TransportStats();
  t->bytesIn = p->stats[0]; t->bytesOut = p->stats[1];
  t->packetsIn = p->stats[2]; t->packetsOut = p->stats[3];
  return t;
}
