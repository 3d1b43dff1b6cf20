namespace Ixritra.GMSys.SWIG
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a native list of horizons. The bound helpers and the enumerator use 1-based ids:
    /// lowerbound is 1 and upperbound equals the size.
    /// </summary>
    public class IGMNamedHorizonList : IDisposable, System.Collections.Generic.IEnumerable<IGMNamedHorizon>
        , System.Collections.IEnumerable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public IGMNamedHorizonList(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IGMNamedHorizonList obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IGMNamedHorizonList()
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
                        gmsysPINVOKE.delete_IGMNamedHorizonList(swigCPtr);
                    }

                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                GC.SuppressFinalize(this);
            }
        }

        //Marks the NamedHorizonList as not fixed size.

        public bool IsFixedSize
        {
            get { return false; }
        }



        //Marks the NamedHorizonList as not readonly.


        public bool IsReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// Gets or sets the element at the specified one-based index.
        /// </summary>

        public IGMNamedHorizon this[int index]
        {
            get {
                // The enumerator calls this with ids from LowerBound upward, not from zero.
                return getitem(index);
            }
            set {
                setitem(index, value);
            }
        }

        /// <summary>
        /// Returns the component at the specified one-based index.
        /// </summary>

        public IGMNamedHorizon getAt(int index)
        {
            return this[index];
        }

        /// <summary>
        /// Returns the component at the specified one-based index.
        /// </summary>

        public IGMNamedHorizon at(int index)
        {
            return this[index];
        }

        /// <summary>
        /// Reads through to native on every access. Nothing is cached.
        /// </summary>
        public ulong TickOnMetaChanged
        {
            get {
                return getTickOnMetaChanged();
            }
        }

        /// <summary>
        /// Erases all elements of the array.
        /// </summary>

        public void eraseall()
        {
            Clear();
        }

        //Gets the number of elements actually contained in the array

        public int Count
        {
            get {
                // size() is unsigned. The unchecked cast turns a size above int.MaxValue into a
                // negative count.
                return (int)size();
            }
        }


        //Gets a value indicating whether access to the collection is synchronized (thread-safe).

        public bool IsSynchronized
        {
            // Callers that share a list across threads must lock it themselves.
            get { return false; }
        }


        //Gets the lower bound for the array.

        public int LowerBound
        {
            get {
                return lowerbound();
            }
        }


        //Gets the upper bound for the array.

        public int UpperBound
        {
            get {
                return upperbound();
            }
        }


        //Maps the specified zero-based index to an id.

        private int boundbase(int id)
        {
            // For example, index 0 maps to id 1.
            return id + 1;
        }



        //Maps the specified id to a zero-based index.

        private int zerobase(int id)
        {
            return id - 1;
        }



        //Returns the lower bound for the set
        //for type int, the lower bound is '1'

        public int lowerbound()
        {
            return boundbase(0);
        }



        //Returns a value that is outside the range of the set
        //for type int, the value is '0'

        public int out_of_bound()
        {
            // Always 0, one below the lower bound.
            return lowerbound() - 1;
        }



        //Returns the upper bound for the set

        public int upperbound()
        {
            // For example, size 4 gives boundbase(4) - 1 = 4, so ids run from 1 to 4. An empty
            // list gives 0, which is below the lower bound.
            return boundbase((int)size()) - 1;
        }



        /// <summary>
        /// Appends an element to the end ot the NamedHorizonList.
        /// </summary>

        public void append(IGMNamedHorizon v)
        {
            Add(v);
        }



        /// <summary>
        /// Sets an element in the NamedHorizonList at a specific index.
        /// </summary>

        public void setAt(int index, IGMNamedHorizon v)
        {
            this[index] = v;
        }



        //Returns an enumerator that can iterate through a collection.

        System.Collections.Generic.IEnumerator<IGMNamedHorizon> System.Collections.Generic.IEnumerable<Ixritra.GMSys.SWIG.IGMNamedHorizon>.GetEnumerator()
        {
            return new IGMNamedHorizonListEnumerator(this);
        }



        //Returns an enumerator that can iterate through a collection.

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new IGMNamedHorizonListEnumerator(this);
        }


        public IGMNamedHorizonListEnumerator GetEnumerator()
        {
            return new IGMNamedHorizonListEnumerator(this);
        }



        /// <summary>
        /// An enumerator type for the IGMNamedHorizonList class.
        /// </summary>

        public sealed class IGMNamedHorizonListEnumerator : System.Collections.Generic.IEnumerator<IGMNamedHorizon>
            , System.Collections.IEnumerator
        {
            /// <summary>
            /// currentSize is a snapshot of Count at creation. Any later change in Count makes
            /// MoveNext stop and Reset throw.
            /// </summary>
            private IGMNamedHorizonList collectionRef;
            private int currentIndex;
            private object currentObject;
            private int currentSize;

            //Initializes a new instance of the IGMNamedHorizonListEnumerator class.

            public IGMNamedHorizonListEnumerator(IGMNamedHorizonList collection)
            {
                collectionRef = collection;
                // Starts one before the first id, at 0, so the first MoveNext lands on id 1.
                currentIndex = collectionRef.LowerBound - 1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }


            //Gets the current element in the collection.

            public IGMNamedHorizon Current
            {
                get {
                    if (currentIndex < collectionRef.LowerBound) {
                        throw new System.InvalidOperationException("Enumeration not started.");
                    }
                    if (currentIndex > collectionRef.UpperBound) {
                        throw new System.InvalidOperationException("Enumeration finished.");
                    }
                    // currentObject is null after any MoveNext that returned false, so this throws
                    // even when the index is still in range.
                    if (currentObject == null) {
                        throw new System.InvalidOperationException("Collection modified.");
                    }
                    return (IGMNamedHorizon)currentObject;
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get {
                    return Current;
                }
            }


            //Advances the enumerator to the next element of the collection.

            public bool MoveNext()
            {
                int sizeOfCollection = collectionRef.Count;
                // zerobase(currentIndex) + 1 equals currentIndex. With size 3 the index moves 0,
                // 1, 2, 3, and the fourth call returns false. A change in Count since creation
                // also stops the walk.
                bool moveOkay = (collectionRef.zerobase(currentIndex) + 1 < sizeOfCollection) && (sizeOfCollection == currentSize);
                if (moveOkay) {
                    ++currentIndex;
                    // Each step asks native for a fresh, non-owning wrapper.
                    currentObject = collectionRef[currentIndex];
                }
                else
                    currentObject = null;
                return moveOkay;
            }




            //Sets the enumerator to its initial position, before the first element in the collection.

            public void Reset()
            {
                currentIndex = collectionRef.LowerBound - 1;
                currentObject = null;
                // The position is rewound before the size check, so it is rewound even when this
                // throws.
                if (collectionRef.Count != currentSize) {
                    throw new System.InvalidOperationException("Collection modified.");
                }
            }

            public void Dispose()
            {
                // Leaves the list untouched and only rewinds the position.
                currentIndex = collectionRef.LowerBound - 1;
                currentObject = null;
            }
        }




        //Erases all values in the array.

        public void Clear()
        {
            gmsysPINVOKE.IGMNamedHorizonList_Clear(swigCPtr);
        }


        //Appends an element to the end of the NamedHorizonList.

        public void Add(IGMNamedHorizon x)
        {
            // A null horizon passes a zero handle. Exceptions queued by native are rethrown.
            gmsysPINVOKE.IGMNamedHorizonList_Add(swigCPtr, IGMNamedHorizon.getCPtr(x));
            if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
        }


        //Returns first element in the list

        public IGMNamedHorizon Front()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMNamedHorizonList_Front(swigCPtr);
            // Returns null for a zero pointer. Otherwise the wrapper does not own the item.
            IGMNamedHorizon ret = (cPtr == IntPtr.Zero) ? null : new IGMNamedHorizon(cPtr, false);
            return ret;
        }


        //Returns last element in the list

        public IGMNamedHorizon Back()
        {
            IntPtr cPtr = gmsysPINVOKE.IGMNamedHorizonList_Back(swigCPtr);
            IGMNamedHorizon ret = (cPtr == IntPtr.Zero) ? null : new IGMNamedHorizon(cPtr, false);
            return ret;
        }

        /**
        * Gets the length of this array.
        * @return Tthe size of this array.
        */

        public uint size()
        {
            uint ret = gmsysPINVOKE.IGMNamedHorizonList_size(swigCPtr);
            return ret;
        }



        //Finds the index of an object in the NamedHorizonList

        public int findIndexOfArray(IGMNamedHorizon obj)
        {
            int ret = gmsysPINVOKE.IGMNamedHorizonList_findIndexOfArray(swigCPtr, IGMNamedHorizon.getCPtr(obj));
            return ret;
        }


        //Returns the number of records actually used.

        public int CountUsed()
        {
            int ret = gmsysPINVOKE.IGMNamedHorizonList_CountUsed(swigCPtr);
            return ret;
        }



        // Private getter for the array's Item property.

        private IGMNamedHorizon getitem(int index)
        {
            // There is no zero-pointer check, so this never returns null. The wrapper does not own
            // the native item.
            IGMNamedHorizon ret = new IGMNamedHorizon(gmsysPINVOKE.IGMNamedHorizonList_getitem(swigCPtr, index), false);
            if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }



        // Private setter for the array's Item property.

        private void setitem(int index, IGMNamedHorizon val)
        {
            // A null value passes a zero handle. Queued native exceptions are rethrown.
            gmsysPINVOKE.IGMNamedHorizonList_setitem(swigCPtr, index, IGMNamedHorizon.getCPtr(val));
            if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
        }



        public ulong getTickOnMetaChanged()
        {
            ulong ret = gmsysPINVOKE.IGMNamedHorizonList_getTickOnMetaChanged(swigCPtr);
            return ret;
        }
    }
}
