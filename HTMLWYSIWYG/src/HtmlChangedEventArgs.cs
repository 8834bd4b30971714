using System;

namespace HTMLWYSIWYG {
    /// <summary>
    /// Provides the reason for a change in the HTML.</summary>
    /// <seealso cref="HtmlChangedReason"/>
    /// <exclude/>
    [Serializable]
    public class HtmlChangedEventArgs : EventArgs
    {

        /// <summary>
        /// Readonly, so the reason is fixed once the event args are built.
        /// </summary>
        private readonly HtmlChangedReason reason;


        /// <summary>
        /// Gets the reason this event was raised.
        /// </summary>
        /// <value>
        /// One of the enumeration values that specifies the reason this event was raised.
        /// </value>
        /// <seealso cref="HtmlChangedReason"/>
        public HtmlChangedReason Reason {
            get { return reason; }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlChangedEventArgs"/> class.
        /// </summary>
        /// <param name="reason">
        /// One of the <see cref="HtmlChangedReason"/> values that specifies the reason this
        /// event was raised.
        /// </param>
        /// <exception cref="ArgumentException">
        /// <para>
        /// The value of <paramref name="reason"/> is not valid for
        /// <see cref="HtmlChangedReason"/>.
        /// </para>
        /// </exception>
        public HtmlChangedEventArgs (HtmlChangedReason reason) {
            // Enum.IsDefined rejects any integer cast to the enum that names no member, so a bad
            // value fails here rather than later in a handler reading Reason. A combination of
            // values is also rejected unless it is itself a declared member.
            if (!Enum.IsDefined(typeof(HtmlChangedReason), reason)) {
                throw new System.ComponentModel.InvalidEnumArgumentException(
                    "reason", (int)reason, typeof(HtmlChangedReason));
            }
            this.reason = reason;
        }
    }
}
