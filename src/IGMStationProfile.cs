/*
 * Wraps a native station profile that holds observed and calculated value lists, with calls to
 * clear, resize, erase and insert stations by id. ipCreate yields an owning instance, getObs and
 * getCalc return non-owning DoubleList views, and Dispose deletes an owned native profile once.
 */
namespace Ixritra.GMSys.SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class IGMStationProfile : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public IGMStationProfile(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IGMStationProfile obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IGMStationProfile()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // Only an owning wrapper, such as one from ipCreate, deletes the native
                    // profile; one from IGMStationList.getiprofile just drops its handle.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        gmsysPINVOKE.delete_IGMStationProfile(swigCPtr);
                    }

                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                GC.SuppressFinalize(this);
            }
        }

        public static IGMStationProfile ipCreate()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMStationProfile_ipCreate();
            IGMStationProfile ret = (cPtr == IntPtr.Zero) ? null : new IGMStationProfile(cPtr, true);
            return ret;
        }

        public virtual DoubleList getObs()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMStationProfile_getObs(swigCPtr);
            // Non-owning and rebuilt on each call, so disposing it never deletes the native list.
            DoubleList ret = (cPtr == IntPtr.Zero) ? null : new DoubleList(cPtr, false);
            return ret;
        }

        public virtual DoubleList getCalc()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMStationProfile_getCalc(swigCPtr);
            DoubleList ret = (cPtr == IntPtr.Zero) ? null : new DoubleList(cPtr, false);
            return ret;
        }

        public virtual void eraseall()
        {
            gmsysPINVOKE.IGMStationProfile_eraseall(swigCPtr);
        }

        public virtual bool resize(int nsta)
        {
            // No pending-exception check follows these calls, so the bool from resize is the only
            // failure signal here.
            bool ret = gmsysPINVOKE.IGMStationProfile_resize(swigCPtr, nsta);
            return ret;
        }

        public virtual void eraseAt(int id)
        {
            // The id goes to the native call without any range check on this side.
            gmsysPINVOKE.IGMStationProfile_eraseAt(swigCPtr, id);
        }

        public virtual void insert_before(int id)
        {
            gmsysPINVOKE.IGMStationProfile_insert_before(swigCPtr, id);
        }

        public virtual void insert_after(int id)
        {
            gmsysPINVOKE.IGMStationProfile_insert_after(swigCPtr, id);
        }
    }
}
