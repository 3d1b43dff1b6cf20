/*
 * Wraps a native named horizon whose name can be read and written through getName and setName or
 * through the name property, and whose contents clear resets. ipCreate returns an owning wrapper,
 * and Dispose deletes the owned native object once.
 */
namespace Ixritra.GMSys.SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class IGMNamedHorizon : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public IGMNamedHorizon(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IGMNamedHorizon obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IGMNamedHorizon()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        gmsysPINVOKE.delete_IGMNamedHorizon(swigCPtr);
                    }

                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                GC.SuppressFinalize(this);
            }
        }

        public static IGMNamedHorizon ipCreate()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMNamedHorizon_ipCreate();
            IGMNamedHorizon ret = (cPtr == IntPtr.Zero) ? null : new IGMNamedHorizon(cPtr, true);
            return ret;
        }

        public virtual string getName()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMNamedHorizon_getName(swigCPtr);
            // The returned pointer is read as a UTF-16 string and copied; it is not freed here, so
            // the native side keeps that buffer.
            return Marshal.PtrToStringUni(cPtr);
        }

        public virtual void setName(string n)
        {
            gmsysPINVOKE.IGMNamedHorizon_setName(swigCPtr, n);
        }

        public virtual void clear()
        {
            gmsysPINVOKE.IGMNamedHorizon_clear(swigCPtr);
        }

        public string name
        {
            set {
                gmsysPINVOKE.IGMNamedHorizon_name_set(swigCPtr, value);
                if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMNamedHorizon_name_get(swigCPtr);
                // The property getter receives a BSTR instead: it is copied into a managed string
                // and then freed, because this wrapper takes ownership of it.
                string ret = Marshal.PtrToStringBSTR(cPtr);
                Marshal.FreeBSTR(cPtr);
                // The pending-exception check comes after FreeBSTR, so the BSTR is released even
                // when this getter throws.
                if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }
    }
}
