/*
 * Converts Murmur sequences and dictionaries to and from an Ice BasicStream, with one sealed class
 * per type holding a static write and a static read. Each write emits a size and then the elements
 * or key/value pairs in order. Each read consumes the same layout and rebuilds a new array or
 * Dictionary. Struct elements encode themselves through their own write__ and read__, and the
 * certificate list passes each entry to CertificateDerHelper. A write and its matching read must
 * be paired on both ends, because nothing in the stream records which helper produced the bytes.
 */
namespace Murmur {
	using System;
	using System.Collections.Generic;
	using Ice;
	/// <summary>
	/// Helper for marshaling/unmarshaling ChannelList.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class ChannelListHelper {
		/// <summary>
		/// A null array is written the same way as an empty one, so the reader cannot tell them
		/// apart and gets back a zero-length array, never null.
		/// </summary>
		public static void write(IceInternal.BasicStream os__, Channel[] v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Length);
				// A null slot is encoded as a default-constructed Channel, so the element count
				// still equals the array length and the reader sees default values in that
				// position instead of null.
				for (int i__ = 0; i__ < v__.Length; i__++) {
					(v__[i__] == null ? new global::Murmur.Channel() : v__[i__]).write__(os__);
				}
			}
		}
		public static Channel[] read(IceInternal.BasicStream is__) {
			Channel[] v__;
			// The argument is the smallest encoded size of one Channel, which lets the stream
			// reject a count the remaining bytes could not hold before the array is allocated; for
			// example, 1000 channels would need at least 16000 bytes.
			int sz__ = is__.readAndCheckSeqSize(16);
			v__ = new Channel[sz__];
			for (int i__ = 0; i__ < sz__; i__++) {
				// Each slot gets a fresh instance before read__ fills its fields from the stream.
				v__[i__] = new global::Murmur.Channel();
				v__[i__].read__(is__);
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class UserListHelper {
		/// <summary>
		/// Nulls are handled as in ChannelListHelper.write: a null array becomes size 0, and null
		/// entries go out as default User values.
		/// </summary>
		public static void write(IceInternal.BasicStream os__, User[] v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Length);
				for (int i__ = 0; i__ < v__.Length; i__++) {
					(v__[i__] == null ? new global::Murmur.User() : v__[i__]).write__(os__);
				}
			}
		}
		public static User[] read(IceInternal.BasicStream is__) {
			User[] v__;
			// 52 is the per-element minimum given to the size check, so a count of 10 users
			// requires at least 520 remaining bytes.
			int sz__ = is__.readAndCheckSeqSize(52);
			v__ = new User[sz__];
			for (int i__ = 0; i__ < sz__; i__++) {
				v__[i__] = new global::Murmur.User();
				v__[i__].read__(is__);
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class GroupListHelper {
		public static void write(IceInternal.BasicStream os__, Group[] v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Length);
				for (int i__ = 0; i__ < v__.Length; i__++) {
					(v__[i__] == null ? new global::Murmur.Group() : v__[i__]).write__(os__);
				}
			}
		}
		public static Group[] read(IceInternal.BasicStream is__) {
			Group[] v__;
			// Groups use a minimum of 7 bytes each in the same size check.
			int sz__ = is__.readAndCheckSeqSize(7);
			v__ = new Group[sz__];
			for (int i__ = 0; i__ < sz__; i__++) {
				v__[i__] = new global::Murmur.Group();
				v__[i__].read__(is__);
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class ACLListHelper {
		public static void write(IceInternal.BasicStream os__, ACL[] v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Length);
				for (int i__ = 0; i__ < v__.Length; i__++) {
					(v__[i__] == null ? new global::Murmur.ACL() : v__[i__]).write__(os__);
				}
			}
		}
		public static ACL[] read(IceInternal.BasicStream is__) {
			ACL[] v__;
			// The same check as in the other array readers, with a minimum of 16 bytes per ACL.
			int sz__ = is__.readAndCheckSeqSize(16);
			v__ = new ACL[sz__];
			for (int i__ = 0; i__ < sz__; i__++) {
				v__[i__] = new global::Murmur.ACL();
				v__[i__].read__(is__);
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class LogListHelper {
		public static void write(IceInternal.BasicStream os__, LogEntry[] v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Length);
				for (int i__ = 0; i__ < v__.Length; i__++) {
					(v__[i__] == null ? new global::Murmur.LogEntry() : v__[i__]).write__(os__);
				}
			}
		}
		public static LogEntry[] read(IceInternal.BasicStream is__) {
			LogEntry[] v__;
			// Log entries use a minimum of 5 bytes each, so the check is looser than for the
			// larger element types.
			int sz__ = is__.readAndCheckSeqSize(5);
			v__ = new LogEntry[sz__];
			for (int i__ = 0; i__ < sz__; i__++) {
				v__[i__] = new global::Murmur.LogEntry();
				v__[i__].read__(is__);
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class BanListHelper {
		public static void write(IceInternal.BasicStream os__, Ban[] v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Length);
				for (int i__ = 0; i__ < v__.Length; i__++) {
					(v__[i__] == null ? new global::Murmur.Ban() : v__[i__]).write__(os__);
				}
			}
		}
		public static Ban[] read(IceInternal.BasicStream is__) {
			Ban[] v__;
			// Bans use a per-element minimum of 16 bytes.
			int sz__ = is__.readAndCheckSeqSize(16);
			v__ = new Ban[sz__];
			for (int i__ = 0; i__ < sz__; i__++) {
				v__[i__] = new global::Murmur.Ban();
				v__[i__].read__(is__);
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class NameMapHelper {
		public static void write(IceInternal.BasicStream os__, Dictionary<int, string> v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				// Pairs are written in the dictionary's enumeration order, each as an int key
				// followed by its string; a null dictionary is written as size 0.
				os__.writeSize(v__.Count);
				foreach(KeyValuePair<int, string> e__ in v__) {
					os__.writeInt(e__.Key);
					os__.writeString(e__.Value);
				}
			}
		}
		public static Dictionary<int, string> read(IceInternal.BasicStream is__) {
			// Unlike the array readers, the count comes from readSize, and no per-element minimum
			// is passed.
			int sz__ = is__.readSize();
			Dictionary<int, string> v__ = new Dictionary<int, string>();
			for (int i__ = 0; i__ < sz__; i__++) {
				int key__;
				key__ = is__.readInt();
				string val__;
				val__ = is__.readString();
				// Assigning through the indexer means a key repeated in the stream keeps its last
				// value instead of throwing, so the result can hold fewer entries than the count.
				v__[key__] = val__;
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class IdMapHelper {
		public static void write(IceInternal.BasicStream os__, Dictionary<string, int> v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Count);
				foreach(KeyValuePair<string, int> e__ in v__) {
					// Here the string key comes before the int value, the reverse of
					// NameMapHelper, so the two layouts cannot be swapped.
					os__.writeString(e__.Key);
					os__.writeInt(e__.Value);
				}
			}
		}
		public static Dictionary<string, int> read(IceInternal.BasicStream is__) {
			int sz__ = is__.readSize();
			Dictionary<string, int> v__ = new Dictionary<string, int>();
			for (int i__ = 0; i__ < sz__; i__++) {
				string key__;
				key__ = is__.readString();
				int val__;
				val__ = is__.readInt();
				v__[key__] = val__;
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class ConfigMapHelper {
		public static void write(IceInternal.BasicStream os__, Dictionary<string, string> v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Count);
				foreach(KeyValuePair<string, string> e__ in v__) {
					os__.writeString(e__.Key);
					os__.writeString(e__.Value);
				}
			}
		}
		public static Dictionary<string, string> read(IceInternal.BasicStream is__) {
			// Key and value are both strings and are read in the same key-then-value order they
			// were written.
			int sz__ = is__.readSize();
			Dictionary<string, string> v__ = new Dictionary<string, string>();
			for (int i__ = 0; i__ < sz__; i__++) {
				string key__;
				key__ = is__.readString();
				string val__;
				val__ = is__.readString();
				v__[key__] = val__;
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class CertificateListHelper {
		public static void write(IceInternal.BasicStream os__, byte[][] v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Length);
				for (int i__ = 0; i__ < v__.Length; i__++) {
					// Each certificate goes to CertificateDerHelper, which owns the byte layout of
					// a single entry.
					CertificateDerHelper.write(os__, v__[i__]);
				}
			}
		}
		public static byte[][] read(IceInternal.BasicStream is__) {
			byte[][] v__;
			// A minimum of 1 byte per entry still lets the size check reject a count larger than
			// the bytes remaining.
			int sz__ = is__.readAndCheckSeqSize(1);
			v__ = new byte[sz__][];
			for (int i__ = 0; i__ < sz__; i__++) {
				v__[i__] = CertificateDerHelper.read(is__);
			}
			return v__;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class UserInfoMapHelper {
		public static void write(IceInternal.BasicStream os__, Dictionary<global::Murmur.UserInfo, string> v__) {
			if (v__ == null) {
				os__.writeSize(0);
			}
			else {
				os__.writeSize(v__.Count);
				foreach(KeyValuePair<global::Murmur.UserInfo, string> e__ in v__) {
					// The enum key is sent as one byte cast from its value, with 6 passed to the
					// stream as the bound for that enumerator; read casts the byte back to
					// UserInfo.
					os__.writeByte((byte)e__.Key, 6);
					os__.writeString(e__.Value);
				}
			}
		}
		public static Dictionary<global::Murmur.UserInfo, string> read(IceInternal.BasicStream is__) {
			int sz__ = is__.readSize();
			Dictionary<global::Murmur.UserInfo, string> v__ = new Dictionary<global::Murmur.UserInfo, string>();
			for (int i__ = 0; i__ < sz__; i__++) {
				global::Murmur.UserInfo key__;
				key__ = (global::Murmur.UserInfo)is__.readByte(6);
				string val__;
				val__ = is__.readString();
				// As in the other map readers, a duplicate key overwrites the earlier value.
				v__[key__] = val__;
			}
			return v__;
		}
	}
}
