/*
 * Wraps a native grid specification so managed code can read and write its fields: a file name, a
 * type and profile id, a terrain flag, an elevation, start and last points and a cell size. Each
 * property forwards straight to a gmsysPINVOKE call on the stored native handle, with enum values
 * passed as int. ipCreate makes a wrapper that owns its native object. Dispose, called directly or
 * from the finalizer, deletes that object once and zeroes the handle, so later property calls pass
 * a null pointer.
 */
namespace Ixritra.GMSys.SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class IGMGeoGridSpec : IDisposable
    {
        /// <summary>
        /// The native pointer is wrapped in a HandleRef so this wrapper cannot be collected while a
        /// native call using the pointer is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native object; false for wrappers handed out by
        /// another object as views.
        /// </summary>
        protected bool swigCMemOwn;

        public IGMGeoGridSpec(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IGMGeoGridSpec obj)
        {
            // A null wrapper maps to a zero handle, so passing null to a native call sends a null
            // pointer instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IGMGeoGridSpec()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // The flag is cleared before the delete, so a second Dispose, or the finalizer
                    // after an explicit Dispose, cannot delete the same object twice.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        gmsysPINVOKE.delete_IGMGeoGridSpec(swigCPtr);
                    }

                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                GC.SuppressFinalize(this);
            }
        }

        public static IGMGeoGridSpec ipCreate()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMGeoGridSpec_ipCreate();
            // A zero pointer from the native side yields null rather than a wrapper around
            // nothing; a non-null result owns its object.
            IGMGeoGridSpec ret = (cPtr == IntPtr.Zero) ? null : new IGMGeoGridSpec(cPtr, true);
            return ret;
        }

        public string filename
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_filename_set(swigCPtr, value);
                // An error recorded during the native call is held as a pending exception and
                // rethrown here, so a failed set surfaces as a managed exception.
                if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                string ret = gmsysPINVOKE.IGMGeoGridSpec_filename_get(swigCPtr);
                if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public GMType gmtype
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_gmtype_set(swigCPtr, (int)value);
            }
            get {
                GMType ret = (GMType)gmsysPINVOKE.IGMGeoGridSpec_gmtype_get(swigCPtr);
                return ret;
            }
        }

        public ProfileID profid
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_profid_set(swigCPtr, (int)value);
            }
            get {
                ProfileID ret = (ProfileID)gmsysPINVOKE.IGMGeoGridSpec_profid_get(swigCPtr);
                return ret;
            }
        }

        public bool separate_terrain
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_separate_terrain_set(swigCPtr, value);
            }
            get {
                bool ret = gmsysPINVOKE.IGMGeoGridSpec_separate_terrain_get(swigCPtr);
                return ret;
            }
        }

        public double elevation_rwc
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_elevation_rwc_set(swigCPtr, value);
            }
            get {
                double ret = gmsysPINVOKE.IGMGeoGridSpec_elevation_rwc_get(swigCPtr);
                return ret;
            }
        }

        public D3Point start_pt_rwc
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_start_pt_rwc_set(swigCPtr, D3Point.getCPtr(value));
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMGeoGridSpec_start_pt_rwc_get(swigCPtr);
                // Created with ownership false, so disposing the returned point only drops its
                // handle and never deletes the native point.
                D3Point ret = (cPtr == IntPtr.Zero) ? null : new D3Point(cPtr, false);
                return ret;
            }
        }

        public D3Point last_pt_rwc
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_last_pt_rwc_set(swigCPtr, D3Point.getCPtr(value));
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMGeoGridSpec_last_pt_rwc_get(swigCPtr);
                D3Point ret = (cPtr == IntPtr.Zero) ? null : new D3Point(cPtr, false);
                return ret;
            }
        }

        public DPoint cellsz_rwc
        {
            set {
                gmsysPINVOKE.IGMGeoGridSpec_cellsz_rwc_set(swigCPtr, DPoint.getCPtr(value));
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMGeoGridSpec_cellsz_rwc_get(swigCPtr);
                DPoint ret = (cPtr == IntPtr.Zero) ? null : new DPoint(cPtr, false);
                return ret;
            }
        }
    }
}
