using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Runtime.Serialization;

namespace NNTPEmailsGrabber {
	[Serializable]
	public class NNTPServers : IEnumerable, ISerializable {
		private ArrayList list = new ArrayList();
		public NNTPServers() {
		}
		public NNTPServers(SerializationInfo info, StreamingContext ctxt) {
			list = (ArrayList)(info.GetValue(StringTable.GetString(-680789606), typeof(ArrayList)));
		}
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt) {
			info.AddValue(StringTable.GetString(-680789606), list, typeof(ArrayList));
		}
		public void Add(NntpServer obj) {
			this.list.Add(obj);
		}
		public bool Contains(string host, int port) {
			foreach (NntpServer server in list) {
				if (server.Host == host && server.Port == port) {
					return true;
				}
			}
			return false;
		}
		public void Remove(Guid uuid) {
			foreach (NntpServer server in list) {
				if (server.Id == uuid) {
					list.Remove(server);
					break;
				}
			}
		}
		public int Count {
			get {
				return list.Count;
			}
		}
		public NntpServer this[int index] {
			get {
				return (NntpServer)list[index];
			}
		}
		public void Clear() {
			this.list.Clear();
		}
		public IEnumerator GetEnumerator() {
			return list.GetEnumerator();
		}
	}
}
