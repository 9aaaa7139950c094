using System;
using System.Runtime.Serialization;

/// <summary>
/// Serialization goes through ISerializable, so only the three values written in GetObjectData are
/// saved and restored.
/// </summary>
[Serializable]
public sealed class EmailRecord : ISerializable {
	public Guid Id;
	public string GroupName;
	public bool IsEnabled;
	public EmailRecord(string groupName) {
		// Every new record gets a fresh Guid. Two records built from the same text, for example
		// the same group name listed twice, are therefore still distinct by Id.
		Id = System.Guid.NewGuid();
		this.GroupName = groupName;
		// New records start enabled. Only the deserializing constructor can produce a record whose
		// flag is false.
		IsEnabled = true;
	}
	public EmailRecord(SerializationInfo info, StreamingContext context) {
		// Reads back the Guid text that GetObjectData wrote. new Guid(string) throws
		// FormatException if the stored text is not a valid Guid.
		Id = new Guid(info.GetString("GroupId"));
		GroupName = info.GetString("GroupName");
		// These three key names must match the ones in GetObjectData exactly. If either side is
		// renamed, info.GetString or GetBoolean throws SerializationException when reading data
		// saved with the old name.
		IsEnabled = info.GetBoolean("SubGroups");
	}
	public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
		// The Id is stored as its string form rather than as a Guid, which is why the constructor
		// parses it back with new Guid.
		info.AddValue("GroupId", this.Id.ToString(), typeof(string));
		info.AddValue("GroupName", GroupName, typeof(string));
		info.AddValue("SubGroups", IsEnabled, typeof(bool));
	}
}
