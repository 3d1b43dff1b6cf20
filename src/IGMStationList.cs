/*
 * Wraps a native list of stations that carries station positions, per-profile station data, a
 * gradient axis orientation and a DC level. ipCreateGravStations and ipCreateMagnStations each
 * create an owning list through their own native entry point. The editing calls resize, eraseAt,
 * insert_before and insert_after pass a station count or id straight through. Objects returned by
 * getiprofile, getDCLevel and pos are non-owning views.
 */
namespace Ixritra.GMSys.SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class IGMStationList : IDisposable
    {
        /// <summary>
        /// A HandleRef keeps this wrapper alive for the length of each native call that uses the
        /// pointer.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public IGMStationList(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IGMStationList obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IGMStationList()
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
                        gmsysPINVOKE.delete_IGMStationList(swigCPtr);
                    }

                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                GC.SuppressFinalize(this);
            }
        }

        public static IGMStationList ipCreateGravStations()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMStationList_ipCreateGravStations();
            // Both factories return null when the native call yields a zero pointer; otherwise the
            // list owns and later deletes its native object.
            IGMStationList ret = (cPtr == IntPtr.Zero) ? null : new IGMStationList(cPtr, true);
            return ret;
        }

        public static IGMStationList ipCreateMagnStations()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMStationList_ipCreateMagnStations();
            IGMStationList ret = (cPtr == IntPtr.Zero) ? null : new IGMStationList(cPtr, true);
            return ret;
        }

        public virtual double getGradAxisOrient()
        {
            double ret = gmsysPINVOKE.IGMStationList_getGradAxisOrient(swigCPtr);
            return ret;
        }

        public virtual void setGradAxisOrient(double orient)
        {
            gmsysPINVOKE.IGMStationList_setGradAxisOrient(swigCPtr, orient);
        }

        public virtual void CopyTo(IGMStationList target)
        {
            // A null target is passed as a zero handle instead of being rejected here.
            gmsysPINVOKE.IGMStationList_CopyTo(swigCPtr, IGMStationList.getCPtr(target));
        }

        public virtual IGMStationProfile getiprofile(ProfileID id)
        {
            IntPtr cPtr = gmsysPINVOKE.IGMStationList_getiprofile(swigCPtr, (int)id);
            // The profile for the given id comes back non-owning, so disposing it leaves the
            // native profile in place; null means a zero pointer was returned.
            IGMStationProfile ret = (cPtr == IntPtr.Zero) ? null : new IGMStationProfile(cPtr, false);
            return ret;
        }

        public virtual double getDCShift(ProfileID profid, bool auto_lvl, bool for_oldcalc)
        {
            // The profile id is passed as int and both flags go in unchanged; the shift value
            // comes back from the native call.
            double ret = gmsysPINVOKE.IGMStationList_getDCShift(swigCPtr, (int)profid, auto_lvl, for_oldcalc);
            return ret;
        }

        public virtual DCShift getDCLevel()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMStationList_getDCLevel(swigCPtr);
            DCShift ret = (cPtr == IntPtr.Zero) ? null : new DCShift(cPtr, false);
            return ret;
        }

        public virtual void clearStationsOnly()
        {
            gmsysPINVOKE.IGMStationList_clearStationsOnly(swigCPtr);
        }

        public virtual bool resize(int nsta)
        {
            // The boolean is returned as is; no pending-exception check follows, so this value is
            // the only failure signal here.
            bool ret = gmsysPINVOKE.IGMStationList_resize(swigCPtr, nsta);
            return ret;
        }

        public virtual void eraseAt(int id)
        {
            gmsysPINVOKE.IGMStationList_eraseAt(swigCPtr, id);
        }

        public virtual void insert_before(int id)
        {
            gmsysPINVOKE.IGMStationList_insert_before(swigCPtr, id);
        }

        public virtual void insert_after(int id)
        {
            gmsysPINVOKE.IGMStationList_insert_after(swigCPtr, id);
        }

        public D3PointList pos
        {
            set {
                // Setting pos passes only the handle of the given point list; a null list becomes
                // a zero handle.
                gmsysPINVOKE.IGMStationList_pos_set(swigCPtr, D3PointList.getCPtr(value));
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMStationList_pos_get(swigCPtr);
                D3PointList ret = (cPtr == IntPtr.Zero) ? null : new D3PointList(cPtr, false);
                return ret;
            }
        }
    }
}
