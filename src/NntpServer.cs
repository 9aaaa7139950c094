using System;
using System.Runtime.Serialization;

[Serializable]
public sealed class NntpServer : ISerializable {
	public NNTPEmailsGrabber.NewsGroups Groups;
	public System.Guid Id;
	public int Port;
	public string Host;
	public bool IsEnabled;
	public NntpServer(string host, int port) {
		Id = Guid.NewGuid();
		Host = host;
		Port = port;
		Groups = new NNTPEmailsGrabber.NewsGroups();
		IsEnabled = true;
	}
	public NntpServer(SerializationInfo info, StreamingContext ctxt) {
		Id = new Guid(info.GetString(StringTable.GetString(-680791051)));
		Host = info.GetString(StringTable.GetString(-680803901));
		Port = info.GetInt32(StringTable.GetString(-680795551));
		Groups = (NNTPEmailsGrabber.NewsGroups)info.GetValue(StringTable.GetString(-680803890), typeof(NNTPEmailsGrabber.NewsGroups));
		IsEnabled = info.GetBoolean(StringTable.GetString(-680791089));
	}
	public void GetObjectData(SerializationInfo info, StreamingContext ctxt) {
		info.AddValue(StringTable.GetString(-680791051), Id.ToString(), typeof(string));
		info.AddValue(StringTable.GetString(-680803901), Host, typeof(string));
		info.AddValue(StringTable.GetString(-680795551), Port, typeof(int));
		info.AddValue(StringTable.GetString(-680803890), Groups, typeof(NNTPEmailsGrabber.NewsGroups));
		info.AddValue(StringTable.GetString(-680791089), IsEnabled, typeof(bool));
	}
}
