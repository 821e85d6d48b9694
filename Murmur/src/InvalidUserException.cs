/*
 * An Ice user exception with no data members of its own: writing adds an empty slice tagged with
 * its type id before the base class writes its part, and reading consumes that slice first, so
 * both sides stay in step.
 */
#nullable enable

namespace Murmur
{
    [Ice.SliceTypeId("::Murmur::InvalidUserException")]
    public class InvalidUserException : Murmur.MurmurException
    {
        public override string ice_id() { return "::Murmur::InvalidUserException"; }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(Ice.OutputStream ostr_)
        {
            // The -1 means no compact type id, and false says that more slices follow this one.
            ostr_.startSlice("::Murmur::InvalidUserException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(Ice.InputStream istr_)
        {
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        public InvalidUserException() : base()
        {
        }
    }
}
