/*
 * Wraps native pointers in opaque classes that hold an address but offer no operations. Each
 * stores a HandleRef; getCPtr and swigRelease both return it, or a zero handle for null, and
 * neither frees memory.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_openvpn__Stop {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_openvpn__Stop(IntPtr cPtr, bool futureUse) {
    // Using this as the wrapper keeps the object alive during a native call that takes the handle;
    // the bool argument is ignored.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_openvpn__Stop() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_openvpn__Stop obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_openvpn__Stop obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t() {
    // Subclasses start with a zero pointer and no wrapper object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
