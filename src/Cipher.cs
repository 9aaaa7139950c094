internal static class Cipher {
	public static byte[] Decrypt(byte[] key, byte[] data) {
		byte seed = key[1];
		int length = data.Length;
		byte previous = (byte)(seed * seed + 11 ^ seed + 7);
		uint state = unchecked((uint)(key[0] | (uint)key[2] << 8) + ((uint)previous << 3));
		ushort bits = 0;
		for (int i = 0; i < length; i++) {
			if ((i & 1) == 0) {
				state = unchecked(state * 214013 + 2531011);
				bits = (ushort)(state >> 16);
			}
			byte mask = (byte)bits;
			bits >>= 8;
			byte current = data[i];
			data[i] = (byte)(current ^ seed ^ previous + 3 ^ mask);
			previous = current;
		}
		return data;
	}
}
