public partial class ClientAPI_ConnectionInfo {
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owned native object is deleted; a borrowed one belongs to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ovpncliPINVOKE.delete_ClientAPI_ConnectionInfo(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
}
