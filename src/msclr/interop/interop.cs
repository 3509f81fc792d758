using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    /// <summary>
    /// _Needs_Context is static, so changing it affects every node type that derives from this
    /// class.
    /// </summary>
    internal class context_node_base
    {
        public context_node_base()
        {
        }

        // This should be set by the call site
        public static bool _Needs_Context = true;
    }

    internal partial class marshal_context : IDisposable
    {
        /// <summary>
        /// Items are disposed in insertion order when the context is disposed; items that are not
        /// IDisposable are skipped.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void CleanUp()
        {
            // Cleanup
            foreach (object o in _clean_up_list)
            {
                IDisposable disp = o as IDisposable;
                if (disp != null)
                    disp.Dispose();
            }
            _clean_up_list.Clear();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CleanUp();
            }
        }

        /// <summary>
        /// The list is cleared after cleanup, so disposing twice frees nothing twice.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A null-terminated ANSI copy of the string, freed when the context is disposed.
        /// </summary>
        public unsafe sbyte* marshal_as_native(string _from_object)
        {
            sbyte* result;
            _clean_up_list.AddLast(new context_node_char_array(&result, _from_object));
            return result;
        }

        public class EmptyContext
        {
            public EmptyContext()
            {
            }
        }
    }

    // This just wraps native allocations that requires delete [] to be called
    // so that we can use stack semantics. These native memory allocations 
    // cannot persist beyond the scope of the marshal_context, and not tracked
    // elsewhere.         
    internal class context_node_char_array : context_node_base, IDisposable
    {
        /// <summary>
        /// The buffer pointer is freed through Module1.DeleteArray on both the dispose path and the
        /// finalizer path.
        /// </summary>
        private unsafe sbyte* _ptr;

        public unsafe context_node_char_array(sbyte** _to_object, string _from_object)
        {
            _ptr = (sbyte*)Marshal.StringToHGlobalAnsi(_from_object).ToPointer();
            *_to_object = _ptr;
        }

        ~context_node_char_array()
        {
            Dispose(false);
        }

        private void DestroyBuffer()
        {
            FreeBuffer();
        }

        private unsafe void FreeBuffer()
        {
            Module1.DeleteArray(_ptr);
            _ptr = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyBuffer();
            }
            else
            {
                FreeBuffer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    // This just wraps native allocations that requires free to be called
    // so that we can use stack semantics. These native memory allocations 
    // cannot persist beyond the scope of the marshal_context, and not tracked
    // elsewhere.
    internal class context_node_hglobal_string : context_node_base, IDisposable
    {
        private IntPtr _ip;

        /// <summary>
        /// Writes the unmanaged copy's address into the caller's pointer. That pointer is valid
        /// only until this node is disposed or finalized.
        /// </summary>
        public unsafe context_node_hglobal_string(char** _to_object, string _from_object)
        {
            _ip = Marshal.StringToHGlobalUni(_from_object);

            *_to_object = (char*)_ip.ToPointer();
        }

        ~context_node_hglobal_string()
        {
            Dispose(false);
        }

        private void DestroyHandle()
        {
            FreeHandle();
        }

        private void FreeHandle()
        {
            // A zero handle is skipped, so freeing is a no-op when no allocation was made or it
            // was freed already.
            if (_ip != IntPtr.Zero)
                Marshal.FreeHGlobal(_ip);
            _ip = IntPtr.Zero;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
            }
            else
            {
                FreeHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
