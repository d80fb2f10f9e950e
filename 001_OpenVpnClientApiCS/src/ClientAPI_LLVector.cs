/// <summary>
/// Vector of 64-bit values, as stats_bundle returns it.
/// </summary>
public class ClientAPI_LLVector : System.IDisposable {
  /// <summary>
  /// Native vector handle; Count and the indexer both read through it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only internal code constructs one; cMemoryOwn tells Dispose whether to delete the native
  /// vector.
  /// </summary>
  internal ClientAPI_LLVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientAPI_LLVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientAPI_LLVector() {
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
          ovpncliPINVOKE.delete_ClientAPI_LLVector(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Asks the native vector for its size on every read.
  /// </summary>
  public int Count {
    get {
      return ovpncliPINVOKE.ClientAPI_LLVector_size(swigCPtr);
    }
  }

  /// <summary>
  /// Bounds are checked against Count before the native read: with Count 3, indexes 0 to 2 succeed,
  /// and 3 or -1 throw ArgumentOutOfRangeException. There is no setter, so the vector is read-only
  /// here.
  /// </summary>
  public long this[int index] {
    get {
      if (index < 0 || index >= Count) throw new System.ArgumentOutOfRangeException("index");
      long ret = ovpncliPINVOKE.ClientAPI_LLVector_getitem(swigCPtr, index);
      return ret;
    }
  }
}
