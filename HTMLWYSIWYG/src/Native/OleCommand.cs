/*
 * Wraps one OLE command record in a pinned managed object so its address can be passed to native
 * code, then reads the command ID and query flags back from that same object. The constructor
 * creates the pin, and Handle is meant for use between construction and Dispose.
 */
namespace HTMLWYSIWYG.Native
{
    using System;
    using System.Runtime.InteropServices;

    public sealed class OleCommand : IDisposable
    {
        private readonly GCHandle handle;
        private readonly OLECMD info;

        [CLSCompliant(false)]
        public OleCommand(uint command)
        {
            this.info = new OLECMD();
            this.info.cmdID = command;
            // Because OLECMD is a class, the pinned object is the very one info refers to, so
            // flags written through Handle show up in QueryTypes.
            this.handle = GCHandle.Alloc(this.info, GCHandleType.Pinned);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OleCommand()
        {
            this.Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the explicit Dispose path frees the pin; the finalizer path leaves it
                // untouched.
                this.handle.Free();
            }
        }

        public nint Handle
        {
            get
            {
                return this.handle.AddrOfPinnedObject();
            }
        }

        [CLSCompliant(false)]
        public uint Command
        {
            get
            {
                return this.info.cmdID;
            }
        }

        public OleCommandQueryTypes QueryTypes
        {
            get
            {
                return this.info.cmdf;
            }
        }

        /// <summary>
        /// Sequential layout keeps cmdID ahead of cmdf in memory, giving the two-field layout read
        /// at Handle.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private sealed class OLECMD
        {
            public uint cmdID;
            public OleCommandQueryTypes cmdf;
        }
    }
}
