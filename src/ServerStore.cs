using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

[Serializable]
public sealed class ServerStore : ISerializable {
	public NNTPEmailsGrabber.NNTPServers ServerList = new NNTPEmailsGrabber.NNTPServers();
	static ServerStore() {
		fileName = StringTable.GetString(-680803923);
		Instance = new ServerStore();
		if (!(File.Exists(fileName))) {
			Instance.AddDefaultServers();
		} else {
			try {
				using (FileStream stream = File.Open(fileName, FileMode.Open)) {
					BinaryFormatter formatter = new BinaryFormatter();
					formatter.Binder = new StoreBinder();
					Instance = (ServerStore)(formatter.Deserialize(stream));
				}
			} catch {
			}
		}
	}
	public ServerStore() {
	}
	public static void Save() {
		try {
			using (FileStream stream = File.Open(fileName, FileMode.Create)) {
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Serialize(stream, Instance);
			}
		} catch {
		}
	}
	private void AddDefaultServers() {
		Instance.ServerList.Add(new NntpServer(StringTable.GetString(-680803959), 119));
		Instance.ServerList.Add(new NntpServer(StringTable.GetString(-680803739), 119));
		Instance.ServerList.Add(new NntpServer(StringTable.GetString(-680803775), 119));
		Instance.ServerList.Add(new NntpServer(StringTable.GetString(-680803807), 119));
		Instance.ServerList.Add(new NntpServer(StringTable.GetString(-680803840), 119));
	}
	public ServerStore(SerializationInfo info, StreamingContext ctxt) {
		ServerList = (NNTPEmailsGrabber.NNTPServers)info.GetValue(StringTable.GetString(-680803873), typeof(NNTPEmailsGrabber.NNTPServers));
	}
	public void GetObjectData(SerializationInfo info, StreamingContext ctxt) {
		info.AddValue(StringTable.GetString(-680803873), ServerList, typeof(NNTPEmailsGrabber.NNTPServers));
	}
	public static ServerStore Instance;
	static string fileName;

	private sealed class StoreBinder : SerializationBinder {
		public override Type BindToType(string assemblyName, string typeName) {
			string simpleName = new AssemblyName(assemblyName).Name;
			Assembly own = typeof(ServerStore).Assembly;
			if (simpleName == own.GetName().Name) {
				Type ownType = own.GetType(typeName);
				if (ownType != null) {
					return ownType;
				}
			}
			Assembly core = typeof(object).Assembly;
			if (simpleName == core.GetName().Name) {
				Type type = core.GetType(typeName);
				if (type != null && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(ArrayList) || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(decimal))) {
					return type;
				}
			}
			throw new SerializationException(typeName);
		}
	}
}
