/*
 * Defines the Murmur error types that travel over Ice, three integer context constants, and static
 * helpers that move byte sequences, arrays of Tree objects and integer-keyed maps of User and
 * Channel values through an IceInternal.BasicStream. No exception here has fields of its own.
 * Writing one emits its type-id string and an empty slice, then hands the stream to
 * MurmurException, and reading consumes the same pieces in the same order. Every Ice.OutputStream
 * and Ice.InputStream overload throws Ice.MarshalException instead of marshaling. Each helper's
 * read must consume exactly what its write produced, so the two halves of a pair change together.
 */
namespace Murmur
{
	using System.Collections.Generic;
	using System;

	/// <summary>
	/// Error with no data of its own. Its identity on the wire is only its type-id string, and
	/// equality and hashing rest entirely on MurmurException.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ServerBootedException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public ServerBootedException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public ServerBootedException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		/// <summary>
		/// Returns the scoped name without the leading "::". The wire form written by write__ keeps
		/// the leading "::", so the two strings are not interchangeable when matching types.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			return "Murmur::ServerBootedException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			// Since this class adds no fields, the base hash is reused. That keeps hashing
			// consistent with Equals, which also decides only by type and base state.
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		/// <summary>
		/// Trace: null gives false, the same reference gives true, and a non-ServerBootedException
		/// gives false. Anything else is equal exactly when MurmurException.Equals agrees.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			// The is test accepts subclasses too, so a derived instance can pass this check.
			if(!(other__ is ServerBootedException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Static object.Equals returns true when both sides are null and false when only one is.
		/// Otherwise it calls the virtual Equals above, so == never dereferences null.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(ServerBootedException lhs__, ServerBootedException rhs__)
		{
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(ServerBootedException lhs__, ServerBootedException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// The type id comes first, ahead of this class's slice. A reader uses it to choose
			// which exception class to build.
			os__.writeString("::Murmur::ServerBootedException");
			// The start and end calls bracket an empty slice, because the class has no members.
			// The pair must stay balanced or the slice framing for the base part is lost.
			os__.startWriteSlice();
			os__.endWriteSlice();
			// The base part is written after this class's slice, so the most-derived data comes
			// first on the wire. read__ relies on that same order.
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			// rid__ is false when the caller has already read the type id to pick this class. It
			// is true when the id is still waiting in the stream and must be skipped here.
			if(rid__)
			{
				is__.readString();
			}
			is__.startReadSlice();
			is__.endReadSlice();
			// The base call always passes true, because the base slice was written with its own
			// type id in front and that id has not been consumed yet.
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			// This overload never marshals. Any call through the Ice.OutputStream path throws
			// MarshalException with the reason set below.
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::ServerBootedException was not generated with stream support";
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::ServerBootedException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Field-less failure type. It follows the same wire layout as the other exceptions here: type
	/// id, empty slice, then the MurmurException part.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ServerFailureException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public ServerFailureException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public ServerFailureException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Name without the "::" prefix; write__ below emits "::Murmur::ServerFailureException"
			// instead.
			return "Murmur::ServerFailureException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		/// <summary>
		/// Two instances compare equal when both are ServerFailureException (or derived) and their
		/// MurmurException state matches. A null argument returns false before any cast.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			if(!(other__ is ServerFailureException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(ServerFailureException lhs__, ServerFailureException rhs__)
		{
			// Comparing two null references yields true, and comparing one null with one instance
			// yields false, without calling Equals.
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(ServerFailureException lhs__, ServerFailureException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// If this id string were changed, readers that map ids to classes would no longer find
			// this type.
			os__.writeString("::Murmur::ServerFailureException");
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			// The id is skipped only when the caller did not already consume it.
			if(rid__)
			{
				is__.readString();
			}
			is__.startReadSlice();
			is__.endReadSlice();
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			// Always throws. The stream-API overloads exist to satisfy the base signatures.
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::ServerFailureException was not generated with stream support";
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::ServerFailureException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Carries no fields. A receiver can tell it apart from the other errors only by its type id or
	/// its CLR type.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class InvalidUserException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidUserException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidUserException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Returned without the leading "::" used on the wire.
			return "Murmur::InvalidUserException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			// Inherited hash is enough here: equal objects agree on it, because Equals adds only a
			// type check on top of base equality.
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			// Rejects objects of any other type, including sibling MurmurException subclasses such
			// as InvalidTextureException. Those share the base but not this type.
			if(!(other__ is InvalidUserException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(InvalidUserException lhs__, InvalidUserException rhs__)
		{
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(InvalidUserException lhs__, InvalidUserException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// The order is type id, empty slice, then base. Changing it would desynchronise
			// read__, which expects the same sequence.
			os__.writeString("::Murmur::InvalidUserException");
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			if(rid__)
			{
				is__.readString();
			}
			is__.startReadSlice();
			is__.endReadSlice();
			// true tells the base reader to consume the base type id that write__ placed before
			// the base slice.
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			// Stream-API marshaling is unsupported. Callers get MarshalException rather than
			// silently missing data.
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidUserException was not generated with stream support";
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidUserException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Field-less exception with the same equality and marshaling pattern as the classes above.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class InvalidTextureException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidTextureException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidTextureException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Scoped name without the leading "::".
			return "Murmur::InvalidTextureException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			if(other__ == null)
			{
				return false;
			}
			// Reference identity short-circuits to true before any type test or base comparison.
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			if(!(other__ is InvalidTextureException))
			{
				return false;
			}
			// Base equality decides the result once the type test passes, because this class has
			// nothing else to compare.
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(InvalidTextureException lhs__, InvalidTextureException rhs__)
		{
			// Static object.Equals handles null on either side before it reaches the overridden
			// Equals.
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(InvalidTextureException lhs__, InvalidTextureException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			os__.writeString("::Murmur::InvalidTextureException");
			// Because the slice is empty, only the framing is written. With start and end
			// adjacent, a reader sees a slice of zero payload.
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			if(rid__)
			{
				is__.readString();
			}
			// The empty slice is opened and closed without reading anything, which advances past
			// its framing.
			is__.startReadSlice();
			is__.endReadSlice();
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			// Always throws MarshalException, whatever the stream's contents.
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidTextureException was not generated with stream support";
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidTextureException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Field-less exception. Only its type id distinguishes it on the wire.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class InvalidCallbackException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidCallbackException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidCallbackException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Omits the leading "::" that write__ uses.
			return "Murmur::InvalidCallbackException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			// Hash comes only from the base, matching Equals.
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			// null never equals an instance, so Equals(null) is false even though operator==
			// treats two nulls as equal.
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			if(!(other__ is InvalidCallbackException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(InvalidCallbackException lhs__, InvalidCallbackException rhs__)
		{
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(InvalidCallbackException lhs__, InvalidCallbackException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// The type id string leads the encoding, followed by an empty slice and then the base.
			os__.writeString("::Murmur::InvalidCallbackException");
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			// Skips the id only if it is still unread; a false rid__ leaves the stream position
			// unchanged here.
			if(rid__)
			{
				is__.readString();
			}
			is__.startReadSlice();
			is__.endReadSlice();
			// Continues into the base slice, telling it to read its own type id first.
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidCallbackException was not generated with stream support";
			throw ex;
		}

		/// <summary>
		/// The input-stream overload throws unconditionally; the rid__ flag is ignored.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidCallbackException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// No data members. Its meaning travels only as the type id.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class InvalidSecretException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidSecretException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidSecretException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Returns the name without the leading "::".
			return "Murmur::InvalidSecretException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			// A type mismatch returns false without consulting base equality.
			if(!(other__ is InvalidSecretException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(InvalidSecretException lhs__, InvalidSecretException rhs__)
		{
			// == is value equality through Equals, not reference identity. Two distinct instances
			// with equal base state compare equal.
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(InvalidSecretException lhs__, InvalidSecretException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// The id is written before the slice, so a decoder can choose the class before reading
			// any slice.
			os__.writeString("::Murmur::InvalidSecretException");
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			if(rid__)
			{
				is__.readString();
			}
			// Reading the empty slice is still required: the framing is present in the stream and
			// must be consumed before the base part.
			is__.startReadSlice();
			is__.endReadSlice();
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			// The Ice.OutputStream overload throws MarshalException and writes nothing.
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidSecretException was not generated with stream support";
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidSecretException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Exception without fields; equality depends on type and base state alone.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class NestingLimitException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public NestingLimitException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public NestingLimitException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Scoped name without the leading "::".
			return "Murmur::NestingLimitException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			// Accepts this type or any subclass, then defers to the base.
			if(!(other__ is NestingLimitException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(NestingLimitException lhs__, NestingLimitException rhs__)
		{
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(NestingLimitException lhs__, NestingLimitException rhs__)
		{
			// Defined as the exact negation of ==, so the two operators never disagree.
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// Type id, then an empty slice, then the base part, matching the layout of the sibling
			// exceptions.
			os__.writeString("::Murmur::NestingLimitException");
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			// When rid__ is true, the id string is read and discarded. The class is already fixed
			// by the time this method runs.
			if(rid__)
			{
				is__.readString();
			}
			is__.startReadSlice();
			is__.endReadSlice();
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::NestingLimitException was not generated with stream support";
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			// Throws on every call; stream-based input is not supported for this type.
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::NestingLimitException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Field-less exception; marshaling and comparison follow the shared pattern of this namespace.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class WriteOnlyException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public WriteOnlyException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public WriteOnlyException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Returned without the "::" prefix found in the wire id.
			return "Murmur::WriteOnlyException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			// Guard order matters: the null check comes before the type test, and reference
			// identity returns early before base equality.
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			if(!(other__ is WriteOnlyException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(WriteOnlyException lhs__, WriteOnlyException rhs__)
		{
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(WriteOnlyException lhs__, WriteOnlyException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// The wire id string must match what readers expect for this type. Any mismatch breaks
			// decoding on the other side.
			os__.writeString("::Murmur::WriteOnlyException");
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			if(rid__)
			{
				is__.readString();
			}
			is__.startReadSlice();
			is__.endReadSlice();
			// The base reader is told to read its own id.
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::WriteOnlyException was not generated with stream support";
			// Always throws MarshalException with this reason text.
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::WriteOnlyException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Carries no fields beyond those of MurmurException.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class InvalidInputDataException : MurmurException
	{
		#region Slice data members
		#endregion

		#region Constructor

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidInputDataException()
		{
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public InvalidInputDataException(System.Exception ex__) : base(ex__)
		{
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override string ice_name()
		{
			// Scoped name without the leading "::".
			return "Murmur::InvalidInputDataException";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override int GetHashCode()
		{
			// Delegates to the base hash, since no fields are added here.
			int h_ = base.GetHashCode();
			return h_;
		}

		#region Comparison members

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override bool Equals(object other__)
		{
			if(other__ == null)
			{
				return false;
			}
			if(object.ReferenceEquals(this, other__))
			{
				return true;
			}
			// Only instances of this type or its subclasses can pass on to the base comparison.
			if(!(other__ is InvalidInputDataException))
			{
				return false;
			}
			if(!base.Equals(other__))
			{
				return false;
			}
			return true;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator==(InvalidInputDataException lhs__, InvalidInputDataException rhs__)
		{
			return object.Equals(lhs__, rhs__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public static bool operator!=(InvalidInputDataException lhs__, InvalidInputDataException rhs__)
		{
			return !object.Equals(lhs__, rhs__);
		}

		#endregion

		#region Marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(IceInternal.BasicStream os__)
		{
			// Same three-step layout: id, empty slice, base.
			os__.writeString("::Murmur::InvalidInputDataException");
			os__.startWriteSlice();
			os__.endWriteSlice();
			base.write__(os__);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(IceInternal.BasicStream is__, bool rid__)
		{
			if(rid__)
			{
				is__.readString();
			}
			// The empty slice is consumed before the base part, mirroring write__.
			is__.startReadSlice();
			is__.endReadSlice();
			base.read__(is__, true);
		}

		#endregion

		#region Stream marshaling support

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void write__(Ice.OutputStream outS__)
		{
			// Unsupported on the Ice.OutputStream path; it throws instead of writing.
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidInputDataException was not generated with stream support";
			throw ex;
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
		public override void read__(Ice.InputStream inS__, bool rid__)
		{
			Ice.MarshalException ex = new Ice.MarshalException();
			ex.reason = "exception Murmur::InvalidInputDataException was not generated with stream support";
			throw ex;
		}
		#endregion
	}

	/// <summary>
	/// Holds only a constant. The class is abstract with a protected constructor, so it is never
	/// instantiated directly.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public abstract class ContextServer
	{
		/// <summary>
		/// The values 1, 2 and 4 in these three classes are distinct single bits. Combining them
		/// with OR keeps each recoverable, for example 1 | 4 = 5, and 5 &amp; 2 = 0.
		/// </summary>
		public const int value = 1;

		protected ContextServer()
		{
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public abstract class ContextChannel
	{
		/// <summary>
		/// Second bit; it overlaps neither 1 nor 4.
		/// </summary>
		public const int value = 2;

		protected ContextChannel()
		{
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public abstract class ContextUser
	{
		/// <summary>
		/// Third bit. The three together OR to 7.
		/// </summary>
		public const int value = 4;

		protected ContextUser()
		{
		}
	}

	/// <summary>
	/// Static pair that moves a raw byte array. The byte sequence itself is the whole encoding,
	/// with no extra framing added here.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class NetAddressHelper
	{
		public static void write(IceInternal.BasicStream os__, byte[] v__)
		{
			// Passes the array to writeByteSeq unchanged; this code adds no null handling or
			// length check of its own.
			os__.writeByteSeq(v__);
		}

		public static byte[] read(IceInternal.BasicStream is__)
		{
			// Returns whatever array the stream produces, with no copying or validation here.
			byte[] v__;
			v__ = is__.readByteSeq();
			return v__;
		}
	}

	/// <summary>
	/// Marshals an array of Tree class instances. Each element is written as an object reference,
	/// so instances can be shared or appear more than once.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class TreeListHelper
	{
		public static void write(IceInternal.BasicStream os__, Murmur.Tree[] v__)
		{
			// A null array is written as size 0, so after a round trip it comes back as an empty
			// array, not null.
			if(v__ == null)
			{
				os__.writeSize(0);
			}
			else
			{
				os__.writeSize(v__.Length);
				for(int ix__ = 0; ix__ < v__.Length; ++ix__)
				{
					// Each slot is written through writeObject, which also accepts null elements,
					// instead of being inlined.
					os__.writeObject(v__[ix__]);
				}
			}
		}

		public static Murmur.Tree[] read(IceInternal.BasicStream is__)
		{
			Murmur.Tree[] v__;
			// The declared count is checked against the bytes left, assuming at least 4 per
			// element. A corrupt or oversized count fails here, before the array is allocated.
			int szx__ = is__.readAndCheckSeqSize(4);
			v__ = new Murmur.Tree[szx__];
			for(int ix__ = 0; ix__ < szx__; ++ix__)
			{
				// An ArrayPatcher fills slot ix__ once the Tree instance is actually unmarshaled.
				// Slots can still be null when this method returns, until the stream resolves
				// pending objects.
				IceInternal.ArrayPatcher<Murmur.Tree> spx = new IceInternal.ArrayPatcher<Murmur.Tree>("::Murmur::Tree", v__, ix__);
				is__.readObject(spx);
			}
			return v__;
		}
	}

	/// <summary>
	/// Marshals an int-keyed map of User values: a size, then one key and one User per entry.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class UserMapHelper
	{
		public static void write(IceInternal.BasicStream os__, Dictionary<int, Murmur.User> v__)
		{
			// A null map becomes size 0, so the reader gets an empty dictionary rather than null.
			if(v__ == null)
			{
				os__.writeSize(0);
			}
			else
			{
				// The count written here must equal the number of entries that follow, since the
				// reader loops exactly that many times. Enumeration order is whatever the
				// dictionary yields.
				os__.writeSize(v__.Count);
				foreach(KeyValuePair<int, Murmur.User> e__ in v__)
				{
					os__.writeInt(e__.Key);
					// A null value is replaced by a fresh default User. Every entry therefore has
					// a value on the wire, and read never produces a null User.
					if(e__.Value == null)
					{
						Murmur.User tmp__ = new Murmur.User();
						tmp__.write__(os__);
					}
					else
					{
						e__.Value.write__(os__);
					}
				}
			}
		}

		public static Dictionary<int, Murmur.User> read(IceInternal.BasicStream is__)
		{
			// readSize is used without a per-element byte check; the loop simply runs sz__ times.
			int sz__ = is__.readSize();
			Dictionary<int, Murmur.User> r__ = new Dictionary<int, Murmur.User>();
			for(int i__ = 0; i__ < sz__; ++i__)
			{
				int k__ = is__.readInt();
				// A new User is built and then filled from the stream for each entry.
				Murmur.User v__ = new Murmur.User();
				v__.read__(is__);
				// The indexer overwrites, so if a key repeats in the stream the last value wins
				// and the map ends up with fewer entries than sz__.
				r__[k__] = v__;
			}
			return r__;
		}
	}

	/// <summary>
	/// Same layout as the user map, but with Channel values: size, then an int key and a Channel
	/// per entry.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class ChannelMapHelper
	{
		public static void write(IceInternal.BasicStream os__, Dictionary<int, Murmur.Channel> v__)
		{
			// Writes size 0 for a null map; reading that yields an empty dictionary.
			if(v__ == null)
			{
				os__.writeSize(0);
			}
			else
			{
				os__.writeSize(v__.Count);
				foreach(KeyValuePair<int, Murmur.Channel> e__ in v__)
				{
					os__.writeInt(e__.Key);
					// A null Channel is sent as a default Channel, so the entry is not dropped and
					// the count stays correct.
					if(e__.Value == null)
					{
						Murmur.Channel tmp__ = new Murmur.Channel();
						tmp__.write__(os__);
					}
					else
					{
						e__.Value.write__(os__);
					}
				}
			}
		}

		public static Dictionary<int, Murmur.Channel> read(IceInternal.BasicStream is__)
		{
			// The loop count comes straight from the stream. For example, a size of 3 reads three
			// key and Channel pairs in sequence.
			int sz__ = is__.readSize();
			Dictionary<int, Murmur.Channel> r__ = new Dictionary<int, Murmur.Channel>();
			for(int i__ = 0; i__ < sz__; ++i__)
			{
				int k__ = is__.readInt();
				Murmur.Channel v__ = new Murmur.Channel();
				v__.read__(is__);
				// A duplicate key replaces the earlier entry instead of throwing, unlike
				// Dictionary.Add.
				r__[k__] = v__;
			}
			return r__;
		}
	}
}
