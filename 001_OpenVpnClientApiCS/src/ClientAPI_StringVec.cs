/// <summary>
/// Vector of strings, as tun_builder_get_local_networks returns it.
/// </summary>
public class ClientAPI_StringVec : System.IDisposable {
  /// <summary>
  /// Native vector handle used by Count, the indexer and Add.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor shares this path and owns what it creates.
  /// </summary>
  internal ClientAPI_StringVec(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_StringVec obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientAPI_StringVec() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_StringVec(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Asked of the native vector on each read and never cached here.
  /// </summary>
  public int Count {
    get {
      return ovpncliPINVOKE.ClientAPI_StringVec_size(swigCPtr);
    }
  }

  /// <summary>
  /// The index is checked against Count before the native read: with Count 2, indexes 0 and 1 work
  /// and 2 throws ArgumentOutOfRangeException. A pending native exception is thrown after the read.
  /// </summary>
  public string this[int index] {
    get {
      if (index < 0 || index >= Count) throw new System.ArgumentOutOfRangeException("index");
      string ret = ovpncliPINVOKE.ClientAPI_StringVec_getitem(swigCPtr, index);
      if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Passes value to the native Add and rethrows any pending exception; no bounds or null check is
  /// done here.
  /// </summary>
  public void Add(string value) {
    ovpncliPINVOKE.ClientAPI_StringVec_Add(swigCPtr, value);
    if (ovpncliPINVOKE.SWIGPendingException.Pending) throw ovpncliPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native vector that this object owns and deletes on Dispose.
  /// </summary>
  public ClientAPI_StringVec() : this(ovpncliPINVOKE.new_ClientAPI_StringVec(), true) {
  }
}
