using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class StringTable {
	private static BinaryReader reader;
	private static byte[] key;
	private static short keyLength;
	private static bool useHash;
	private static byte[] publicKeyToken;
	private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(365);

	[MethodImpl(MethodImplOptions.Synchronized)]
	public static string GetString(int id) {
		string value;
		if (cache.TryGetValue(id, out value)) {
			return value;
		}
		if (reader == null) {
			Assembly executing = Assembly.GetExecutingAssembly();
			Assembly calling = Assembly.GetCallingAssembly();
			useHash = false;
			reader = new BinaryReader(executing.GetManifestResourceStream("\u2003\u200A\u2009\u2005\u2001\u2000\u2003\u2000\u2006\u2000\u2009"));
			short header = (short)(reader.ReadInt16() ^ 13680);
			if (header != 0) {
				key = reader.ReadBytes(header);
			} else {
				keyLength = (short)(reader.ReadInt16() ^ -23297);
			}
			publicKeyToken = calling.GetName().GetPublicKeyToken();
			if (publicKeyToken != null && publicKeyToken.Length == 0) {
				publicKeyToken = null;
			}
		}
		int offset = id ^ -680795038;
		reader.BaseStream.Position = offset;
		byte[] entryKey;
		if (key != null) {
			entryKey = key;
		} else {
			short entryKeyLength;
			if (keyLength == -1) {
				entryKeyLength = (short)(reader.ReadInt16() ^ -1047 ^ offset);
			} else {
				entryKeyLength = keyLength;
			}
			if (entryKeyLength == 0) {
				entryKey = null;
			} else {
				entryKey = reader.ReadBytes(entryKeyLength);
			}
		}
		int length = reader.ReadInt32() ^ offset ^ -560945800;
		bool isAscii = (length & int.MinValue) != 0;
		if (isAscii) {
			length &= int.MaxValue;
		}
		byte[] bytes = Cipher.Decrypt(entryKey, reader.ReadBytes(length));
		if ((publicKeyToken != null) != useHash) {
			for (int i = 0; i < length; i++) {
				byte t = publicKeyToken[i & 7];
				t = (byte)(t << 3 | t >> 5);
				bytes[i] = (byte)(bytes[i] ^ t);
			}
		}
		if (isAscii && !useHash) {
			char[] chars = new char[length];
			for (int i = 0; i < length; i++) {
				chars[i] = (char)bytes[i];
			}
			value = new string(chars);
		} else {
			value = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
		}
		if (useHash) {
			value = unchecked(id + length ^ 936568).ToString("X");
		}
		value = string.Intern(value);
		cache.Add(id, value);
		if (cache.Count == 365) {
			reader.Close();
			reader = null;
			publicKeyToken = null;
			key = null;
		}
		return value;
	}
}
