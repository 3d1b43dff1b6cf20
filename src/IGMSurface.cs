/*
 * Wraps a native surface object and only manages its lifetime. ipCreate makes an owning wrapper or
 * returns null, and Dispose, called directly or from the finalizer, deletes the owned native
 * object once and zeroes the handle.
 */
namespace Ixritra.GMSys.SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class IGMSurface : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public IGMSurface(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IGMSurface obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IGMSurface()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // Locking serializes concurrent Dispose calls on the same instance, so the owned
            // object is deleted at most once.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        gmsysPINVOKE.delete_IGMSurface(swigCPtr);
                    }

                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                GC.SuppressFinalize(this);
            }
        }

        public static IGMSurface ipCreate()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMSurface_ipCreate();
            IGMSurface ret = (cPtr == IntPtr.Zero) ? null : new IGMSurface(cPtr, true);
            return ret;
        }
    }
}
