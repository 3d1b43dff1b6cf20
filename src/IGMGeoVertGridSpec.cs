/*
 * Wraps a native vertical grid specification holding a file name, a selection kind in which, start
 * and last points and a cell size. ipCreate yields an owning instance or null. Each property
 * forwards to gmsysPINVOKE on the stored handle, and Dispose deletes an owned native object once
 * before zeroing the handle.
 */
namespace Ixritra.GMSys.SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class IGMGeoVertGridSpec : IDisposable
    {
        /// <summary>
        /// Zeroed by Dispose; any property call after that passes a null pointer to the native
        /// side.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public IGMGeoVertGridSpec(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IGMGeoVertGridSpec obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IGMGeoVertGridSpec()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // A zero handle means the wrapper is already disposed or was never bound, so
                // nothing is deleted and only finalization is suppressed.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        gmsysPINVOKE.delete_IGMGeoVertGridSpec(swigCPtr);
                    }

                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                GC.SuppressFinalize(this);
            }
        }

        public static IGMGeoVertGridSpec ipCreate()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMGeoVertGridSpec_ipCreate();
            IGMGeoVertGridSpec ret = (cPtr == IntPtr.Zero) ? null : new IGMGeoVertGridSpec(cPtr, true);
            return ret;
        }

        public string filename
        {
            set {
                gmsysPINVOKE.IGMGeoVertGridSpec_filename_set(swigCPtr, value);
                // An exception recorded during the native call is pending after it returns and is
                // rethrown here, and the getter below does the same.
                if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                string ret = gmsysPINVOKE.IGMGeoVertGridSpec_filename_get(swigCPtr);
                if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public GMGeoVertGridSelType which
        {
            set {
                // The enum crosses as its int value, and the getter casts any int back, so values
                // outside GMGeoVertGridSelType pass through unchanged.
                gmsysPINVOKE.IGMGeoVertGridSpec_which_set(swigCPtr, (int)value);
            }
            get {
                GMGeoVertGridSelType ret = (GMGeoVertGridSelType)gmsysPINVOKE.IGMGeoVertGridSpec_which_get(swigCPtr);
                return ret;
            }
        }

        public D3Point start_pt_rwc
        {
            set {
                gmsysPINVOKE.IGMGeoVertGridSpec_start_pt_rwc_set(swigCPtr, D3Point.getCPtr(value));
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMGeoVertGridSpec_start_pt_rwc_get(swigCPtr);
                D3Point ret = (cPtr == IntPtr.Zero) ? null : new D3Point(cPtr, false);
                return ret;
            }
        }

        public D3Point last_pt_rwc
        {
            set {
                gmsysPINVOKE.IGMGeoVertGridSpec_last_pt_rwc_set(swigCPtr, D3Point.getCPtr(value));
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMGeoVertGridSpec_last_pt_rwc_get(swigCPtr);
                // Each read builds a new non-owning wrapper, so two reads never return the same
                // managed instance.
                D3Point ret = (cPtr == IntPtr.Zero) ? null : new D3Point(cPtr, false);
                return ret;
            }
        }

        public DPoint cellsz_rwc
        {
            set {
                // A null DPoint is sent as a zero handle through DPoint.getCPtr.
                gmsysPINVOKE.IGMGeoVertGridSpec_cellsz_rwc_set(swigCPtr, DPoint.getCPtr(value));
            }
            get {
                IntPtr cPtr = gmsysPINVOKE.IGMGeoVertGridSpec_cellsz_rwc_get(swigCPtr);
                DPoint ret = (cPtr == IntPtr.Zero) ? null : new DPoint(cPtr, false);
                return ret;
            }
        }
    }
}
