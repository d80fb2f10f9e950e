/// <summary>
/// Counters of the tun interface.
/// </summary>
public class ClientAPI_InterfaceStats : System.IDisposable {
  /// <summary>
  /// The only state here; each counter read goes to the native object through it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With no public constructor, these are created only internally; cMemoryOwn tells Dispose
  /// whether to delete.
  /// </summary>
  internal ClientAPI_InterfaceStats(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_InterfaceStats obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientAPI_InterfaceStats() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The native delete happens only while swigCMemOwn is set, and the flag is cleared first, so the
  /// delete runs at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_InterfaceStats(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Each counter is fetched from the native object on every access, with nothing cached here, and
  /// the long value is returned with no pending-exception check.
  /// </summary>
  public long bytesIn {
    get {
      long ret = ovpncliPINVOKE.ClientAPI_InterfaceStats_bytesIn_get(swigCPtr);
      return ret;
    }
  }
  public long bytesOut {
    get {
      long ret = ovpncliPINVOKE.ClientAPI_InterfaceStats_bytesOut_get(swigCPtr);
      return ret;
    }
  }
  public long packetsIn {
    get {
      long ret = ovpncliPINVOKE.ClientAPI_InterfaceStats_packetsIn_get(swigCPtr);
      return ret;
    }
  }
  public long packetsOut {
    get {
      long ret = ovpncliPINVOKE.ClientAPI_InterfaceStats_packetsOut_get(swigCPtr);
      return ret;
    }
  }
}
