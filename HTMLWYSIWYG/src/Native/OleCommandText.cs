namespace HTMLWYSIWYG.Native
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Represents the OLECMDTEXT structure.
    /// </summary>
    public sealed class OleCommandText : IDisposable
    {
        private readonly IntPtr textPtr;
        private readonly OleCommandTextType query;
        private readonly GCHandle handle;
        private readonly OLECMDTEXT info;

        /// <summary>
        /// Gets the handle to the OLECMDTEXT structure.
        /// </summary>
        /// <value>The handle to the OLECMDTEXT structure.</value>
        public IntPtr Handle
        {
            get { return this.textPtr != IntPtr.Zero ? this.textPtr : this.handle.AddrOfPinnedObject(); }
        }

        /// <summary>
        /// Gets the query type.
        /// </summary>
        /// <value>The query type.</value>
        public OleCommandTextType Query
        {
            get { return this.query; }
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>The text.</value>
        public String Text
        {
            get
            {
                // cwActual is set by the native side in the structure returned by Handle; only that many
                // characters are read, so no terminator is needed.
                Int32 length = this.textPtr != IntPtr.Zero ? Marshal.ReadInt32(this.textPtr, 4) : (Int32)this.info.cwActual;
                if (length == 0)
                    return String.Empty;

                StringBuilder sb = new StringBuilder(length);
                for (Int32 i = 0; i < length; i++)
                    sb.Append((Char)Marshal.ReadInt16(this.textPtr, 12 + i * 2));

                return sb.ToString();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OleCommandText"/> class.
        /// </summary>
        /// <param name="textLength">Length of the text.</param>
        /// <param name="query">The query.</param>
        /// <exception cref="System.ComponentModel.InvalidEnumArgumentException">
        /// <paramref name="query"/> is not a defined value.
        /// </exception>
        public OleCommandText(Int32 textLength, OleCommandTextType query)
        {
            // Check if the used parameter is valid.
            if (!Enum.IsDefined(typeof(OleCommandTextType), query))
            {
                // The check runs before any allocation, so a rejected query leaves no unmanaged
                // memory behind.
                throw new System.ComponentModel.InvalidEnumArgumentException("query", (Int32)query, typeof(OleCommandTextType));
            }

            this.query = query;

            // Make a text structure
            this.textPtr = Marshal.AllocHGlobal(checked(12 + textLength * 2));
            Marshal.WriteInt32(this.textPtr, 0, (Int32)query);
            Marshal.WriteInt32(this.textPtr, 4, 0);
            Marshal.WriteInt32(this.textPtr, 8, textLength);
            // cwBuf counts characters, not bytes; the buffer above holds the three header fields
            // (12 bytes) followed by the inline text at two bytes per character. The checked
            // arithmetic throws OverflowException rather than allocating a buffer that is too short.
            this.info = new OLECMDTEXT(textLength, query, this.textPtr);
            // Handle returns the unmanaged block above, so native writes land in the same memory
            // that Text reads.
            this.handle = GCHandle.Alloc(this.info, GCHandleType.Pinned);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OleCommandText"/> class.
        /// </summary>
        public OleCommandText()
        {
            // With no text buffer, cwBuf stays 0 and Dispose skips FreeHGlobal.
            this.textPtr = IntPtr.Zero;
            this.info = new OLECMDTEXT();
            this.handle = GCHandle.Alloc(this.info, GCHandleType.Pinned);
        }

        /// <summary>
        /// Sequential layout keeps the field order the native OLECMDTEXT expects: flags, actual
        /// count, buffer size, text pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private sealed class OLECMDTEXT
        {
            public UInt32 cmdtextf;
            public UInt32 cwActual;
            public UInt32 cwBuf;
            public IntPtr rgwz;

            /// <summary>
            /// Initializes a new instance of the <see cref="OLECMDTEXT"/> class.
            /// </summary>
            public OLECMDTEXT()
            {
                this.rgwz = IntPtr.Zero;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="OLECMDTEXT"/> class.
            /// </summary>
            /// <param name="textLength">Length of the text.</param>
            /// <param name="query">The query.</param>
            /// <param name="text">The text.</param>
            public OLECMDTEXT(Int32 textLength, OleCommandTextType query, IntPtr text)
            {
                // Initialize the fields of the structure.
                this.cwBuf = (UInt32)textLength;
                this.cmdtextf = (UInt32)query;
                this.rgwz = text;
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            // Release all resources
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="OleCommandText"/> class.
        /// </summary>
        ~OleCommandText()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        private void Dispose(Boolean disposing)
        {
            // The handle is freed only when disposing; the text memory is released on both paths.
            if (disposing)
            {
                // Release the handle.
                this.handle.Free();
            }

            // Release the text pointer if not null.
            if (this.textPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(this.textPtr);
        }
    }
}
